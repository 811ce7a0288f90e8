/*
 * Exposes localized text for accolade and achievement entries as static, read-only properties,
 * each of which looks up one fixed numeric key in the StringTable singleton. Every getter follows
 * the same path: it calls Instance.TryGetText with its key and returns the text that call produced
 * when it reports success. Otherwise it returns a literal copy of the property's own name. Nothing
 * is cached, so each read repeats the lookup and reflects whatever the table holds at that moment.
 * Because both classes are declared partial, these properties can be combined with further members
 * of the same classes.
 */
using RaldeRa.UnityCommon;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings {
            /// <summary>
            /// Trace of one read: TryGetText is asked for key 1309257922, and if it returns true,
            /// the string it wrote into s is returned as is. If it returns false, s is ignored
            /// whatever it holds, and the caller gets the literal
            /// ACCOLADE_MOSTROTGIVENTOOTHERS_FEMALE. A missing entry therefore shows up as its
            /// identifier rather than as an exception from this getter.
            /// </summary>
            public static string ACCOLADE_MOSTROTGIVENTOOTHERS_FEMALE { get { string s; if (Instance.TryGetText(1309257922u, out s)) { return s; } return "ACCOLADE_MOSTROTGIVENTOOTHERS_FEMALE"; } }
            /// <summary>
            /// The _MALE and _FEMALE variants of one accolade have separate keys and separate table
            /// entries, and nothing here chooses between them, so the caller must read the one it
            /// needs. Here the male form uses key 2103577591, which is unrelated to the female key
            /// above.
            /// </summary>
            public static string ACCOLADE_MOSTROTGIVENTOOTHERS_MALE { get { string s; if (Instance.TryGetText(2103577591u, out s)) { return s; } return "ACCOLADE_MOSTROTGIVENTOOTHERS_MALE"; } }
            public static string ACCOLADE_MOSTSETTLEMENTSCAPTURED_FEMALE { get { string s; if (Instance.TryGetText(1480250892u, out s)) { return s; } return "ACCOLADE_MOSTSETTLEMENTSCAPTURED_FEMALE"; } }
            public static string ACCOLADE_MOSTSETTLEMENTSCAPTURED_MALE { get { string s; if (Instance.TryGetText(2912245441u, out s)) { return s; } return "ACCOLADE_MOSTSETTLEMENTSCAPTURED_MALE"; } }
            public static string ACCOLADE_MOSTSPELLKILLS_FEMALE { get { string s; if (Instance.TryGetText(4050193659u, out s)) { return s; } return "ACCOLADE_MOSTSPELLKILLS_FEMALE"; } }
            public static string ACCOLADE_MOSTSPELLKILLS_MALE { get { string s; if (Instance.TryGetText(4003137008u, out s)) { return s; } return "ACCOLADE_MOSTSPELLKILLS_MALE"; } }
            public static string ACCOLADE_MOSTSPELLPERILSPLAYED_FEMALE { get { string s; if (Instance.TryGetText(1422629098u, out s)) { return s; } return "ACCOLADE_MOSTSPELLPERILSPLAYED_FEMALE"; } }
            public static string ACCOLADE_MOSTSPELLPERILSPLAYED_MALE { get { string s; if (Instance.TryGetText(3334195743u, out s)) { return s; } return "ACCOLADE_MOSTSPELLPERILSPLAYED_MALE"; } }
            /// <summary>
            /// Lookup goes by the number alone; the property name and the fallback literal play no
            /// part in finding the text. Changing the key 2318089888 points this getter at a
            /// different table entry even if the name stays the same.
            /// </summary>
            public static string ACCOLADE_MOSTTILESWALKEDACROSS_FEMALE { get { string s; if (Instance.TryGetText(2318089888u, out s)) { return s; } return "ACCOLADE_MOSTTILESWALKEDACROSS_FEMALE"; } }
            public static string ACCOLADE_MOSTTILESWALKEDACROSS_MALE { get { string s; if (Instance.TryGetText(2506787413u, out s)) { return s; } return "ACCOLADE_MOSTTILESWALKEDACROSS_MALE"; } }
            /// <summary>
            /// The fallback literal is written separately from the property name. Renaming this
            /// property without editing its literal would leave it returning the old name after a
            /// failed lookup, and the two would no longer match.
            /// </summary>
            public static string ACCOLADE_MOSTTRICKERYKILLS_FEMALE { get { string s; if (Instance.TryGetText(1301840904u, out s)) { return s; } return "ACCOLADE_MOSTTRICKERYKILLS_FEMALE"; } }
            public static string ACCOLADE_MOSTTRICKERYKILLS_MALE { get { string s; if (Instance.TryGetText(3799471549u, out s)) { return s; } return "ACCOLADE_MOSTTRICKERYKILLS_MALE"; } }
            public static string ACCOLADE_MOSTTRICKERYPERILSPLAYED_FEMALE { get { string s; if (Instance.TryGetText(3748069207u, out s)) { return s; } return "ACCOLADE_MOSTTRICKERYPERILSPLAYED_FEMALE"; } }
            public static string ACCOLADE_MOSTTRICKERYPERILSPLAYED_MALE { get { string s; if (Instance.TryGetText(3430986060u, out s)) { return s; } return "ACCOLADE_MOSTTRICKERYPERILSPLAYED_MALE"; } }
            public static string ACCOLADE_MOSTWOUNDSHEALED_FEMALE { get { string s; if (Instance.TryGetText(1642984287u, out s)) { return s; } return "ACCOLADE_MOSTWOUNDSHEALED_FEMALE"; } }
            public static string ACCOLADE_MOSTWOUNDSHEALED_MALE { get { string s; if (Instance.TryGetText(4213900116u, out s)) { return s; } return "ACCOLADE_MOSTWOUNDSHEALED_MALE"; } }
            /// <summary>
            /// The key 23283107 is written with fewer digits than most others here, but the u
            /// suffix still makes it a uint literal. Every key in this file carries that suffix, so
            /// each one is passed to TryGetText as an unsigned value.
            /// </summary>
            public static string ACCOLADE_NOHEROKILLS_FEMALE { get { string s; if (Instance.TryGetText(23283107u, out s)) { return s; } return "ACCOLADE_NOHEROKILLS_FEMALE"; } }
            public static string ACCOLADE_NOHEROKILLS_MALE { get { string s; if (Instance.TryGetText(501150872u, out s)) { return s; } return "ACCOLADE_NOHEROKILLS_MALE"; } }
            /// <summary>
            /// When TryGetText succeeds, its output is returned without any check, so whatever it
            /// produced, including an empty string, reaches the caller unchanged. Only a false
            /// result switches the getter to the literal.
            /// </summary>
            public static string ACCOLADE_NONE_FEMALE { get { string s; if (Instance.TryGetText(221494921u, out s)) { return s; } return "ACCOLADE_NONE_FEMALE"; } }
            public static string ACCOLADE_NONE_MALE { get { string s; if (Instance.TryGetText(2303720446u, out s)) { return s; } return "ACCOLADE_NONE_MALE"; } }
            public static string ACCOLADE_NOSPELLSCAST_FEMALE { get { string s; if (Instance.TryGetText(3265313108u, out s)) { return s; } return "ACCOLADE_NOSPELLSCAST_FEMALE"; } }
            public static string ACCOLADE_NOSPELLSCAST_MALE { get { string s; if (Instance.TryGetText(622446601u, out s)) { return s; } return "ACCOLADE_NOSPELLSCAST_MALE"; } }
            public static string ACCOLADE_NOTRICKERYCARDSPLAYED_FEMALE { get { string s; if (Instance.TryGetText(2663917103u, out s)) { return s; } return "ACCOLADE_NOTRICKERYCARDSPLAYED_FEMALE"; } }
            public static string ACCOLADE_NOTRICKERYCARDSPLAYED_MALE { get { string s; if (Instance.TryGetText(4147790372u, out s)) { return s; } return "ACCOLADE_NOTRICKERYCARDSPLAYED_MALE"; } }
            /// <summary>
            /// The two numbered squire variants for each gender are separate properties whose keys
            /// are one apart, 1209378306 and 1209378307 here. Swapping the keys would still compile
            /// and would still fall back to correct-looking names, so a mix-up would only show in
            /// the text the table returns.
            /// </summary>
            public static string ACCOLADE_SQUIRE_FEMALE_1 { get { string s; if (Instance.TryGetText(1209378306u, out s)) { return s; } return "ACCOLADE_SQUIRE_FEMALE_1"; } }
            public static string ACCOLADE_SQUIRE_FEMALE_2 { get { string s; if (Instance.TryGetText(1209378307u, out s)) { return s; } return "ACCOLADE_SQUIRE_FEMALE_2"; } }
            /// <summary>
            /// The male squire pair follows the same pattern, with keys 3362344567 and 3362344568
            /// kept in the same order as the numbered names.
            /// </summary>
            public static string ACCOLADE_SQUIRE_MALE_1 { get { string s; if (Instance.TryGetText(3362344567u, out s)) { return s; } return "ACCOLADE_SQUIRE_MALE_1"; } }
            public static string ACCOLADE_SQUIRE_MALE_2 { get { string s; if (Instance.TryGetText(3362344568u, out s)) { return s; } return "ACCOLADE_SQUIRE_MALE_2"; } }
            public static string ACCOLADE_ZERODEATHS_FEMALE { get { string s; if (Instance.TryGetText(2919808530u, out s)) { return s; } return "ACCOLADE_ZERODEATHS_FEMALE"; } }
            public static string ACCOLADE_ZERODEATHS_MALE { get { string s; if (Instance.TryGetText(547194183u, out s)) { return s; } return "ACCOLADE_ZERODEATHS_MALE"; } }
            /// <summary>
            /// From here the entries are achievements numbered upward from 001, each with a
            /// DESCRIPTION and a TITLE property holding keys that are unrelated to each other; for
            /// 001 they are 2969578868 and 2127128722. Callers wanting both must read two
            /// properties, and each one does its own lookup.
            /// </summary>
            public static string ACH_100_001_DESCRIPTION { get { string s; if (Instance.TryGetText(2969578868u, out s)) { return s; } return "ACH_100_001_DESCRIPTION"; } }
            public static string ACH_100_001_TITLE { get { string s; if (Instance.TryGetText(2127128722u, out s)) { return s; } return "ACH_100_001_TITLE"; } }
            /// <summary>
            /// Reading a property twice calls TryGetText twice. If the table's contents change
            /// between reads, the second read can return different text, because nothing is stored
            /// in this class.
            /// </summary>
            public static string ACH_100_002_DESCRIPTION { get { string s; if (Instance.TryGetText(6239989u, out s)) { return s; } return "ACH_100_002_DESCRIPTION"; } }
            public static string ACH_100_002_TITLE { get { string s; if (Instance.TryGetText(3418596691u, out s)) { return s; } return "ACH_100_002_TITLE"; } }
            public static string ACH_100_003_DESCRIPTION { get { string s; if (Instance.TryGetText(1337868406u, out s)) { return s; } return "ACH_100_003_DESCRIPTION"; } }
            public static string ACH_100_003_TITLE { get { string s; if (Instance.TryGetText(415097364u, out s)) { return s; } return "ACH_100_003_TITLE"; } }
            public static string ACH_100_004_DESCRIPTION { get { string s; if (Instance.TryGetText(2669496823u, out s)) { return s; } return "ACH_100_004_DESCRIPTION"; } }
            public static string ACH_100_004_TITLE { get { string s; if (Instance.TryGetText(1706565333u, out s)) { return s; } return "ACH_100_004_TITLE"; } }
            /// <summary>
            /// Because Instance is read inside each getter, a property can only return table text
            /// once the singleton is reachable; this class holds no reference of its own.
            /// </summary>
            public static string ACH_100_005_DESCRIPTION { get { string s; if (Instance.TryGetText(4001125240u, out s)) { return s; } return "ACH_100_005_DESCRIPTION"; } }
            public static string ACH_100_005_TITLE { get { string s; if (Instance.TryGetText(2998033302u, out s)) { return s; } return "ACH_100_005_TITLE"; } }
            public static string ACH_100_006_DESCRIPTION { get { string s; if (Instance.TryGetText(1037786361u, out s)) { return s; } return "ACH_100_006_DESCRIPTION"; } }
            public static string ACH_100_006_TITLE { get { string s; if (Instance.TryGetText(4289501271u, out s)) { return s; } return "ACH_100_006_TITLE"; } }
            public static string ACH_100_007_DESCRIPTION { get { string s; if (Instance.TryGetText(2369414778u, out s)) { return s; } return "ACH_100_007_DESCRIPTION"; } }
            public static string ACH_100_007_TITLE { get { string s; if (Instance.TryGetText(1286001944u, out s)) { return s; } return "ACH_100_007_TITLE"; } }
            public static string ACH_100_008_DESCRIPTION { get { string s; if (Instance.TryGetText(3701043195u, out s)) { return s; } return "ACH_100_008_DESCRIPTION"; } }
            public static string ACH_100_008_TITLE { get { string s; if (Instance.TryGetText(2577469913u, out s)) { return s; } return "ACH_100_008_TITLE"; } }
            public static string ACH_100_009_DESCRIPTION { get { string s; if (Instance.TryGetText(737704316u, out s)) { return s; } return "ACH_100_009_DESCRIPTION"; } }
            public static string ACH_100_009_TITLE { get { string s; if (Instance.TryGetText(3868937882u, out s)) { return s; } return "ACH_100_009_TITLE"; } }
            /// <summary>
            /// Numbering moves from 009 to 010 only in the zero-padded names. The keys do not
            /// follow the numbering, as 2632015252 here after 737704316 for 009 shows, so a new
            /// entry needs its own key rather than one derived from a neighbour.
            /// </summary>
            public static string ACH_100_010_DESCRIPTION { get { string s; if (Instance.TryGetText(2632015252u, out s)) { return s; } return "ACH_100_010_DESCRIPTION"; } }
            public static string ACH_100_010_TITLE { get { string s; if (Instance.TryGetText(504430770u, out s)) { return s; } return "ACH_100_010_TITLE"; } }
            public static string ACH_100_011_DESCRIPTION { get { string s; if (Instance.TryGetText(3963643669u, out s)) { return s; } return "ACH_100_011_DESCRIPTION"; } }
            public static string ACH_100_011_TITLE { get { string s; if (Instance.TryGetText(1795898739u, out s)) { return s; } return "ACH_100_011_TITLE"; } }
            public static string ACH_100_012_DESCRIPTION { get { string s; if (Instance.TryGetText(1000304790u, out s)) { return s; } return "ACH_100_012_DESCRIPTION"; } }
            public static string ACH_100_012_TITLE { get { string s; if (Instance.TryGetText(3087366708u, out s)) { return s; } return "ACH_100_012_TITLE"; } }
            public static string ACH_100_013_DESCRIPTION { get { string s; if (Instance.TryGetText(2331933207u, out s)) { return s; } return "ACH_100_013_DESCRIPTION"; } }
            public static string ACH_100_013_TITLE { get { string s; if (Instance.TryGetText(83867381u, out s)) { return s; } return "ACH_100_013_TITLE"; } }
            public static string ACH_100_014_DESCRIPTION { get { string s; if (Instance.TryGetText(3663561624u, out s)) { return s; } return "ACH_100_014_DESCRIPTION"; } }
            public static string ACH_100_014_TITLE { get { string s; if (Instance.TryGetText(1375335350u, out s)) { return s; } return "ACH_100_014_TITLE"; } }
            public static string ACH_100_015_DESCRIPTION { get { string s; if (Instance.TryGetText(700222745u, out s)) { return s; } return "ACH_100_015_DESCRIPTION"; } }
            public static string ACH_100_015_TITLE { get { string s; if (Instance.TryGetText(2666803319u, out s)) { return s; } return "ACH_100_015_TITLE"; } }
            public static string ACH_100_016_DESCRIPTION { get { string s; if (Instance.TryGetText(2031851162u, out s)) { return s; } return "ACH_100_016_DESCRIPTION"; } }
            public static string ACH_100_016_TITLE { get { string s; if (Instance.TryGetText(3958271288u, out s)) { return s; } return "ACH_100_016_TITLE"; } }
            public static string ACH_100_017_DESCRIPTION { get { string s; if (Instance.TryGetText(3363479579u, out s)) { return s; } return "ACH_100_017_DESCRIPTION"; } }
            public static string ACH_100_017_TITLE { get { string s; if (Instance.TryGetText(954771961u, out s)) { return s; } return "ACH_100_017_TITLE"; } }
            public static string ACH_100_018_DESCRIPTION { get { string s; if (Instance.TryGetText(400140700u, out s)) { return s; } return "ACH_100_018_DESCRIPTION"; } }
            public static string ACH_100_018_TITLE { get { string s; if (Instance.TryGetText(2246239930u, out s)) { return s; } return "ACH_100_018_TITLE"; } }
            public static string ACH_100_019_DESCRIPTION { get { string s; if (Instance.TryGetText(1731769117u, out s)) { return s; } return "ACH_100_019_DESCRIPTION"; } }
            public static string ACH_100_019_TITLE { get { string s; if (Instance.TryGetText(3537707899u, out s)) { return s; } return "ACH_100_019_TITLE"; } }
            public static string ACH_100_020_DESCRIPTION { get { string s; if (Instance.TryGetText(3626080053u, out s)) { return s; } return "ACH_100_020_DESCRIPTION"; } }
            public static string ACH_100_020_TITLE { get { string s; if (Instance.TryGetText(173200787u, out s)) { return s; } return "ACH_100_020_TITLE"; } }
            public static string ACH_100_021_DESCRIPTION { get { string s; if (Instance.TryGetText(662741174u, out s)) { return s; } return "ACH_100_021_DESCRIPTION"; } }
            /// <summary>
            /// The two properties of a pair fall back independently. A table holding the title's
            /// entry but not the description's would show real title text next to the raw
            /// identifier ACH_100_021_DESCRIPTION.
            /// </summary>
            public static string ACH_100_021_TITLE { get { string s; if (Instance.TryGetText(1464668756u, out s)) { return s; } return "ACH_100_021_TITLE"; } }
            public static string ACH_100_022_DESCRIPTION { get { string s; if (Instance.TryGetText(1994369591u, out s)) { return s; } return "ACH_100_022_DESCRIPTION"; } }
            public static string ACH_100_022_TITLE { get { string s; if (Instance.TryGetText(2756136725u, out s)) { return s; } return "ACH_100_022_TITLE"; } }
            public static string ACH_100_023_DESCRIPTION { get { string s; if (Instance.TryGetText(3325998008u, out s)) { return s; } return "ACH_100_023_DESCRIPTION"; } }
            public static string ACH_100_023_TITLE { get { string s; if (Instance.TryGetText(4047604694u, out s)) { return s; } return "ACH_100_023_TITLE"; } }
            public static string ACH_100_024_DESCRIPTION { get { string s; if (Instance.TryGetText(362659129u, out s)) { return s; } return "ACH_100_024_DESCRIPTION"; } }
            public static string ACH_100_024_TITLE { get { string s; if (Instance.TryGetText(1044105367u, out s)) { return s; } return "ACH_100_024_TITLE"; } }
            public static string ACH_100_025_DESCRIPTION { get { string s; if (Instance.TryGetText(1694287546u, out s)) { return s; } return "ACH_100_025_DESCRIPTION"; } }
            public static string ACH_100_025_TITLE { get { string s; if (Instance.TryGetText(2335573336u, out s)) { return s; } return "ACH_100_025_TITLE"; } }
            public static string ACH_100_026_DESCRIPTION { get { string s; if (Instance.TryGetText(3025915963u, out s)) { return s; } return "ACH_100_026_DESCRIPTION"; } }
            public static string ACH_100_026_TITLE { get { string s; if (Instance.TryGetText(3627041305u, out s)) { return s; } return "ACH_100_026_TITLE"; } }
            public static string ACH_100_027_DESCRIPTION { get { string s; if (Instance.TryGetText(62577084u, out s)) { return s; } return "ACH_100_027_DESCRIPTION"; } }
            public static string ACH_100_027_TITLE { get { string s; if (Instance.TryGetText(623541978u, out s)) { return s; } return "ACH_100_027_TITLE"; } }
            public static string ACH_100_028_DESCRIPTION { get { string s; if (Instance.TryGetText(1394205501u, out s)) { return s; } return "ACH_100_028_DESCRIPTION"; } }
            public static string ACH_100_028_TITLE { get { string s; if (Instance.TryGetText(1915009947u, out s)) { return s; } return "ACH_100_028_TITLE"; } }
            public static string ACH_100_029_DESCRIPTION { get { string s; if (Instance.TryGetText(2725833918u, out s)) { return s; } return "ACH_100_029_DESCRIPTION"; } }
            public static string ACH_100_029_TITLE { get { string s; if (Instance.TryGetText(3206477916u, out s)) { return s; } return "ACH_100_029_TITLE"; } }
            public static string ACH_100_030_DESCRIPTION { get { string s; if (Instance.TryGetText(325177558u, out s)) { return s; } return "ACH_100_030_DESCRIPTION"; } }
            public static string ACH_100_030_TITLE { get { string s; if (Instance.TryGetText(4136938100u, out s)) { return s; } return "ACH_100_030_TITLE"; } }
            /// <summary>
            /// These properties are read-only because they have no setter, so changing the text
            /// shown means changing the table's entry for key 1656805975, not assigning a value
            /// here.
            /// </summary>
            public static string ACH_100_031_DESCRIPTION { get { string s; if (Instance.TryGetText(1656805975u, out s)) { return s; } return "ACH_100_031_DESCRIPTION"; } }
            public static string ACH_100_031_TITLE { get { string s; if (Instance.TryGetText(1133438773u, out s)) { return s; } return "ACH_100_031_TITLE"; } }
            public static string ACH_100_032_DESCRIPTION { get { string s; if (Instance.TryGetText(2988434392u, out s)) { return s; } return "ACH_100_032_DESCRIPTION"; } }
            public static string ACH_100_032_TITLE { get { string s; if (Instance.TryGetText(2424906742u, out s)) { return s; } return "ACH_100_032_TITLE"; } }
            public static string ACH_100_033_DESCRIPTION { get { string s; if (Instance.TryGetText(25095513u, out s)) { return s; } return "ACH_100_033_DESCRIPTION"; } }
            public static string ACH_100_033_TITLE { get { string s; if (Instance.TryGetText(3716374711u, out s)) { return s; } return "ACH_100_033_TITLE"; } }
            public static string ACH_100_034_DESCRIPTION { get { string s; if (Instance.TryGetText(1356723930u, out s)) { return s; } return "ACH_100_034_DESCRIPTION"; } }
            public static string ACH_100_034_TITLE { get { string s; if (Instance.TryGetText(712875384u, out s)) { return s; } return "ACH_100_034_TITLE"; } }
            public static string ACH_100_035_DESCRIPTION { get { string s; if (Instance.TryGetText(2688352347u, out s)) { return s; } return "ACH_100_035_DESCRIPTION"; } }
            public static string ACH_100_035_TITLE { get { string s; if (Instance.TryGetText(2004343353u, out s)) { return s; } return "ACH_100_035_TITLE"; } }
            public static string ACH_100_036_DESCRIPTION { get { string s; if (Instance.TryGetText(4019980764u, out s)) { return s; } return "ACH_100_036_DESCRIPTION"; } }
            public static string ACH_100_036_TITLE { get { string s; if (Instance.TryGetText(3295811322u, out s)) { return s; } return "ACH_100_036_TITLE"; } }
            public static string ACH_100_037_DESCRIPTION { get { string s; if (Instance.TryGetText(1056641885u, out s)) { return s; } return "ACH_100_037_DESCRIPTION"; } }
            public static string ACH_100_037_TITLE { get { string s; if (Instance.TryGetText(292311995u, out s)) { return s; } return "ACH_100_037_TITLE"; } }
            /// <summary>
            /// The out variable s is declared anew in every getter, so no lookup result carries
            /// over between properties or between reads of the same one.
            /// </summary>
            public static string ACH_100_038_DESCRIPTION { get { string s; if (Instance.TryGetText(2388270302u, out s)) { return s; } return "ACH_100_038_DESCRIPTION"; } }
            public static string ACH_100_038_TITLE { get { string s; if (Instance.TryGetText(1583779964u, out s)) { return s; } return "ACH_100_038_TITLE"; } }
            public static string ACH_100_039_DESCRIPTION { get { string s; if (Instance.TryGetText(3719898719u, out s)) { return s; } return "ACH_100_039_DESCRIPTION"; } }
            public static string ACH_100_039_TITLE { get { string s; if (Instance.TryGetText(2875247933u, out s)) { return s; } return "ACH_100_039_TITLE"; } }
            public static string ACH_100_040_DESCRIPTION { get { string s; if (Instance.TryGetText(1319242359u, out s)) { return s; } return "ACH_100_040_DESCRIPTION"; } }
            public static string ACH_100_040_TITLE { get { string s; if (Instance.TryGetText(3805708117u, out s)) { return s; } return "ACH_100_040_TITLE"; } }
            public static string ACH_100_041_DESCRIPTION { get { string s; if (Instance.TryGetText(2650870776u, out s)) { return s; } return "ACH_100_041_DESCRIPTION"; } }
            public static string ACH_100_041_TITLE { get { string s; if (Instance.TryGetText(802208790u, out s)) { return s; } return "ACH_100_041_TITLE"; } }
            /// <summary>
            /// This last getter follows the same rule as every other one in the class: key
            /// 3982499193 is tried first, and the literal ACH_100_042_DESCRIPTION is returned only
            /// when TryGetText returns false.
            /// </summary>
            public static string ACH_100_042_DESCRIPTION { get { string s; if (Instance.TryGetText(3982499193u, out s)) { return s; } return "ACH_100_042_DESCRIPTION"; } }
        }
        
    }
}
