using System;
using System.Diagnostics;
using System.IO;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

// The splash, the bootstrap of the singletons, the licence gate and the main menu, through the start's scenes.
public class StartJobTests : EngineTest
{
    public StartJobTests() { Scenes.Register(); }

    [Fact]
    public void ProgramStartsAtTheSplashAndStopsAtTheLicenceGate()
    {
        // The program itself, in a process of its own, started plainly as README says.
        var start = new ProcessStartInfo("mono", "Player.exe --frames 900 --data \"" + DataPath + "\"")
        {
            WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };
        string output;
        using (Process player = Process.Start(start))
        {
            output = player.StandardOutput.ReadToEnd();
            player.WaitForExit();
            Assert.Equal(0, player.ExitCode);
        }
        Assert.Contains("scene 'Splash Screen'", output);
        Assert.Contains("[BOOTSTRAP] End: RaldeRa.ArmelloUnity.ContinuePanel", output);
        // The gate holds with Steam absent: the frame limit ends the run there, the menu is never loaded.
        Assert.Contains("stopped in scene 'Steam Auth' after 900 frames (frame limit)", output);
        Assert.DoesNotContain("'Frontend'", output);
        Assert.NotEmpty(Directory.GetFiles(Path.Combine(DataPath, "logs")));
    }

    // No option or script command of the start passes the gate: --scene and load are unknown.
    [Fact]
    public void StartOffersNoSceneButTheSplash()
    {
        Assert.Equal(2, Program.Run(new[] { "--data", DataPath, "--scene", Scenes.Frontend }, Scenes.Splash));
        Assert.Equal(1, Program.Run(new[] { "--data", DataPath, "--do", "load Frontend" }, Scenes.Splash));
        Assert.Equal(Scenes.Splash, Application.loadedLevelName);
    }

    // A click on a button that never takes the pointer (Continue with no save) fails the script instead of reaching it.
    [Fact]
    public void ScriptCannotClickAButtonThatNeverTakesThePointer()
    {
        Assert.Equal(1, RunPlayerScript("until-object SingleplayerButton\nwait 30\nclick SingleplayerButton\nclick ContinueButton"));
    }

    [Fact]
    public void FrontendOpensTheMainMenu()
    {
        EngineHost.Player.LoadScene(Scenes.Frontend);
        StateMachine menu = Object.FindObjectOfType<FrontendManager>().GetComponent<StateMachine>();
        EngineHost.Player.Run(600, () => menu.IsCurrentState<MainMenuState>());
        Assert.True(menu.IsCurrentState<MainMenuState>());
        Assert.NotNull(Object.FindObjectOfType<MetaGame>());
    }
}
