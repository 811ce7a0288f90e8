using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The log file under persistentDataPath/logs/, with lines filtered by LogTag.
public class LogJobTests : EngineTest
{
    string LogFile { get { return Path.Combine(DataPath, "logs", Log.Instance.OutputFileName); } }

    [Fact]
    public void TaggedLinesAreWrittenToTheLogFileByTheirTagFilter()
    {
        Log.Trace(LogTag.Game, "turn {0} begins", 3);
        Log.Trace(LogTag.UI, "panel shown");
        Debug.Log("engine line");
        Log.Instance.FlushToFile();

        string[] files = Directory.GetFiles(Path.Combine(DataPath, "logs"), "armello_log_*.txt");
        Assert.Equal(new[] { LogFile }, files);
        string text = File.ReadAllText(LogFile);
        Assert.Contains("Game: turn 3 begins", text);
        Assert.Contains("Unity: engine line", text);
        Assert.DoesNotContain("panel shown", text);
    }

    // Untagged traces stay out of the file (the Log prefab turns them off), warnings go in, and an error reaches the
    // file at once, with the lines before it, without a flush.
    [Fact]
    public void UntaggedLinesFollowTheirKindAndErrorsFlushAtOnce()
    {
        Log.Trace("plain trace");
        Log.Warn("plain warning {0}", 1);
        Assert.False(File.Exists(LogFile));
        Log.Error("plain error {0}", 2);

        string text = File.ReadAllText(LogFile);
        Assert.DoesNotContain("plain trace", text);
        Assert.Contains("Warning: plain warning 1", text);
        Assert.Contains("ERROR: plain error 2", text);
    }

    // Each flush appends only the lines not yet written; Ctrl+Shift+L flushes by hand.
    [Fact]
    public void FlushesAppendOnlyNewLinesAndTheShortcutFlushes()
    {
        Log.Trace(LogTag.AI, "first");
        Log.Instance.FlushToFile();
        Log.Trace(LogTag.AI, "second");
        EngineHost.ScriptedInput.PressKey(KeyCode.LeftControl);
        EngineHost.ScriptedInput.PressKey(KeyCode.LeftShift);
        EngineHost.ScriptedInput.PressKey(KeyCode.L);
        EngineHost.Player.Step();

        string[] lines = File.ReadAllLines(LogFile);
        Assert.Single(lines, l => l.EndsWith("AI: first"));
        Assert.Single(lines, l => l.EndsWith("AI: second"));
    }

    // Past the memory limit the oldest lines leave memory, but only after they are on disk: every line reaches the
    // file exactly once.
    [Fact]
    public void LinesDroppedFromMemoryAreWrittenFirst()
    {
        string pad = new string('x', 10000);
        int count = (int)(Log.MaxMemorySize / pad.Length) + 100;
        for (int i = 0; i < count; i++)
        {
            Log.Trace(LogTag.AI, "{0} {1}", i, pad);
        }
        Log.Instance.FlushToFile();

        string[] ids = File.ReadLines(LogFile).Select(l => l.Split(' ')[2]).ToArray();
        Assert.Equal(Enumerable.Range(0, count).Select(i => i.ToString()), ids);
    }
}
