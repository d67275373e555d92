// Plays the engine's part: opens the game over screen and presses its buttons.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public static class Program {

    // Fills the Text fields and calls Start, as the engine does.
    public static GameOverTextHandler Open()
    {
        var screen = new GameOverTextHandler();
        foreach (FieldInfo field in typeof(GameOverTextHandler).GetFields())
        {
            field.SetValue(screen, new Text());
        }
        typeof(GameOverTextHandler).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, null);
        return screen;
    }

    // dotnet run -- <score> <distance> <closeCalls> <coins> [gift]
    static void Main(string[] args)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Data.score = float.Parse(args[0]);
        Data.distence = float.Parse(args[1]);
        Data.closeCallCounter = float.Parse(args[2]);
        Data.coines = float.Parse(args[3]);
        if (args.Length > 4)
        {
            Data.gift = args[4];
        }

        var screen = Open();
        foreach (FieldInfo field in typeof(GameOverTextHandler).GetFields())
        {
            Console.WriteLine(field.Name + ": " + ((Text)field.GetValue(screen)).text);
        }
        Console.WriteLine("money: " + PlayerPrefs.GetInt("money") + ", coins: " + PlayerPrefs.GetInt("coins"));

        screen.RestartEndLessGame();
        Console.WriteLine("Restart: scene " + SceneManager.loadedScene);
        screen.GoToMainMenu();
        Console.WriteLine("Main menu: scene " + SceneManager.loadedScene);
    }
}
