using System;
using System.Diagnostics;
using System.IO;
using NGUIHost;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

// The bug report panel offline, opened from the pause menu's Bug entry in a single-player match. The report
// goes by e-mail (SmtpClient) and as a chat web hook post (WWW); with no network both sends fail, the panel still
// counts both down, shows its success label and hides itself.
public class BugReportJobTests : EngineTest
{
    public override void Dispose()
    {
        if (MetaGame.HasInstance) MetaGame.Instance.DestroyGame();
        base.Dispose();
    }

    // A single-player match, Escape, the pause menu's Bug entry.
    ReportBugPanel OpenPanel()
    {
        StartSingleplayerMatch();
        PressEscape();
        Assert.True(OverlayUI.Instance.StateMachine.IsCurrentState<PauseMenuState>());
        Assert.False(ReportBugPanel.Instance.gameObject.activeSelf);
        Assert.True(UIClick.Click("PauseMenu/Bug"));
        return ReportBugPanel.Instance;
    }

    // Steps frames until the condition holds or the wall-clock limit passes (the e-mail send runs on its own thread).
    static void RunUntil(Func<bool> until, double seconds)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!until() && watch.Elapsed.TotalSeconds < seconds)
        {
            EngineHost.Player.Step();
            System.Threading.Thread.Sleep(1);
        }
    }

    // A report without a subject is refused (the subject field is selected and turns red, nothing is sent); a filled
    // one is sent, fails offline, and the panel closes and gives back the pause menu's pause.
    [Fact]
    public void OfflineReportFailsBothSendsAndThePanelCompletes()
    {
        ReportBugPanel panel = OpenPanel();
        Assert.True(UIClick.Type("ReportBugPanel/BugDescription", "A card left the hand.", false));
        Assert.True(UIClick.Click("ReportBugPanel/OkButton"));
        EngineHost.Player.Step();
        Assert.True(panel.SubjectInput.isSelected);
        Assert.Equal(Color.red, panel.SubjectInput.activeTextColor);
        Assert.False(panel.LoadingTexture.gameObject.activeSelf);
        Assert.False(SaveGame.Instance.KeyExists(SaveGameCategory.PlayerStats, "EmailAddress"));

        panel.AttachLogFileToggle.value = true;
        Assert.True(UIClick.Type("ReportBugPanel/EmailAddress", "tester@example.org", false));
        Assert.True(UIClick.Type("ReportBugPanel/Subject", "Cards vanish", false));
        Assert.True(UIClick.Click("ReportBugPanel/OkButton"));

        RunUntil(() => panel.SuccessLabel.gameObject.activeSelf, 120);
        Assert.True(panel.SuccessLabel.gameObject.activeSelf);
        Assert.False(panel.CancelButton.gameObject.activeSelf);
        Assert.Equal("tester@example.org", SaveGame.Instance.GetString(SaveGameCategory.PlayerStats, "EmailAddress"));

        EngineHost.Player.Run(30 * 5, () => !panel.gameObject.activeSelf);
        Assert.False(panel.gameObject.activeSelf);
        Assert.Equal(1, PauseManager.Instance.PauseRefCount);

        string log = File.ReadAllText(Path.Combine(DataPath, "logs", Log.Instance.OutputFileName));
        Assert.Contains("ERROR: Cannot connect to destination host (no network)", log);
    }

    // A reply-to address without an @ is still sent (without a reply-to) and the panel completes; a report cancelled
    // while sending does not hold up the next one, which also completes.
    [Fact]
    public void AddressWithoutAtAndReportAfterCancelBothComplete()
    {
        ReportBugPanel panel = OpenPanel();
        Assert.True(UIClick.Type("ReportBugPanel/EmailAddress", "tester", false));
        Assert.True(UIClick.Type("ReportBugPanel/Subject", "Cards vanish", false));
        Assert.True(UIClick.Click("ReportBugPanel/OkButton"));
        RunUntil(() => panel.SuccessLabel.gameObject.activeSelf, 120);
        Assert.True(panel.SuccessLabel.gameObject.activeSelf);
        EngineHost.Player.Run(30 * 5, () => !panel.gameObject.activeSelf);
        Assert.False(panel.gameObject.activeSelf);

        Assert.True(UIClick.Click("PauseMenu/Bug"));
        Assert.True(UIClick.Type("ReportBugPanel/Subject", "Cards vanish", false));
        Assert.True(UIClick.Click("ReportBugPanel/OkButton"));
        Assert.True(UIClick.Click("ReportBugPanel/CancelButton"));
        EngineHost.Player.Run(30 * 3);
        Assert.True(UIClick.Click("PauseMenu/Bug"));
        Assert.True(UIClick.Type("ReportBugPanel/Subject", "Cards vanish again", false));
        Assert.True(UIClick.Click("ReportBugPanel/OkButton"));
        RunUntil(() => panel.SuccessLabel.gameObject.activeSelf, 120);
        Assert.True(panel.SuccessLabel.gameObject.activeSelf);
    }

    // Opening the panel in single player pauses the game once more and fills in the saved address (a blank one shows
    // the field's default text); cancelling closes it and lifts its pause.
    [Fact]
    public void ShowPausesWithTheSavedAddressAndCancelResumes()
    {
        ReportBugPanel panel = OpenPanel();
        SaveGame.Instance.SetString(SaveGameCategory.PlayerStats, "EmailAddress", " me@example.org ");
        Assert.True(UIClick.Click("ReportBugPanel/CancelButton"));
        Assert.True(UIClick.Click("PauseMenu/Bug"));
        Assert.Equal(2, PauseManager.Instance.PauseRefCount);
        Assert.Equal("me@example.org", panel.EmailAddressInput.value);

        Assert.True(UIClick.Click("ReportBugPanel/CancelButton"));
        Assert.False(panel.gameObject.activeSelf);
        Assert.Equal(1, PauseManager.Instance.PauseRefCount);

        SaveGame.Instance.SetString(SaveGameCategory.PlayerStats, "EmailAddress", "   ");
        Assert.True(UIClick.Click("PauseMenu/Bug"));
        Assert.Equal(panel.EmailAddressInput.defaultText, panel.EmailAddressInput.value);
    }
}
