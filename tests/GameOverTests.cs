/*
 * Sets the static Data counters, opens the game over screen through Program.Open and checks its
 * texts, saved balances and the scene it loads. The tests share Data and the PlayerPrefs file, so
 * each sets the values it checks.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameOverTests {

    /// <summary>
    /// Only sets the Data fields; the screen is opened separately.
    /// </summary>
    static void Run(float score, float distance, float closeCalls, float coins)
    {
        Data.score = score;
        Data.distence = distance;
        Data.closeCallCounter = closeCalls;
        Data.coines = coins;
    }

    static void AssertReset()
    {
        Assert.Equal(0f, Data.score + Data.distence + Data.closeCallCounter + Data.coines);
    }

    [Fact]
    public void Summary()
    {
        PlayerPrefs.SetInt("highscore", 5);
        Run(12.6f, 2, 3, 4);
        var screen = Program.Open();
        // With a stored high score of 5 and a score of 12.6, the expected high score is 12 while
        // Score reads 13.
        Assert.Equal("High score: 12", screen.highScore.text);
        Assert.Equal("13", screen.Score.text);
        Assert.Equal("2", screen.Distance.text);
        Assert.Equal("3", screen.CloseCall.text);
        Assert.Equal("4", screen.coines.text);

        Run(3, 2, 3, 4);
        Assert.Equal("High score: 12", Program.Open().highScore.text);
    }

    [Fact]
    public void Earnings()
    {
        // Balances are read first because the PlayerPrefs file keeps them between runs.
        int money = PlayerPrefs.GetInt("money");
        int coins = PlayerPrefs.GetInt("coins");
        Run(1, 2.504f, 3, 4);
        var screen = Program.Open();
        Assert.Equal("500", screen.dolarOnDistance.text);
        Assert.Equal("15", screen.dolarOnCloseCall.text);
        Assert.Equal("40", screen.dolarOnCoines.text);
        // 555 is the sum 500 + 15 + 40.
        Assert.Equal("555", screen.TotalDollars.text);
        Assert.Equal(money + 555, PlayerPrefs.GetInt("money"));
        Assert.Equal(coins + 4, PlayerPrefs.GetInt("coins"));
    }

    [Fact]
    public void Restart()
    {
        Data.gift = "yes";
        Run(7, 1, 1, 1);
        Program.Open().RestartEndLessGame();
        AssertReset();
        Assert.Equal(5, SceneManager.loadedScene);

        Data.gift = "no";
        Program.Open().RestartEndLessGame();
        Assert.Equal(3, SceneManager.loadedScene);
    }

    [Fact]
    public void MainMenu()
    {
        Data.gift = "yes";
        Run(7, 1, 1, 1);
        Program.Open().GoToMainMenu();
        AssertReset();
        // Unlike restart, going to the main menu also expects gift set back to "no".
        Assert.Equal("no", Data.gift);
        Assert.Equal(0, SceneManager.loadedScene);
    }
}
