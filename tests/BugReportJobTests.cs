using System.IO;
using NGUIHost;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using Xunit;

// Job 26: the bug report panel offline. The report goes by e-mail (SmtpClient) and as a chat web hook post (WWW);
// with no network both sends fail, the panel still counts both down, shows its success label and hides itself.
public class BugReportJobTests : EngineTest
{
    [Fact]
    public void OfflineReportFailsBothSendsAndThePanelCompletes()
    {
        // The match scene holds the pause manager the panel pauses and blurs the game through.
        new UnityEngine.GameObject("PauseManager").AddComponent<PauseManager>();
        ReportBugPanel panel = ReportBugPanel.Instance;
        Assert.False(panel.gameObject.activeSelf);

        panel.Show();
        panel.AttachLogFileToggle.value = true;
        Assert.True(UIClick.Type("EmailAddress", "tester@example.org", false));
        Assert.True(UIClick.Type("Subject", "Cards vanish", false));
        Assert.True(UIClick.Type("BugDescription", "A card left the hand.", false));
        Assert.True(UIClick.Click("OkButton"));

        EngineHost.Player.Run(30 * 60, () => panel.SuccessLabel.gameObject.activeSelf);
        Assert.True(panel.SuccessLabel.gameObject.activeSelf);
        Assert.False(panel.CancelButton.gameObject.activeSelf);
        Assert.Equal("tester@example.org", SaveGame.Instance.GetString(SaveGameCategory.PlayerStats, "EmailAddress"));

        EngineHost.Player.Run(30 * 5, () => !panel.gameObject.activeSelf);
        Assert.False(panel.gameObject.activeSelf);

        string log = File.ReadAllText(Path.Combine(DataPath, "logs", Log.Instance.OutputFileName));
        Assert.Contains("ERROR: Cannot connect to destination host (no network)", log);
    }
}
