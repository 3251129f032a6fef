/*
 * Xunit tests that wake a ScoreManager through its private Awake, as the engine would. They check
 * the level list it builds, what a later manager reloads from the prefs file, which results
 * AddRecord keeps, and what TestScoreManager logs. xUnit makes a new class instance per test, so
 * the constructor clears the file before each one.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

// One class: the tests share the prefs file, so they run one after another, each from no saved prefs.
public class ScoreManagerTests
{
    public ScoreManagerTests()
    {
        // File.Delete does nothing when the file is absent, so the first run needs no guard.
        File.Delete("PlayerPrefs.json");
    }

    // As the engine does: the message methods are private.
    static void Send(object script, string message)
    {
        script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(script, null);
    }

    static ScoreManager Wake(int levels)
    {
        var manager = new ScoreManager { i_NoLevel = levels };
        Send(manager, "Awake");
        return manager;
    }

    [Fact]
    public void FirstStartMakesTheLevelsWithOnlyTheFirstUnlocked()
    {
        var list = Wake(3).GetList();
        Assert.Equal(new[] { 1, 2, 3 }, list.Select(r => r.i_Level));
        Assert.Equal(new[] { 1, 0, 0 }, list.Select(r => r.i_Unlock));
    }

    [Fact]
    public void LaterStartLoadsWhatAnEarlierOneSaved()
    {
        Wake(3).AddRecord(new LevelRecord("2", "3", "1500", "1000", "1"));
        // A second manager reads back what the first one wrote; index 1 holds level 2.
        var r = Wake(3).GetList()[1];
        Assert.Equal((2, 3, 1500, 1000, 1), (r.i_Level, r.i_Star, r.i_HightScore, r.i_Target, r.i_Unlock));
    }

    [Fact]
    public void AddRecordKeepsAResultOnlyWhenScoreAndStarsAreNoLower()
    {
        var manager = Wake(3);
        manager.AddRecord(new LevelRecord("2", "2", "1000", "500", "1"));
        manager.AddRecord(new LevelRecord("2", "3", "900", "500", "1"));
        manager.AddRecord(new LevelRecord("2", "1", "2000", "500", "1"));
        // The two later calls each lower either the score or the stars, so level 2 keeps 2 stars
        // and 1000.
        var list = manager.GetList();
        Assert.Equal(new[] { 1, 2, 3 }, list.Select(r => r.i_Level));
        Assert.Equal((2, 1000), (list[1].i_Star, list[1].i_HightScore));
    }

    [Fact]
    public void TestScoreManagerLogsEachRecord()
    {
        Wake(2);
        // The console writer is restored in finally, so a failing Start still leaves later output
        // going to the console.
        var console = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try
        {
            Send(new TestScoreManager(), "Start");
        }
        finally
        {
            Console.SetOut(console);
        }
        // Two fresh levels give two log lines, and only level 1 is unlocked.
        Assert.Equal(new[] { "1_0_0_0_1", "2_0_0_0_0" }, log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }
}
