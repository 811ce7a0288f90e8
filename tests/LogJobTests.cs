using System.IO;
using UnityEngine;
using Xunit;

// Job 18: the log file under persistentDataPath/logs/, with lines filtered by LogTag.
public class LogJobTests : EngineTest
{
    static string ReadLogFile(string dataPath)
    {
        string[] files = Directory.GetFiles(Path.Combine(dataPath, "logs"), "armello_log_*.txt");
        Assert.Single(files);
        Assert.Equal(Log.Instance.OutputFileName, Path.GetFileName(files[0]));
        return File.ReadAllText(files[0]);
    }

    [Fact]
    public void TaggedLinesAreWrittenToTheLogFileByTheirTagFilter()
    {
        Log.Trace(LogTag.Game, "turn {0} begins", 3);
        Log.Trace(LogTag.UI, "panel shown");
        Debug.Log("engine line");
        Log.Instance.FlushToFile();

        string text = ReadLogFile(DataPath);
        Assert.Contains("Game: turn 3 begins", text);
        Assert.Contains("Unity: engine line", text);
        Assert.DoesNotContain("panel shown", text);
    }
}
