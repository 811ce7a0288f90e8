using System;
using System.Diagnostics;
using System.IO;
using NGUIHost;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

// Job 26: the bug report panel offline. The report goes by e-mail (SmtpClient) and as a chat web hook post (WWW);
// with no network both sends fail, the panel still counts both down, shows its success label and hides itself.
public class BugReportJobTests : EngineTest
{
    public override void Dispose()
    {
        if (MetaGame.HasInstance) MetaGame.Instance.DestroyGame();
        base.Dispose();
    }

    ReportBugPanel OpenPanel()
    {
        // The match scene holds the pause manager the panel pauses and blurs the game through.
        new GameObject("PauseManager").AddComponent<PauseManager>();
        ReportBugPanel panel = ReportBugPanel.Instance;
        Assert.False(panel.gameObject.activeSelf);
        panel.Show();
        return panel;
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

    [Fact]
    public void OfflineReportFailsBothSendsAndThePanelCompletes()
    {
        ReportBugPanel panel = OpenPanel();
        panel.AttachLogFileToggle.value = true;
        Assert.True(UIClick.Type("EmailAddress", "tester@example.org", false));
        Assert.True(UIClick.Type("Subject", "Cards vanish", false));
        Assert.True(UIClick.Type("BugDescription", "A card left the hand.", false));
        Assert.True(UIClick.Click("OkButton"));

        RunUntil(() => panel.SuccessLabel.gameObject.activeSelf, 120);
        Assert.True(panel.SuccessLabel.gameObject.activeSelf);
        Assert.False(panel.CancelButton.gameObject.activeSelf);
        Assert.Equal("tester@example.org", SaveGame.Instance.GetString(SaveGameCategory.PlayerStats, "EmailAddress"));

        EngineHost.Player.Run(30 * 5, () => !panel.gameObject.activeSelf);
        Assert.False(panel.gameObject.activeSelf);
        Assert.False(PauseManager.Instance.Paused);

        string log = File.ReadAllText(Path.Combine(DataPath, "logs", Log.Instance.OutputFileName));
        Assert.Contains("ERROR: Cannot connect to destination host (no network)", log);
    }

    // A report without a subject is not sent: the subject field is selected and turns red, the panel stays open.
    [Fact]
    public void ReportWithoutSubjectIsRefused()
    {
        ReportBugPanel panel = OpenPanel();
        Assert.True(UIClick.Type("BugDescription", "Something odd.", false));
        Assert.True(UIClick.Click("OkButton"));
        EngineHost.Player.Step();

        Assert.True(panel.SubjectInput.isSelected);
        Assert.Equal(Color.red, panel.SubjectInput.activeTextColor);
        Assert.True(panel.OkButton.gameObject.activeSelf);
        Assert.False(panel.LoadingTexture.gameObject.activeSelf);
        Assert.False(SaveGame.Instance.KeyExists(SaveGameCategory.PlayerStats, "EmailAddress"));
    }

    // Opening the panel in single player pauses the game and fills in the saved address (a blank one shows the
    // field's default text); cancelling closes it and lifts the pause.
    [Fact]
    public void ShowPausesWithTheSavedAddressAndCancelResumes()
    {
        SaveGame.Instance.SetString(SaveGameCategory.PlayerStats, "EmailAddress", " me@example.org ");
        MetaGame.Instance.StartSingleplayerGame();
        ReportBugPanel panel = OpenPanel();
        Assert.True(PauseManager.Instance.Paused);
        Assert.Equal("me@example.org", panel.EmailAddressInput.value);

        Assert.True(UIClick.Click("CancelButton"));
        Assert.False(panel.gameObject.activeSelf);
        Assert.False(PauseManager.Instance.Paused);

        SaveGame.Instance.SetString(SaveGameCategory.PlayerStats, "EmailAddress", "   ");
        panel.Show();
        Assert.Equal(panel.EmailAddressInput.defaultText, panel.EmailAddressInput.value);
    }
}
