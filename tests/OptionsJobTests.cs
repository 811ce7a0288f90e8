using System.Collections;
using System.IO;
using System.Text;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using Xunit;

// Options are saved through SaveGame (Easy Save files under persistentDataPath) and reloaded on the next start.
public class OptionsJobTests : EngineTest
{
    string CategoryFile(SaveGameCategory category) { return Path.Combine(DataPath, "profiles", "default", category.ToString()); }

    // A fresh start: every object goes, the saves stay.
    static void Restart() { EngineHost.Player.Reset(); }

    [Fact]
    public void ChangedOptionIsSavedAndReloadedOnNextStart()
    {
        OptionsController options = OptionsController.Instance;
        bool bloom = !options.EnableBloom;
        options.EnableBloom = bloom;
        options.SetMusicVolume(0.25f, true);
        Assert.True(File.Exists(CategoryFile(SaveGameCategory.Options)));

        Restart();
        OptionsController reloaded = OptionsController.Instance;
        Assert.Equal(bloom, reloaded.EnableBloom);
        Assert.Equal(0.25f, reloaded.GetMusicVolume());
    }

    // From the start with a script: the audio volumes slid on the video and audio page and applied are saved, and the
    // next start shows them on the page's sliders.
    [Fact]
    public void VolumesSlidInTheMenuAreSavedAndShownAtTheNextStart()
    {
        const string page = "until-object SingleplayerButton\nwait 30\nclick OptionsButton\nclick OptionsVideoAudioButton\nwait 30\n";
        Assert.Equal(0, RunPlayerScript(page + "slide MusicVolumeSlider 0.3\nslide SFXVolumeSlider 0.6\nclick-text UI_OPTIONS_APPLY_CHANGES\nwait 10\n"));

        Restart();
        FreshStatics.Restore();
        Assert.Equal(0, RunPlayerScript(page + "text MusicVolumeSlider\ntext SFXVolumeSlider\n", out string output));
        Assert.Contains("MusicVolumeSlider: 0.3\n", output);
        Assert.Contains("SFXVolumeSlider: 0.6\n", output);
    }

    // A saved resolution is used only when it reads as WxH@R and the display offers exactly that mode; otherwise the
    // largest supported mode is taken. A mode the display lacks is refused and not saved.
    [Fact]
    public void SavedResolutionIsRestoredOnlyOnAnExactMatch()
    {
        OptionsController options = OptionsController.Instance;
        Assert.False(options.SetResolution(1024, 768, true, 60));
        Assert.True(options.SetResolution(1280, 720, true, 60));
        Restart();
        Assert.Equal(1280, OptionsController.Instance.CurrentResolution.width);

        SaveGame.Instance.SetString(SaveGameCategory.Options, "Resolution", "1280x720@60Hz");
        Restart();
        Assert.Equal(1920, OptionsController.Instance.CurrentResolution.width);

        SaveGame.Instance.SetString(SaveGameCategory.Options, "Resolution", "1280x720@75");
        Restart();
        Assert.Equal(1920, OptionsController.Instance.CurrentResolution.width);
    }

    // The chosen graphics preset comes back on the next start; a saved id that names no set leaves the best preset.
    [Fact]
    public void SavedGraphicsPresetIsRestored()
    {
        OptionsController options = OptionsController.Instance;
        var lowest = options.GraphicsOptions[0].AssetId;
        var best = options.GraphicsOptions[options.GraphicsOptions.Length - 1].AssetId;
        Assert.NotEqual(lowest, best);
        options.ApplyGraphicsOptions(options.GraphicsOptions[0]);
        Restart();
        Assert.Equal(lowest, OptionsController.Instance.CurrentGraphicsOptions.AssetId);

        SaveGame.Instance.SetInt(SaveGameCategory.Options, "GraphicsOptionsAssetId", 12345);
        Restart();
        Assert.Equal(best, OptionsController.Instance.CurrentGraphicsOptions.AssetId);
    }

    // The console refuses a volume outside 0..1 (nothing changes, nothing is saved) and saves one inside it;
    // muting is not saved, so the next start plays at the saved volume.
    [Fact]
    public void ConsoleVolumeOutOfRangeIsRefusedAndMuteIsNotSaved()
    {
        OptionsController options = OptionsController.Instance;
        IEnumerator coroutine = null;
        Assert.False(CommandConsole.Execute("a_musicvolume 1.5", ref coroutine));
        Assert.Equal(1f, options.GetMusicVolume());
        Assert.False(SaveGame.Instance.KeyExists(SaveGameCategory.Options, "MusicVolume"));
        Assert.True(CommandConsole.Execute("a_musicvolume 0.5", ref coroutine));
        options.MusicMuted = true;

        Restart();
        Assert.False(OptionsController.Instance.MusicMuted);
        Assert.Equal(0.5f, OptionsController.Instance.GetMusicVolume());
    }

    // A category file that cannot be read is deleted at start and rewritten with its version, so the options
    // start from their defaults; a category saved under another version is cleared the same way.
    [Fact]
    public void UnreadableOrOutdatedCategoryIsClearedAtStart()
    {
        SaveGame.Instance.SetInt(SaveGameCategory.Tutorial, "Version", 0);
        SaveGame.Instance.SetBool(SaveGameCategory.Tutorial, "SeenIntro", true);
        Restart();
        File.WriteAllText(CategoryFile(SaveGameCategory.Options), "not a save file");

        OptionsController options = OptionsController.Instance;
        Assert.Equal(1f, options.GetMusicVolume());
        Assert.Equal(0, SaveGame.Instance.GetInt(SaveGameCategory.Options, "Version", -1));
        Assert.False(SaveGame.Instance.KeyExists(SaveGameCategory.Tutorial, "SeenIntro"));
        Assert.Equal(1, SaveGame.Instance.GetInt(SaveGameCategory.Tutorial, "Version"));
    }

    // An encrypted category (player stats) keeps neither its keys nor its values readable in the file, and reads back
    // after a restart; counting up a missing key starts from the increment.
    [Fact]
    public void EncryptedCategoryReadsBackButIsUnreadableOnDisk()
    {
        SaveGame.Instance.SetString(SaveGameCategory.PlayerStats, "EmailAddress", "player@example.org");
        SaveGame.Instance.IncrementInt(SaveGameCategory.PlayerStats, "GamesPlayed", 3);
        SaveGame.Instance.IncrementInt(SaveGameCategory.PlayerStats, "GamesPlayed");

        string disk = Encoding.UTF8.GetString(File.ReadAllBytes(CategoryFile(SaveGameCategory.PlayerStats)));
        Assert.DoesNotContain("EmailAddress", disk);
        Assert.DoesNotContain("player@example.org", disk);

        Restart();
        Assert.Equal("player@example.org", SaveGame.Instance.GetString(SaveGameCategory.PlayerStats, "EmailAddress"));
        Assert.Equal(4, SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, "GamesPlayed"));
    }
}
