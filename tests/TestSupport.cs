using System;
using System.IO;
using Xunit;

// The engine stand-in is one process-wide player: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test on a clean engine player with its own persistent data folder.</summary>
public abstract class EngineTest : IDisposable
{
    protected readonly string DataPath;

    protected EngineTest()
    {
        // The path is set first: objects that the reset's OnDestroy handlers bring back (the log) take it.
        DataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(DataPath);
        EngineHost.Player.PersistentDataPath = DataPath;
        EngineHost.Player.Reset();
        // The game's own clock is process-wide, as a new process would have it.
        global::Time.paused = false;
        global::Time.debugTimeScale = 1f;
        global::Time.timeScale = 1f;
    }

    public virtual void Dispose()
    {
        EngineHost.Player.Reset();
        try { Directory.Delete(DataPath, true); } catch (IOException) { }
    }
}
