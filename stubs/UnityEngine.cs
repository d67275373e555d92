// A plain stand-in for the Unity engine, which can't run here: only the members the game over
// screen calls. PlayerPrefs are kept in PlayerPrefs.txt in the working folder.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Runs the routine through to its end at once; no frames pass.
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext()) { }
        }
    }

    public class WaitForSeconds
    {
        public WaitForSeconds(float seconds) { }
    }

    public static class PlayerPrefs
    {
        const string path = "PlayerPrefs.txt";

        static List<string> Lines()
        {
            return new List<string>(File.Exists(path) ? File.ReadAllLines(path) : new string[0]);
        }

        public static int GetInt(string key)
        {
            string line = Lines().Find(l => l.StartsWith(key + "="));
            return line == null ? 0 : int.Parse(line.Split('=')[1]);
        }

        public static void SetInt(string key, int value)
        {
            var lines = Lines();
            lines.RemoveAll(l => l.StartsWith(key + "="));
            lines.Add(key + "=" + value);
            File.WriteAllLines(path, lines);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int loadedScene = -1;

        public static void LoadScene(int sceneBuildIndex)
        {
            loadedScene = sceneBuildIndex;
        }
    }
}
