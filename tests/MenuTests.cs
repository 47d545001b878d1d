/*
 * Runs the whole menu program for each test, with typed lines as console input, and checks what it
 * prints.
 */
using System;
using System.IO;
using Xunit;

public class MenuTests
{
    static string Run(string typed)
    {
        Console.SetIn(new StringReader(typed));
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // Passes null as the entry point's argument array.
        typeof(MenuTests).Assembly.EntryPoint.Invoke(null, new object[] { null });
        return output.ToString();
    }

    [Fact]
    public void SoundStartsOnTogglesAndIsKept()
    {
        // Deleting the saved setting gives the first run the default, and the second run depends
        // on the file the first run left.
        File.Delete("SoundOn.pref");
        Assert.Equal("music plays\nmusic stops\n", Run("Sound\n"));
        Assert.Equal("music stops\nmusic plays\n", Run("Sound\n"));
    }

    [Fact]
    public void PlayRateAndMore()
    {
        Assert.Matches(@"load scene 1\nopen \S+/details\?id=\S+\nad asked for\nopen \S+/developer\?id=\S+\nad asked for\n$", Run("Play\nRate\nMore\n"));
    }

    [Fact]
    public void OnlyEscapeQuits()
    {
        Assert.DoesNotContain("quit", Run("\nBack\n"));
        Assert.EndsWith("\nquit\n", Run("Escape\n"));
    }
}
