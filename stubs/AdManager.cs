// Stand-in for the game's ad service: it only says that an ad was asked for.
public static class AdManager
{
    public static void showAM()
    { System.Console.WriteLine("ad asked for"); }
}
