using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using Xunit;
using Language = RaldeRa.UnityCommon.StringTable.SupportedLanguage;

// Localised text lookup through the Strings properties and a language switch.
// The tables are the test's own (TextJobData/Resources: English and French CSVs, no other language).
public class TextJobTests : EngineTest
{
    readonly string _resourcesRoot = EngineHost.Player.ResourcesRoot;
    readonly CultureInfo _culture = CultureInfo.CurrentUICulture;

    static string TestsFolder([CallerFilePath] string path = "") { return Path.GetDirectoryName(path); }

    public TextJobTests()
    {
        CultureInfo.CurrentUICulture = new CultureInfo("en-US");
        EngineHost.Player.ResourcesRoot = Path.Combine(TestsFolder(), "TextJobData", "Resources");
    }

    public override void Dispose()
    {
        base.Dispose();
        EngineHost.Player.ResourcesRoot = _resourcesRoot;
        CultureInfo.CurrentUICulture = _culture;
    }

    [Fact]
    public void StringsFollowTheLoadedTableAndTheLanguageSwitch()
    {
        Assert.Equal("Okay", StringTable.Strings.UI_OK);
        Assert.Equal("UI_OPTIONS_APPLY_CHANGES", StringTable.Strings.UI_OPTIONS_APPLY_CHANGES);

        var changes = new List<Language>();
        var register = new MessageRegister();
        register.Add<StringTable.Message.LanguageChanged, Language>(changes.Add);

        StringTable.Instance.SetLanguage(Language.French);
        Assert.Equal("D'accord", StringTable.Strings.UI_OK);
        Assert.Equal("UI_CANCEL", StringTable.Strings.UI_CANCEL);

        StringTable.Instance.SetLanguage(Language.Italian);
        Assert.Equal("UI_OK", StringTable.Strings.UI_OK);
        Assert.Equal(new List<Language> { Language.French, Language.Italian }, changes);
        register.Clear();
    }

    // A quoted field keeps its commas and line breaks, and a doubled quote inside it stands for one quote.
    [Fact]
    public void QuotedCsvFieldsAreReadWhole()
    {
        Assert.Equal("Stop, go back", StringTable.Strings.UI_CANCEL);
        Assert.Equal("Not \"ready\" yet\non two lines", StringTable.Strings.UI_NOT_READY);
    }

    // With no override the table starts in the system's language when there is one for it.
    [Fact]
    public void TableStartsInTheSystemLanguage()
    {
        CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
        Assert.Equal(Language.French, StringTable.Instance.CurrentLanguage);
        Assert.Equal("D'accord", StringTable.Strings.UI_OK);
    }

    // Numbered variants KEY_1, KEY_2 ... count up to the first gap; a key with none gives its own text.
    [Fact]
    public void RandomVariantIsPickedAmongTheNumberedOnes()
    {
        StringTable table = StringTable.Instance;
        Assert.Equal(2, table.GetIdVariantsOrNull("UI_NEXT").Count);
        Assert.Contains(table.GetRandomTextVariant("UI_NEXT"), new[] { "Onward", "Forward" });
        Assert.Null(table.GetIdVariantsOrNull("UI_OK"));
        Assert.Equal("Okay", table.GetRandomTextVariant("UI_OK"));
    }
}
