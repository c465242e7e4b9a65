using System;
using System.IO;
using Xunit;

public class GTAvMAPCoordTests
{
    // Off Windows the path that the script names is one file of that name in the current folder.
    const string Fajl = @"C:\Users\Player\gtaModDataPass\cGtaMod.tellaren";

    // Runs the script in the stand-in host, as its start command does, with these input lines.
    static string Run(string input)
    {
        if (File.Exists(Fajl)) File.Delete(Fajl);
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        GTA.Program.Main(new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GTAvMAPCoord.dll") });
        return output.ToString().Replace("\r", "");
    }

    [Fact]
    public void PageDownTurnsTheScriptOnThenOff()
    {
        Assert.Equal("Android RT mod on\nAndroid RT mod off\n", Run("key PageDown\nkey A\nkey PageDown\n"));
    }

    [Theory]
    [InlineData("foot", 4)]
    [InlineData("air", 18)]
    [InlineData("car", 12)]
    [InlineData("heli", 22)]
    [InlineData("plane", 37)]
    public void SavesOnlyMovesPastTheThresholdOfTheState(string state, int koliko)
    {
        // A move of exactly the threshold is not saved; one more unit from the first point is.
        Run(state + "\npos 100 100 5\nkey PageDown\npos " + (100 + koliko) + " 100 6\npos " + (101 + koliko) + " 100 7\n");
        Assert.Equal("xx:" + (101 + koliko) + "yy:100zz:7", File.ReadAllText(Fajl));
    }

    [Fact]
    public void WritesNothingWhileOffOrDead()
    {
        Run("foot\npos 100 100 5\nkey PageDown\nkey PageDown\npos 200 100 5\n");
        Assert.Equal("xx:100yy:100zz:5", File.ReadAllText(Fajl));
        Run("dead\nkey PageDown\npos 300 100 5\n");
        Assert.False(File.Exists(Fajl));
    }

    [Fact]
    public void ReportsAWriteThatFails()
    {
        // A folder in the file's place makes the write fail; the subtitle then names the file.
        Directory.CreateDirectory(Fajl);
        try
        {
            Assert.Contains(Fajl, Run("foot\nkey PageDown\npos 100 100 5\n"));
        }
        finally
        {
            Directory.Delete(Fajl);
        }
    }
}
