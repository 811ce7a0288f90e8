/*
 * Maps fixed numeric keys to display text. Each read-only static property asks the StringTable
 * singleton's TryGetText for its own key. When that lookup reports success, the property returns
 * whatever text the lookup produced. When the lookup reports failure, the property returns its own
 * name as a literal, so an absent entry shows up as the raw key instead of an empty field. Nothing
 * is cached here, so every read goes through Instance again and reflects whatever the singleton
 * holds at that moment; the properties share no other state and can be read in any order.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Worked case: reading this property calls TryGetText(2239741322, out text). A true
            /// result returns text unchanged, and a false result returns
            /// "CHATMESSAGE_WATCH_SPIRITSTONES_RABBIT01". Whatever TryGetText writes into text on a
            /// false result is never used. Every other property here repeats this shape with its
            /// own key and its own name.
            /// </summary>
            public static string CHATMESSAGE_WATCH_SPIRITSTONES_RABBIT01 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2239741322, out text)) return text; return "CHATMESSAGE_WATCH_SPIRITSTONES_RABBIT01"; } }
            /// <summary>
            /// This key is exactly one above the previous property's key. Keys this close make a
            /// slip easy to miss: swapping them would show the neighbouring entry's text with no
            /// error, and the fallback names would still look right. When editing, check the number
            /// as well as the name.
            /// </summary>
            public static string CHATMESSAGE_WATCH_SPIRITSTONES_RABBIT02 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2239741323, out text)) return text; return "CHATMESSAGE_WATCH_SPIRITSTONES_RABBIT02"; } }

            /// <summary>
            /// 2052252701 fits in an int, but many keys in this class exceed int.MaxValue, such as
            /// 2239741322 above, and C# types those literals as uint. The key parameter of
            /// TryGetText therefore has to accept values wider than int. Narrowing it to int would
            /// stop this class from compiling.
            /// </summary>
            public static string CHATMESSAGE_WATCH_SPIRITSTONES_RAT01 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2052252701, out text)) return text; return "CHATMESSAGE_WATCH_SPIRITSTONES_RAT01"; } }
            /// <summary>
            /// Only the bool returned by TryGetText chooses the branch. If the lookup reports
            /// success with an empty string, the empty string is returned instead of the fallback
            /// name. A null text paired with a true result is passed through the same way.
            /// </summary>
            public static string CHATMESSAGE_WATCH_SPIRITSTONES_RAT02 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2052252702, out text)) return text; return "CHATMESSAGE_WATCH_SPIRITSTONES_RAT02"; } }

            /// <summary>
            /// The result is not stored anywhere. A caller that keeps the returned string therefore
            /// holds the text as it was at that read, and reading the property again is the only
            /// way this code offers to see a changed entry.
            /// </summary>
            public static string CHATMESSAGE_WATCH_SPIRITSTONES_WOLF01 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3511846030, out text)) return text; return "CHATMESSAGE_WATCH_SPIRITSTONES_WOLF01"; } }
            /// <summary>
            /// Each read evaluates MonoBehaviourSingleton&lt;StringTable&gt;.Instance afresh. The
            /// lookup therefore depends on that instance being reachable at every read of the
            /// property, not only when the class is first used.
            /// </summary>
            public static string CHATMESSAGE_WATCH_SPIRITSTONES_WOLF02 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3511846031, out text)) return text; return "CHATMESSAGE_WATCH_SPIRITSTONES_WOLF02"; } }

            /// <summary>
            /// This group runs 01 through 04 on keys 706813678 to 706813681, one apart in step with
            /// the suffixes. The getter never checks that a name and its key agree, so the number
            /// written here must match the entry TryGetText holds for it.
            /// </summary>
            public static string CHATMESSAGE_WELLPLAYED_BANDIT01 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(706813678, out text)) return text; return "CHATMESSAGE_WELLPLAYED_BANDIT01"; } }
            public static string CHATMESSAGE_WELLPLAYED_BANDIT02 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(706813679, out text)) return text; return "CHATMESSAGE_WELLPLAYED_BANDIT02"; } }

            /// <summary>
            /// The blank line above has no effect. Properties are independent of each other, and
            /// their order in the class changes nothing about which key each one requests.
            /// </summary>
            public static string CHATMESSAGE_WELLPLAYED_BANDIT03 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(706813680, out text)) return text; return "CHATMESSAGE_WELLPLAYED_BANDIT03"; } }
            public static string CHATMESSAGE_WELLPLAYED_BANDIT04 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(706813681, out text)) return text; return "CHATMESSAGE_WELLPLAYED_BANDIT04"; } }

            public static string CHATMESSAGE_WELLPLAYED_BEAR01 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3459844758, out text)) return text; return "CHATMESSAGE_WELLPLAYED_BEAR01"; } }
            public static string CHATMESSAGE_WELLPLAYED_BEAR02 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3459844759, out text)) return text; return "CHATMESSAGE_WELLPLAYED_BEAR02"; } }

            /// <summary>
            /// Each fallback string is a literal copied from the property's name. Renaming a
            /// property does not update that literal, so the text shown on a failed lookup and the
            /// name used in code can drift apart unless both are edited together.
            /// </summary>
            public static string CHATMESSAGE_WELLPLAYED_RABBIT01 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3525071984, out text)) return text; return "CHATMESSAGE_WELLPLAYED_RABBIT01"; } }
            public static string CHATMESSAGE_WELLPLAYED_RABBIT02 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3525071985, out text)) return text; return "CHATMESSAGE_WELLPLAYED_RABBIT02"; } }

            public static string CHATMESSAGE_WELLPLAYED_RAT01 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2206102723, out text)) return text; return "CHATMESSAGE_WELLPLAYED_RAT01"; } }
            public static string CHATMESSAGE_WELLPLAYED_RAT02 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2206102724, out text)) return text; return "CHATMESSAGE_WELLPLAYED_RAT02"; } }

            public static string CHATMESSAGE_WELLPLAYED_WOLF01 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4293929460, out text)) return text; return "CHATMESSAGE_WELLPLAYED_WOLF01"; } }
            /// <summary>
            /// 4293929461 is the largest key in this group and still falls below uint.MaxValue
            /// (4294967295), so it stays a valid uint literal. A key above that limit would need a
            /// wider literal type than the parameter may accept.
            /// </summary>
            public static string CHATMESSAGE_WELLPLAYED_WOLF02 { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4293929461, out text)) return text; return "CHATMESSAGE_WELLPLAYED_WOLF02"; } }
            /// <summary>
            /// From here the properties sit one per line without blank-line grouping. Each one
            /// behaves exactly like those above: one lookup on its own key, with its own name as
            /// the fallback.
            /// </summary>
            public static string CLANBANDIT_NAME { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1666979637, out text)) return text; return "CLANBANDIT_NAME"; } }
            public static string CLANBEAR_NAME { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3663968221, out text)) return text; return "CLANBEAR_NAME"; } }
            public static string CLANRABBIT_NAME { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1791915383, out text)) return text; return "CLANRABBIT_NAME"; } }
            public static string CLANRAT_NAME { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1206335978, out text)) return text; return "CLANRAT_NAME"; } }
            public static string CLANWOLF_NAME { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3589145211, out text)) return text; return "CLANWOLF_NAME"; } }
            /// <summary>
            /// The properties have getters only, so callers cannot replace a string through this
            /// class. Any change to the text a property returns has to come from whatever
            /// TryGetText consults.
            /// </summary>
            public static string COMBAT_AMBUSHED { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1246553475, out text)) return text; return "COMBAT_AMBUSHED"; } }
            public static string COMBAT_ANNIHILATION { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1072914584, out text)) return text; return "COMBAT_ANNIHILATION"; } }
            /// <summary>
            /// Each getter is an expression of the lookup and nothing else: there is no formatting,
            /// trimming or argument substitution. Any placeholders inside a returned string reach
            /// the caller untouched.
            /// </summary>
            public static string COMBAT_ATTACK { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3177066770, out text)) return text; return "COMBAT_ATTACK"; } }
            public static string COMBAT_ATTACK_RESULT_BLOCKED { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3538511971, out text)) return text; return "COMBAT_ATTACK_RESULT_BLOCKED"; } }
            public static string COMBAT_ATTACK_RESULT_HIT { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4207539700, out text)) return text; return "COMBAT_ATTACK_RESULT_HIT"; } }
            public static string COMBAT_ATTACK_RESULT_PIERCING { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(511241120, out text)) return text; return "COMBAT_ATTACK_RESULT_PIERCING"; } }
            public static string COMBAT_DEFENSE { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(739947188, out text)) return text; return "COMBAT_DEFENSE"; } }
            public static string COMBAT_EVADING { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2690745688, out text)) return text; return "COMBAT_EVADING"; } }
            public static string COMBAT_HUMILIATION { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3490061661, out text)) return text; return "COMBAT_HUMILIATION"; } }
            public static string COMBAT_KILLING_BLOW { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1201009527, out text)) return text; return "COMBAT_KILLING_BLOW"; } }
            /// <summary>
            /// The fallback is never empty, so a check that only asks whether a string is non-empty
            /// passes even when the lookup failed. Catching a missed lookup needs a comparison
            /// against the property's name.
            /// </summary>
            public static string COMBAT_OVERKILL { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4051140386, out text)) return text; return "COMBAT_OVERKILL"; } }
            public static string COMBAT_RETURN_TO_BOARD { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1738632067, out text)) return text; return "COMBAT_RETURN_TO_BOARD"; } }
            public static string COMBAT_ROT_BATTLE { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3037878378, out text)) return text; return "COMBAT_ROT_BATTLE"; } }
            public static string COMBAT_SLAUGHTER { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2324992137, out text)) return text; return "COMBAT_SLAUGHTER"; } }
            /// <summary>
            /// Property names are fixed at compile time. A key that exists in the lookup data but
            /// has no property in this class cannot be reached through this class.
            /// </summary>
            public static string COMMSTACK_CLAIMBOUNTY { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(943969325, out text)) return text; return "COMMSTACK_CLAIMBOUNTY"; } }
            public static string COMMSTACK_CLEARBOUNTY { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(688529646, out text)) return text; return "COMMSTACK_CLEARBOUNTY"; } }
            public static string COMMSTACK_GAINEDSPIRITSTONE { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2885708690, out text)) return text; return "COMMSTACK_GAINEDSPIRITSTONE"; } }
            public static string COMMSTACK_JUSTICEBOUNTY { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3052685310, out text)) return text; return "COMMSTACK_JUSTICEBOUNTY"; } }
            public static string COMPANY { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3877857692, out text)) return text; return "COMPANY"; } }
            /// <summary>
            /// DECL entries come in pairs per number, an ACTIONTEXTID and a DECLARATIONMESSAGEID.
            /// The two keys of one pair are not adjacent (here 1090768711 and 1894264335), so one
            /// key cannot be worked out from the other.
            /// </summary>
            public static string DECL_0001_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1090768711, out text)) return text; return "DECL_0001_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            /// <summary>
            /// The two members of a pair are looked up separately. One can resolve while the other
            /// falls back to its name, and callers that use both get no guarantee that the two
            /// succeed together.
            /// </summary>
            public static string DECL_0001_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1894264335, out text)) return text; return "DECL_0001_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0002_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2134677384, out text)) return text; return "DECL_0002_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0002_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(855746384, out text)) return text; return "DECL_0002_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0003_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3178586057, out text)) return text; return "DECL_0003_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0003_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4112195729, out text)) return text; return "DECL_0003_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0004_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4222494730, out text)) return text; return "DECL_0004_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0004_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3073677778, out text)) return text; return "DECL_0004_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            /// <summary>
            /// text is a fresh local in every getter. Reads of different properties, even nested
            /// ones, never share an out variable or see each other's results.
            /// </summary>
            public static string DECL_0005_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(971436107, out text)) return text; return "DECL_0005_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0005_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2035159827, out text)) return text; return "DECL_0005_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0006_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2015344780, out text)) return text; return "DECL_0006_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0006_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(996641876, out text)) return text; return "DECL_0006_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0007_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3059253453, out text)) return text; return "DECL_0007_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0007_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4253091221, out text)) return text; return "DECL_0007_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0008_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4103162126, out text)) return text; return "DECL_0008_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0008_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3214573270, out text)) return text; return "DECL_0008_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0009_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(852103503, out text)) return text; return "DECL_0009_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0009_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2176055319, out text)) return text; return "DECL_0009_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            /// <summary>
            /// DECL keys do not rise with the declaration number; 136107879 here is lower than the
            /// keys of earlier numbers. Ordering these properties by key would therefore scatter
            /// both the pairs and the numbering.
            /// </summary>
            public static string DECL_0010_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(136107879, out text)) return text; return "DECL_0010_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0010_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3021428271, out text)) return text; return "DECL_0010_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0011_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1180016552, out text)) return text; return "DECL_0011_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0011_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1982910320, out text)) return text; return "DECL_0011_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0012_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2223925225, out text)) return text; return "DECL_0012_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0012_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(944392369, out text)) return text; return "DECL_0012_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0013_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3267833898, out text)) return text; return "DECL_0013_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0013_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4200841714, out text)) return text; return "DECL_0013_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            /// <summary>
            /// 16775275 is far smaller than its neighbours but is handled identically. The getter
            /// places no range on keys beyond what the literal's type allows.
            /// </summary>
            public static string DECL_0014_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(16775275, out text)) return text; return "DECL_0014_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0014_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3162323763, out text)) return text; return "DECL_0014_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0015_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1060683948, out text)) return text; return "DECL_0015_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0015_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2123805812, out text)) return text; return "DECL_0015_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0016_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2104592621, out text)) return text; return "DECL_0016_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0016_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1085287861, out text)) return text; return "DECL_0016_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0017_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3148501294, out text)) return text; return "DECL_0017_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            /// <summary>
            /// A caller cannot tell a resolved string from a fallback by its type. The only visible
            /// sign is a result equal to the name, here
            /// "DECL_0017_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID", and that test cannot
            /// distinguish a real entry whose text happens to equal its key.
            /// </summary>
            public static string DECL_0017_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(46769910, out text)) return text; return "DECL_0017_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0018_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4192409967, out text)) return text; return "DECL_0018_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0018_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3303219255, out text)) return text; return "DECL_0018_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0019_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(941351344, out text)) return text; return "DECL_0019_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0019_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2264701304, out text)) return text; return "DECL_0019_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            /// <summary>
            /// The 0020 inside the name is part of the identifier only. The getter never parses it,
            /// so it has no bearing on which key is requested; only the literal passed to
            /// TryGetText does.
            /// </summary>
            public static string DECL_0020_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(225355720, out text)) return text; return "DECL_0020_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0020_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3110074256, out text)) return text; return "DECL_0020_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0021_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1269264393, out text)) return text; return "DECL_0021_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0021_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2071556305, out text)) return text; return "DECL_0021_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0022_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2313173066, out text)) return text; return "DECL_0022_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0022_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1033038354, out text)) return text; return "DECL_0022_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0023_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3357081739, out text)) return text; return "DECL_0023_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0023_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4289487699, out text)) return text; return "DECL_0023_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            /// <summary>
            /// Each read costs one call to Instance and one lookup. Code that reads these
            /// properties inside a loop pays that cost on every pass, and holding the result
            /// locally trades it for the stale-copy behaviour described above.
            /// </summary>
            public static string DECL_0024_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(106023116, out text)) return text; return "DECL_0024_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0024_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3250969748, out text)) return text; return "DECL_0024_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            public static string DECL_0025_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1149931789, out text)) return text; return "DECL_0025_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0025_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2212451797, out text)) return text; return "DECL_0025_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            /// <summary>
            /// The DECLARATIONMESSAGEID key 1173933846 here is lower than this pair's ACTIONTEXTID
            /// key 2193840462. No ordering within a pair can be relied on either.
            /// </summary>
            public static string DECL_0026_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2193840462, out text)) return text; return "DECL_0026_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
            public static string DECL_0026_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1173933846, out text)) return text; return "DECL_0026_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID"; } }
            /// <summary>
            /// A property added after this one should follow the same pattern: a key no other
            /// property uses, a fallback literal equal to the property's name, and no setter.
            /// Reusing a key would make two names return the same text while each still falls back
            /// to its own name.
            /// </summary>
            public static string DECL_0027_KINGSDECLARATIONDATA_ACTIONTEXTID { get { string text; if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3237749135, out text)) return text; return "DECL_0027_KINGSDECLARATIONDATA_ACTIONTEXTID"; } }
        }
    }
}
