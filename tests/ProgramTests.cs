/*
 * Runs Program.Main with the given arguments and compares the exact console text it prints. Each
 * test uses its own board title, so levels saved in the static PlayerPrefs store don't reach
 * another test.
 */
using System;
using System.IO;
using Xunit;

public class ProgramTests
{
    private static string Run(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main(args);
        return output.ToString();
    }

    [Fact]
    public void CountStopsAtTheFirstMissingLevel()
    {
        // Level 4 is unset, so the expected count stops at 3 out of 100, and the bar fill prints
        // as 0.03.
        Assert.Equal("3/100 0.03\n", Run("5x5", "1", "2", "3", "5"));
    }

    [Fact]
    public void CountStopsAtTheBoardsLevels()
    {
        Assert.Equal("20/20 1\n", Run("4x4", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13",
            "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25"));
    }

    [Fact]
    public void ConnectLogsConnectedThenDisconnected()
    {
        Assert.Equal("Player Connected Event received\nPlayer Disconected Event received\n", Run("connect"));
    }
}
