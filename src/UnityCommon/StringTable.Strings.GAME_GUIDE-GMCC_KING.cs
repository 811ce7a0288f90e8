/*
 * Supplies display text for game-guide pages, intro lines, the game title and game-mode option
 * labels as static string properties, each tied to one fixed unsigned key. Every getter passes its
 * key to TryGetText on the StringTable object reached through Instance, and returns the text it
 * gets back when the call reports success. When the lookup reports failure, the getter returns its
 * own property name as a literal, so an absent entry shows on screen as its identifier instead of
 * as a blank or an exception. Nothing is cached or shared between properties, so each read is a
 * separate lookup against whatever the table holds at that moment.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Every property below has the same shape: a get-only static accessor, one literal
            /// key, and a fallback literal that spells the property's own name. A copied block must
            /// have both literals changed along with the name. If only the name is changed, the new
            /// property reads the old entry's text and falls back to the old identifier.
            /// </summary>
            public static string GAME_GUIDE_CONTROL
            {
                get
                {
                    // C# requires TryGetText to assign its out parameter before it returns, so
                    // declaring text without a value compiles. Its value is read only on the true
                    // branch.
                    string text;
                    // Instance is used with no check, so any getter in this class needs the
                    // singleton to be reachable when it runs. On a true result, text goes back to
                    // the caller exactly as TryGetText set it, with no trimming, formatting or
                    // substitution applied here.
                    if (Instance.TryGetText(2936552908u, out text))
                        return text;
                    // This line runs only when TryGetText returns false, and whatever it wrote
                    // into text is then discarded. For example, if key 2936552908 has no entry,
                    // the caller receives the string "GAME_GUIDE_CONTROL".
                    return "GAME_GUIDE_CONTROL";
                }
            }
            public static string GAME_INTRO_LINE_1
            {
                get
                {
                    string text;
                    // For this key, a false result makes the getter return the eighteen-character
                    // identifier "GAME_INTRO_LINE_1". Any layout sized for the looked-up text then
                    // receives that identifier instead.
                    if (Instance.TryGetText(1056615201u, out text))
                        return text;
                    return "GAME_INTRO_LINE_1";
                }
            }
            /// <summary>
            /// Nothing here derives this key from the line number in the name. A third intro line
            /// would need its own property with its own literal key and fallback.
            /// </summary>
            public static string GAME_INTRO_LINE_2
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1056615202u, out text))
                        return text;
                    return "GAME_INTRO_LINE_2";
                }
            }
            /// <summary>
            /// Each access performs a fresh TryGetText call. A caller that stores the returned
            /// string keeps that value even if a later lookup for key 2471859684 would return
            /// different text.
            /// </summary>
            public static string GAME_INTRO_SKIP_TEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2471859684u, out text))
                        return text;
                    return "GAME_INTRO_SKIP_TEXT";
                }
            }
            /// <summary>
            /// The fallback is a non-null literal, so the false branch never hands back null. What
            /// the true branch returns is whatever TryGetText placed in text, which this getter
            /// does not inspect.
            /// </summary>
            public static string GAME_INTRO_TEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(230003150u, out text))
                        return text;
                    return "GAME_INTRO_TEXT";
                }
            }
            /// <summary>
            /// With key 208807071 present, the table's text for it is returned. With it absent, the
            /// nine-character string "GAME_NAME" is returned, and callers cannot tell that case
            /// apart from an entry whose text happens to be "GAME_NAME".
            /// </summary>
            public static string GAME_NAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(208807071u, out text))
                        return text;
                    return "GAME_NAME";
                }
            }
            /// <summary>
            /// Each guide page is split into a BODYTEXT property and a TITLETEXT property with
            /// unrelated keys, here 1140837403 and 460814927. Because they are looked up
            /// separately, a page can show a resolved title above the literal
            /// "GAMEGUIDEPAGE_AMBUSH_BODYTEXT", or the reverse.
            /// </summary>
            public static string GAMEGUIDEPAGE_AMBUSH_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1140837403u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_AMBUSH_BODYTEXT";
                }
            }
            /// <summary>
            /// The title's key 460814927 is lower than the body's key 1140837403, while other pages
            /// below have the order reversed. Code that pairs titles with bodies has to go through
            /// the property names, not through any ordering of the keys.
            /// </summary>
            public static string GAMEGUIDEPAGE_AMBUSH_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(460814927u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_AMBUSH_TITLETEXT";
                }
            }
            /// <summary>
            /// Renaming this property does not change the quoted fallback below it. The name and
            /// the literal have to be edited together, or a missing entry will show a name that no
            /// longer exists in code.
            /// </summary>
            public static string GAMEGUIDEPAGE_ARMELLIANDICE_BODYTEXT
            {
                get
                {
                    string text;
                    // Editing this literal key so it no longer matches a table entry does not fail
                    // at compile time. Every read then takes the false branch and shows
                    // "GAMEGUIDEPAGE_ARMELLIANDICE_BODYTEXT".
                    if (Instance.TryGetText(2305457861u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_ARMELLIANDICE_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_ARMELLIANDICE_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(238584377u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_ARMELLIANDICE_TITLETEXT";
                }
            }
            /// <summary>
            /// The key 3362335428 is the only link between this property and its table text. Two
            /// properties given the same literal would return the same text and differ only in
            /// their fallback.
            /// </summary>
            public static string GAMEGUIDEPAGE_BANES_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3362335428u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_BANES_BODYTEXT";
                }
            }
            /// <summary>
            /// Example: if TryGetText(755805720u, out text) returns true, the caller gets text as
            /// is. If it returns false, the caller gets "GAMEGUIDEPAGE_BANES_TITLETEXT".
            /// </summary>
            public static string GAMEGUIDEPAGE_BANES_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(755805720u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_BANES_TITLETEXT";
                }
            }
            /// <summary>
            /// The body key 4187468561 and title key 2215395333 have no arithmetic link that code
            /// could compute one from the other. Each half of the page needs its own literal.
            /// </summary>
            public static string GAMEGUIDEPAGE_BUFFS_BODYTEXT
            {
                get
                {
                    string text;
                    // 4187468561 is above int.MaxValue (2147483647), so it fits only an unsigned
                    // 32-bit value. Moving it into an int would need an unchecked cast, which
                    // would change its sign and no longer match this key.
                    if (Instance.TryGetText(4187468561u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_BUFFS_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_BUFFS_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2215395333u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_BUFFS_TITLETEXT";
                }
            }
            /// <summary>
            /// Each read costs one TryGetText call. A screen that reads this property on every
            /// frame repeats the lookup on every frame, unless it holds on to the returned string.
            /// </summary>
            public static string GAMEGUIDEPAGE_BURNINGCARDS_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1364249661u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_BURNINGCARDS_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_BURNINGCARDS_TITLETEXT
            {
                get
                {
                    string text;
                    // 3538452145 likewise exceeds int.MaxValue by 1390968498. It stays valid only
                    // because the parameter it is passed to is unsigned.
                    if (Instance.TryGetText(3538452145u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_BURNINGCARDS_TITLETEXT";
                }
            }
            /// <summary>
            /// Example: a guide screen showing only this page's title and body makes two lookups,
            /// with keys 2551096369 and 4049687845. Either one can fall back independently of the
            /// other.
            /// </summary>
            public static string GAMEGUIDEPAGE_COMBAT_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2551096369u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_COMBAT_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_COMBAT_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(4049687845u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_COMBAT_TITLETEXT";
                }
            }
            /// <summary>
            /// The getter has no setter, so callers cannot override this text through the property.
            /// Any change has to happen in what TryGetText returns for key 3370854412.
            /// </summary>
            public static string GAMEGUIDEPAGE_ENDGAME_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3370854412u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_ENDGAME_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_ENDGAME_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1036932192u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_ENDGAME_TITLETEXT";
                }
            }
            /// <summary>
            /// The fallback literal is the exact property name, including its underscores and upper
            /// case. A test that compares a displayed string with the property name can therefore
            /// detect that key 2347705868 was not found.
            /// </summary>
            public static string GAMEGUIDEPAGE_EQUIPCARDS_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2347705868u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_EQUIPCARDS_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_EQUIPCARDS_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1632768608u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_EQUIPCARDS_TITLETEXT";
                }
            }
            /// <summary>
            /// Example: when key 3316775482 is absent, this returns
            /// "GAMEGUIDEPAGE_EXPLORE_BODYTEXT", thirty characters long. That is often much shorter
            /// than body text, so a text box sized to its content will shrink accordingly.
            /// </summary>
            public static string GAMEGUIDEPAGE_EXPLORE_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3316775482u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_EXPLORE_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_EXPLORE_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3547294798u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_EXPLORE_TITLETEXT";
                }
            }
            /// <summary>
            /// The getter never reads a second key or a different table when its key fails. The
            /// only fallback is the literal identifier, so there is no chain of lookups to debug.
            /// </summary>
            public static string GAMEGUIDEPAGE_KINGSDEC_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(923545027u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_KINGSDEC_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_KINGSDEC_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1880101111u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_KINGSDEC_TITLETEXT";
                }
            }
            /// <summary>
            /// This page's body key 4236977098 and title key 3849177054 are both above
            /// int.MaxValue. Both depend on the unsigned parameter in the same way as the keys
            /// noted earlier.
            /// </summary>
            public static string GAMEGUIDEPAGE_KINGSGUARD_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(4236977098u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_KINGSGUARD_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_KINGSGUARD_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3849177054u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_KINGSGUARD_TITLETEXT";
                }
            }
            /// <summary>
            /// Example: TryGetText(3528317436u, out text) returning true with text set to a value
            /// makes the getter return that same value. Returning false makes the getter return
            /// "GAMEGUIDEPAGE_MAGIC_BODYTEXT".
            /// </summary>
            public static string GAMEGUIDEPAGE_MAGIC_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3528317436u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_MAGIC_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_MAGIC_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1938244688u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_MAGIC_TITLETEXT";
                }
            }
            /// <summary>
            /// Every property in this class is static, so callers reach it as
            /// StringTable.Strings.GAMEGUIDEPAGE_MOVEMENT_BODYTEXT without an instance. The lookup
            /// still goes through the single object exposed by Instance.
            /// </summary>
            public static string GAMEGUIDEPAGE_MOVEMENT_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2473129638u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_MOVEMENT_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_MOVEMENT_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1476785722u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_MOVEMENT_TITLETEXT";
                }
            }
            /// <summary>
            /// Adding a new guide page means adding two properties here, body and title, each with
            /// its own key literal and its own fallback literal matching its name.
            /// </summary>
            public static string GAMEGUIDEPAGE_PALACE_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(4076114657u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_PALACE_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_PALACE_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2835683797u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_PALACE_TITLETEXT";
                }
            }
            /// <summary>
            /// The PERILS and PLAYINGPERILS pages use four separate keys. The shared word in their
            /// names does not link their lookups, so one page's entries can be missing while the
            /// other's resolve.
            /// </summary>
            public static string GAMEGUIDEPAGE_PERILS_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(748743818u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_PERILS_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_PERILS_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(406628510u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_PERILS_TITLETEXT";
                }
            }
            /// <summary>
            /// Example: with key 2573999454 absent and key 510522354 present, the body shows
            /// "GAMEGUIDEPAGE_PLAYINGPERILS_BODYTEXT" under a resolved title.
            /// </summary>
            public static string GAMEGUIDEPAGE_PLAYINGPERILS_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2573999454u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_PLAYINGPERILS_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_PLAYINGPERILS_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(510522354u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_PLAYINGPERILS_TITLETEXT";
                }
            }
            /// <summary>
            /// The returned string is not combined with any other property's text here. A page that
            /// joins title and body does the joining in the caller, after both lookups.
            /// </summary>
            public static string GAMEGUIDEPAGE_PRESTIGE_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3818532254u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_PRESTIGE_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_PRESTIGE_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2925399090u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_PRESTIGE_TITLETEXT";
                }
            }
            /// <summary>
            /// Key 3245728368 for the body and key 1202740036 for the title are each checked on
            /// their own. A false result for one has no effect on the other.
            /// </summary>
            public static string GAMEGUIDEPAGE_ROT_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3245728368u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_ROT_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_ROT_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1202740036u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_ROT_TITLETEXT";
                }
            }
            /// <summary>
            /// The body key 386503683 is one of the smaller keys in this class, but size carries no
            /// meaning in this code. Only an exact match in TryGetText matters.
            /// </summary>
            public static string GAMEGUIDEPAGE_ROUTING_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(386503683u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_ROUTING_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_ROUTING_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1337605943u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_ROUTING_TITLETEXT";
                }
            }
            /// <summary>
            /// Example: if the table has key 800200690 but not 2104705286, a caller gets looked-up
            /// body text and the literal title "GAMEGUIDEPAGE_SPIRITSTONES_TITLETEXT".
            /// </summary>
            public static string GAMEGUIDEPAGE_SPIRITSTONES_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(800200690u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_SPIRITSTONES_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_SPIRITSTONES_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2104705286u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_SPIRITSTONES_TITLETEXT";
                }
            }
            /// <summary>
            /// This is the last guide-page body property. From GM_BANE_CONFIG_NAME onward the names
            /// change prefix, but the lookup and fallback stay the same.
            /// </summary>
            public static string GAMEGUIDEPAGE_TILES_BODYTEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(201247068u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_TILES_BODYTEXT";
                }
            }
            public static string GAMEGUIDEPAGE_TILES_TITLETEXT
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3814072240u, out text))
                        return text;
                    return "GAMEGUIDEPAGE_TILES_TITLETEXT";
                }
            }
            /// <summary>
            /// The GM_ properties return headings through the same TryGetText call. Only their key
            /// and fallback literals differ from the entries above.
            /// </summary>
            public static string GM_BANE_CONFIG_NAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1900688355u, out text))
                        return text;
                    return "GM_BANE_CONFIG_NAME";
                }
            }
            /// <summary>
            /// Example: a missing key 943981939 yields "GM_GAME_LENGTH_NAME". A settings screen
            /// built from these properties would show that identifier as the heading.
            /// </summary>
            public static string GM_GAME_LENGTH_NAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(943981939u, out text))
                        return text;
                    return "GM_GAME_LENGTH_NAME";
                }
            }
            public static string GM_HERO_BODY_NAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(313309363u, out text))
                        return text;
                    return "GM_HERO_BODY_NAME";
                }
            }
            public static string GM_HERO_ROT_NAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(678643098u, out text))
                        return text;
                    return "GM_HERO_ROT_NAME";
                }
            }
            public static string GM_KG_CONFIG_NAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3706767871u, out text))
                        return text;
                    return "GM_KG_CONFIG_NAME";
                }
            }
            public static string GM_MAP_NAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3058812502u, out text))
                        return text;
                    return "GM_MAP_NAME";
                }
            }
            public static string GM_MAP_STYLE_NAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1700035302u, out text))
                        return text;
                    return "GM_MAP_STYLE_NAME";
                }
            }
            /// <summary>
            /// Each setting heading is a separate lookup from its option labels below. A heading
            /// can resolve while the labels for its choices fall back, or the other way round.
            /// </summary>
            public static string GM_QUICK_AI_TURNS_NAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2887258905u, out text))
                        return text;
                    return "GM_QUICK_AI_TURNS_NAME";
                }
            }
            public static string GM_TIMERS_NAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2522697740u, out text))
                        return text;
                    return "GM_TIMERS_NAME";
                }
            }
            /// <summary>
            /// The off and on choices each have a DESCRIPTION and an OPTIONNAME, giving four keys
            /// in total. Any subset of the four can fall back to its own identifier while the rest
            /// resolve.
            /// </summary>
            public static string GMB_QUICK_AI_TURNS_OFF_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1164236312u, out text))
                        return text;
                    return "GMB_QUICK_AI_TURNS_OFF_DESCRIPTION";
                }
            }
            public static string GMB_QUICK_AI_TURNS_OFF_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3944887534u, out text))
                        return text;
                    return "GMB_QUICK_AI_TURNS_OFF_OPTIONNAME";
                }
            }
            public static string GMB_QUICK_AI_TURNS_ON_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1220072186u, out text))
                        return text;
                    return "GMB_QUICK_AI_TURNS_ON_DESCRIPTION";
                }
            }
            /// <summary>
            /// Picking between the on and off labels is not done here. A caller that holds a flag
            /// must choose which of these properties to read.
            /// </summary>
            public static string GMB_QUICK_AI_TURNS_ON_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1603870096u, out text))
                        return text;
                    return "GMB_QUICK_AI_TURNS_ON_OPTIONNAME";
                }
            }
            /// <summary>
            /// GMCC_ options can come as a DESCRIPTION, a LONGNAME and an OPTIONNAME, each with its
            /// own key. A caller that shows short and long names for the same option makes two
            /// independent lookups.
            /// </summary>
            public static string GMCC_ARMOURED_KG_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(221445553u, out text))
                        return text;
                    return "GMCC_ARMOURED_KG_DESCRIPTION";
                }
            }
            public static string GMCC_ARMOURED_KG_LONGNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1067798014u, out text))
                        return text;
                    return "GMCC_ARMOURED_KG_LONGNAME";
                }
            }
            public static string GMCC_ARMOURED_KG_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1703759207u, out text))
                        return text;
                    return "GMCC_ARMOURED_KG_OPTIONNAME";
                }
            }
            /// <summary>
            /// The DEFAULT option blocks here consist of a DESCRIPTION and an OPTIONNAME only.
            /// Their lookup is otherwise identical to the three-part blocks around them.
            /// </summary>
            public static string GMCC_DEFAULT_BANE_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(4219019899u, out text))
                        return text;
                    return "GMCC_DEFAULT_BANE_DESCRIPTION";
                }
            }
            public static string GMCC_DEFAULT_BANE_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3386704113u, out text))
                        return text;
                    return "GMCC_DEFAULT_BANE_OPTIONNAME";
                }
            }
            public static string GMCC_DEFAULT_KG_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2962908695u, out text))
                        return text;
                    return "GMCC_DEFAULT_KG_DESCRIPTION";
                }
            }
            public static string GMCC_DEFAULT_KG_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3218489613u, out text))
                        return text;
                    return "GMCC_DEFAULT_KG_OPTIONNAME";
                }
            }
            /// <summary>
            /// Example: reading GMCC_DIRE_BANE_DESCRIPTION, GMCC_DIRE_BANE_LONGNAME and
            /// GMCC_DIRE_BANE_OPTIONNAME makes three TryGetText calls, with keys 4250364410,
            /// 4182439655 and 524342416.
            /// </summary>
            public static string GMCC_DIRE_BANE_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(4250364410u, out text))
                        return text;
                    return "GMCC_DIRE_BANE_DESCRIPTION";
                }
            }
            public static string GMCC_DIRE_BANE_LONGNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(4182439655u, out text))
                        return text;
                    return "GMCC_DIRE_BANE_LONGNAME";
                }
            }
            public static string GMCC_DIRE_BANE_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(524342416u, out text))
                        return text;
                    return "GMCC_DIRE_BANE_OPTIONNAME";
                }
            }
            /// <summary>
            /// The digit in HERO_BODY_1 is part of the identifier only. Nothing here computes a key
            /// from it, so a fourth variant needs new properties with their own literal keys.
            /// </summary>
            public static string GMCC_HERO_BODY_1_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(134298828u, out text))
                        return text;
                    return "GMCC_HERO_BODY_1_DESCRIPTION";
                }
            }
            public static string GMCC_HERO_BODY_1_LONGNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(47147769u, out text))
                        return text;
                    return "GMCC_HERO_BODY_1_LONGNAME";
                }
            }
            public static string GMCC_HERO_BODY_1_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2612172066u, out text))
                        return text;
                    return "GMCC_HERO_BODY_1_OPTIONNAME";
                }
            }
            /// <summary>
            /// Variant 2 is looked up with keys 1465927245, 114949146 and 3433427587. A caller
            /// selecting a variant by number has to map that number to these properties itself.
            /// </summary>
            public static string GMCC_HERO_BODY_2_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1465927245u, out text))
                        return text;
                    return "GMCC_HERO_BODY_2_DESCRIPTION";
                }
            }
            public static string GMCC_HERO_BODY_2_LONGNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(114949146u, out text))
                        return text;
                    return "GMCC_HERO_BODY_2_LONGNAME";
                }
            }
            public static string GMCC_HERO_BODY_2_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3433427587u, out text))
                        return text;
                    return "GMCC_HERO_BODY_2_OPTIONNAME";
                }
            }
            public static string GMCC_HERO_BODY_3_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2797555662u, out text))
                        return text;
                    return "GMCC_HERO_BODY_3_DESCRIPTION";
                }
            }
            public static string GMCC_HERO_BODY_3_LONGNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(182750523u, out text))
                        return text;
                    return "GMCC_HERO_BODY_3_LONGNAME";
                }
            }
            public static string GMCC_HERO_BODY_3_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(4254683108u, out text))
                        return text;
                    return "GMCC_HERO_BODY_3_OPTIONNAME";
                }
            }
            /// <summary>
            /// The default hero body option has a DESCRIPTION and an OPTIONNAME but no LONGNAME
            /// property in this block. A caller showing a long name for it has to use something
            /// other than a property here.
            /// </summary>
            public static string GMCC_HERO_BODY_DEFAULT_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(965533408u, out text))
                        return text;
                    return "GMCC_HERO_BODY_DEFAULT_DESCRIPTION";
                }
            }
            public static string GMCC_HERO_BODY_DEFAULT_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(4069016758u, out text))
                        return text;
                    return "GMCC_HERO_BODY_DEFAULT_OPTIONNAME";
                }
            }
            /// <summary>
            /// The single numbered rot variant follows the same three-part pattern as the numbered
            /// hero body variants, with its own keys 80359635, 3884614752 and 2610537545.
            /// </summary>
            public static string GMCC_HERO_ROT_1_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(80359635u, out text))
                        return text;
                    return "GMCC_HERO_ROT_1_DESCRIPTION";
                }
            }
            public static string GMCC_HERO_ROT_1_LONGNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3884614752u, out text))
                        return text;
                    return "GMCC_HERO_ROT_1_LONGNAME";
                }
            }
            public static string GMCC_HERO_ROT_1_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2610537545u, out text))
                        return text;
                    return "GMCC_HERO_ROT_1_OPTIONNAME";
                }
            }
            public static string GMCC_HERO_ROT_DEFAULT_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1226079271u, out text))
                        return text;
                    return "GMCC_HERO_ROT_DEFAULT_DESCRIPTION";
                }
            }
            public static string GMCC_HERO_ROT_DEFAULT_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1734202653u, out text))
                        return text;
                    return "GMCC_HERO_ROT_DEFAULT_OPTIONNAME";
                }
            }
            /// <summary>
            /// The KING_BODY options DEFAULT, HIGH, LOW, VHIGH and VLOW are unrelated properties.
            /// No ordering between them is expressed in code, so any ranking is up to the caller.
            /// </summary>
            public static string GMCC_KING_BODY_DEFAULT_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(4283869403u, out text))
                        return text;
                    return "GMCC_KING_BODY_DEFAULT_DESCRIPTION";
                }
            }
            public static string GMCC_KING_BODY_DEFAULT_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2868067153u, out text))
                        return text;
                    return "GMCC_KING_BODY_DEFAULT_OPTIONNAME";
                }
            }
            /// <summary>
            /// Example: a false result for key 3062983478 makes this return
            /// "GMCC_KING_BODY_HIGH_DESCRIPTION". Its LONGNAME and OPTIONNAME may still resolve
            /// through their own keys.
            /// </summary>
            public static string GMCC_KING_BODY_HIGH_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3062983478u, out text))
                        return text;
                    return "GMCC_KING_BODY_HIGH_DESCRIPTION";
                }
            }
            public static string GMCC_KING_BODY_HIGH_LONGNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(4143325603u, out text))
                        return text;
                    return "GMCC_KING_BODY_HIGH_LONGNAME";
                }
            }
            public static string GMCC_KING_BODY_HIGH_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(878812748u, out text))
                        return text;
                    return "GMCC_KING_BODY_HIGH_OPTIONNAME";
                }
            }
            public static string GMCC_KING_BODY_LOW_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2611535464u, out text))
                        return text;
                    return "GMCC_KING_BODY_LOW_DESCRIPTION";
                }
            }
            public static string GMCC_KING_BODY_LOW_LONGNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2968850965u, out text))
                        return text;
                    return "GMCC_KING_BODY_LOW_LONGNAME";
                }
            }
            public static string GMCC_KING_BODY_LOW_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1776186174u, out text))
                        return text;
                    return "GMCC_KING_BODY_LOW_OPTIONNAME";
                }
            }
            /// <summary>
            /// VHIGH's three keys, 3994299884, 2160259097 and 1687937602, are checked separately
            /// from HIGH's. A table entry present for one level says nothing about another level.
            /// </summary>
            public static string GMCC_KING_BODY_VHIGH_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3994299884u, out text))
                        return text;
                    return "GMCC_KING_BODY_VHIGH_DESCRIPTION";
                }
            }
            public static string GMCC_KING_BODY_VHIGH_LONGNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(2160259097u, out text))
                        return text;
                    return "GMCC_KING_BODY_VHIGH_LONGNAME";
                }
            }
            public static string GMCC_KING_BODY_VHIGH_OPTIONNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1687937602u, out text))
                        return text;
                    return "GMCC_KING_BODY_VHIGH_OPTIONNAME";
                }
            }
            public static string GMCC_KING_BODY_VLOW_DESCRIPTION
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(3420660318u, out text))
                        return text;
                    return "GMCC_KING_BODY_VLOW_DESCRIPTION";
                }
            }
            /// <summary>
            /// This is the final property in the class. Like every property above it, it returns
            /// the looked-up text for key 1216801227 when TryGetText succeeds, and the literal
            /// "GMCC_KING_BODY_VLOW_LONGNAME" when it fails.
            /// </summary>
            public static string GMCC_KING_BODY_VLOW_LONGNAME
            {
                get
                {
                    string text;
                    if (Instance.TryGetText(1216801227u, out text))
                        return text;
                    return "GMCC_KING_BODY_VLOW_LONGNAME";
                }
            }
        }
    }
}
