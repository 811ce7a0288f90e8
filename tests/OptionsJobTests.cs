using System.IO;
using RaldeRa.ArmelloUnity;
using Xunit;

// Job 16: options are saved through SaveGame (Easy Save files under persistentDataPath) and reloaded on the next start.
public class OptionsJobTests : EngineTest
{
    [Fact]
    public void ChangedOptionIsSavedAndReloadedOnNextStart()
    {
        OptionsController options = OptionsController.Instance;
        bool bloom = !options.EnableBloom;
        options.EnableBloom = bloom;
        options.SetMusicVolume(0.25f, true);
        Assert.True(File.Exists(Path.Combine(DataPath, "profiles/default/Options")));

        EngineHost.Player.Reset();
        OptionsController reloaded = OptionsController.Instance;
        Assert.Equal(bloom, reloaded.EnableBloom);
        Assert.Equal(0.25f, reloaded.GetMusicVolume());
    }
}
