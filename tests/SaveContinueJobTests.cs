using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

public class SaveContinueJobTests : EngineTest
{
    readonly List<string> _errors = new List<string>();
    void OnLog(string c, string s, LogType t) { if (t == LogType.Exception || t == LogType.Error || t == LogType.Assert) _errors.Add(t + ": " + c + "\n" + s); }
    void Dump(string what) { Console.Error.WriteLine(what); foreach (var g in _errors.GroupBy(e => string.Join("\n", e.Split('\n').Take(6)))) Console.Error.WriteLine(g.Count() + "x " + g.Key); _errors.Clear(); }

    [Fact]
    public void Explore()
    {
        Application.logMessageReceived += OnLog;
        try
        {
            Type.GetType("Scenes, Player").GetMethod("Register").Invoke(null, null);
            EngineHost.Player.LoadScene("Frontend");
            EngineHost.Player.Run(60);
            Dump("frontend " + Application.loadedLevelName + " save " + PlayerSaveData.Instance.HasSaveGame());
            ((bool[])typeof(Log).GetField("_logTagFileEnabled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Log.Instance))[(int)LogTag.NetworkGame] = true;
            MetaGame.Instance.StartSingleplayerGame();
            EngineHost.Player.Run(30);
            MetaGame.Instance.PlayerSelection.ForcePlayerSelection();
            MetaGame.Instance.PlayerSetup.SendPlayerReady();
            EngineHost.Player.Run(3000, () => Application.loadedLevelName == "Main");
            Dump("scene " + Application.loadedLevelName + " frame " + EngineHost.Player.FrameCount + " state " + (Game.HasInstance ? Game.Instance.State.ToString() : ""));
            EngineHost.Player.Run(300);
            try { PlayerSaveData.Instance.SaveSinglePlayerGame(); } catch (Exception e) { Console.Error.WriteLine("SAVE FAILED " + e); }
            foreach (var f in System.IO.Directory.GetFiles(DataPath, "*", System.IO.SearchOption.AllDirectories)) Console.Error.WriteLine("FILE " + f + " " + new System.IO.FileInfo(f).Length);
            Dump("save " + PlayerSaveData.Instance.HasSaveGame() + " valid " + PlayerSaveData.Instance.IsValidSaveGame() + " phase " + Game.Instance.TurnManager.PhaseCount + " cur " + Game.Instance.TurnManager.Current + " frame " + EngineHost.Player.FrameCount);
            int phase = Game.Instance.TurnManager.PhaseCount;
            GameController.Instance.QuitToMainMenu();
            EngineHost.Player.Run(300, () => Application.loadedLevelName == "Frontend");
            EngineHost.Player.Run(60);
            Dump("back " + Application.loadedLevelName + " game " + Game.HasInstance + " save " + PlayerSaveData.Instance.HasSaveGame());
            ContinuePanel.Instance.Open();
            EngineHost.Player.Run(5);
            Dump("opened hero " + ContinuePanel.Instance.HeroNameLabel.text + " map " + ContinuePanel.Instance.MapLabel.text + " last " + ContinuePanel.Instance.LastPlayedLabel.text + " day " + ContinuePanel.Instance.InGameDayLabel.text);
            ContinuePanel.Instance.ContinueButton.gameObject.SendMessage("OnClick");
            EngineHost.Player.Run(3000, () => Application.loadedLevelName == "Main");
            Dump("scene " + Application.loadedLevelName + " state " + (Game.HasInstance ? Game.Instance.State + " " + Game.Instance.LoadState + " phase " + Game.Instance.TurnManager.PhaseCount : ""));
            EngineHost.Player.Run(3000, () => Game.Instance.TurnManager.PhaseCount > phase + 1);
            Log.Instance.FlushToFile(); foreach (var f in System.IO.Directory.GetFiles(DataPath, "*.txt", System.IO.SearchOption.AllDirectories)) { var ls = System.IO.File.ReadAllLines(f).Where(l => l.Contains("[Process")).ToList(); foreach (var l in ls.Skip(Math.Max(0, ls.Count - 8))) Console.Error.WriteLine("TR " + l); }
            Dump("after phase " + Game.Instance.TurnManager.PhaseCount + " cur " + Game.Instance.TurnManager.Current);
        }
        finally { Application.logMessageReceived -= OnLog; Dump("end"); }
    }
}
