// The state of the run that just ended, kept between scenes.
public static class Data {

    public static float score;
    public static float distence;
    public static float closeCallCounter;
    public static float coines;
    public static string gift = "no";

    public static void ResetGame()
    {
        score = 0;
        distence = 0;
        closeCallCounter = 0;
        coines = 0;
    }
}
