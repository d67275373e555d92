/*
 * At game over, reads the run's results from Data, raises the stored high score if beaten, adds
 * the run's money and coins to the totals saved in PlayerPrefs, and fills the result labels. Start
 * then sets off a chain of coroutines, each waiting briefly and filling one dollar label before
 * starting the next: distance, close calls, coins, then the total. The button handlers reset Data
 * before loading another scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameOverTextHandler : MonoBehaviour {

    public Text highScore;
    public Text Score;
    public Text Distance;
    public Text CloseCall;
    public Text coines;
    public Text dolarOnDistance;
    public Text dolarOnCloseCall;
    public Text dolarOnCoines;
    public Text TotalDollars;
	// Use this for initialization
	void Start () {

        // A missing key reads as 0, so on the first run any positive score is saved.
        if (PlayerPrefs.GetInt("highscore") < Data.score)
        {
            PlayerPrefs.SetInt("highscore", (int)Data.score);
        }

        highScore.text = "High score: " + PlayerPrefs.GetInt("highscore");

        Score.text = string.Format("{0:00}", Data.score);
        Distance.text = string.Empty + Data.distence;
        coines.text = string.Empty+Data.coines;
        CloseCall.text = string.Empty + Data.closeCallCounter;

        // Each term is truncated on its own: distance 1.5, 3 close calls and 7 coins give 300 + 15
        // + 70 = 385.
        int generatedMoney = (int)(Data.distence * 200) + (int)(Data.closeCallCounter * 5) + (int)(Data.coines * 10);
        // Adds to the saved balance each time this scene starts.
        PlayerPrefs.SetInt("money", PlayerPrefs.GetInt("money") + generatedMoney);
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") + (int)Data.coines);

        StartCoroutine(DolarCalculatorDistance());

     
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void GoToMainMenu()
    {
        Data.ResetGame();
        
        // Clears the gift flag, so a later restart picks scene 3 unless the flag is set to "yes"
        // again.
        Data.gift = "no";
        SceneManager.LoadScene(0);
    }

    public void RestartEndLessGame()
    {
        Data.ResetGame();
        // The gift flag picks which scene the new run loads.
        if (Data.gift.Equals("yes"))
        {
            SceneManager.LoadScene(5);
        }
        else
        {
            SceneManager.LoadScene(3);
        }

    }
    IEnumerator DolarCalculatorDistance()
    {
        yield return new WaitForSeconds(0f);
        int dolar = (int)(Data.distence * 200);
        for(int i = 0; i <= dolar; i++)
        {
            dolarOnDistance.text = string.Empty + i;
        } 

        StartCoroutine(DolarCalculatorClosCall());
    }

    IEnumerator DolarCalculatorClosCall()
    {
        yield return new WaitForSeconds(0.5f);
        int dolar = (int)(Data.closeCallCounter * 5);
        for (int i = 0; i <= dolar; i++)
        {
            dolarOnCloseCall.text = string.Empty + i;
        }
        StartCoroutine(DolarCalculatorCoins()); 
    }

    IEnumerator DolarCalculatorCoins()
    {
        yield return new WaitForSeconds(0.5f);
        int dolar = (int)(Data.coines * 10);
        for (int i = 0; i <= dolar; i++)
        {
            dolarOnCoines.text = string.Empty + i;
        }

        StartCoroutine(TotalCount());
    }

    IEnumerator TotalCount()
    {
        yield return new WaitForSeconds(0.5f);
        // Uses the same formula as Start, so this label matches the money added there.
        int dolar = (int)(Data.distence * 200) + (int)(Data.closeCallCounter * 5) + (int)(Data.coines * 10);
        for (int i = 0; i <= dolar; i++)
        {
            TotalDollars.text = string.Empty + i;
        }
    }
}
