/*
 * Exposes quest text as static read-only properties on the nested Strings class, each asking the
 * StringTable singleton's Instance for text under its own fixed numeric key through TryGetText.
 * When TryGetText reports success the found text is returned; otherwise the getter returns a
 * literal equal to the property's own name, so a caller gets the entry's name in place of a
 * failure. Nothing is stored here: every read repeats the lookup against whatever table Instance
 * holds at that moment.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// The key 3041069047 is above int.MaxValue (2147483647), so as a C# literal it is
            /// typed uint, and TryGetText must take a parameter wide enough for it; narrowing that
            /// parameter to int would stop lines like this from compiling. The ternary uses result
            /// only when TryGetText returns true, and on false it returns the literal whatever
            /// result was set to.
            /// </summary>
            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(3041069047, out var result) ? result : "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
            /// <summary>
            /// Journal text and outcome text of one action are read under separate keys, so either
            /// can resolve while the other falls back. For example, if 2222163864 is not found,
            /// this returns its OUTCOMETEXT name even when the JOURNALTEXT entry above returned
            /// real text.
            /// </summary>
            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(2222163864, out var result) ? result : "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
            /// <summary>
            /// Because out var result is declared inside each expression, every getter has its own
            /// local, and no value carries from one property to the next.
            /// </summary>
            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT => Instance.TryGetText(1180004955, out var result) ? result : "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
            /// <summary>
            /// Smaller keys such as 937363288 fit in int, and as constants in range they convert
            /// implicitly to the wider parameter type, so keys of both sizes pass to the same
            /// TryGetText.
            /// </summary>
            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(937363288, out var result) ? result : "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(118458105, out var result) ? result : "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
            /// <summary>
            /// When a line is copied to add an entry, both the key and the fallback literal have to
            /// change. A kept key returns another entry's text, and a kept literal shows the wrong
            /// name when the lookup fails.
            /// </summary>
            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT => Instance.TryGetText(2001260476, out var result) ? result : "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(3128624825, out var result) ? result : "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(2309719642, out var result) ? result : "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
            /// <summary>
            /// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT are distinct entries with distinct keys.
            /// Showing one gives no guarantee that the other has been found.
            /// </summary>
            public static string QUEST_RAT_3_2_QUESTINFODATA_ENCOUNTERTEXT => Instance.TryGetText(860062606, out var result) ? result : "QUEST_RAT_3_2_QUESTINFODATA_ENCOUNTERTEXT";
            public static string QUEST_RAT_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT => Instance.TryGetText(2071528073, out var result) ? result : "QUEST_RAT_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            /// <summary>
            /// The journal form of the rumour is read under 3300702624 and the plain form below
            /// under 709251269. A missing journal entry falls back to its own name without
            /// affecting the plain one.
            /// </summary>
            public static string QUEST_RAT_3_2_QUESTINFODATA_JOURNALRUMOURTEXT => Instance.TryGetText(3300702624, out var result) ? result : "QUEST_RAT_3_2_QUESTINFODATA_JOURNALRUMOURTEXT";
            public static string QUEST_RAT_3_2_QUESTINFODATA_RUMOURTEXT => Instance.TryGetText(709251269, out var result) ? result : "QUEST_RAT_3_2_QUESTINFODATA_RUMOURTEXT";
            /// <summary>
            /// As an example of a failed lookup: if TryGetText(3068375928, out var result) returns
            /// false, this property returns "QUEST_RAT_3_2_QUESTINFODATA_TITLE" unchanged, and that
            /// name may then appear on screen.
            /// </summary>
            public static string QUEST_RAT_3_2_QUESTINFODATA_TITLE => Instance.TryGetText(3068375928, out var result) ? result : "QUEST_RAT_3_2_QUESTINFODATA_TITLE";
            /// <summary>
            /// Properties are sorted by name, which keeps each quest's entries together and each
            /// action's text, default outcome and test-success outcome adjacent. Declaration order
            /// has no effect at run time.
            /// </summary>
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT => Instance.TryGetText(3100453529, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(3817569174, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(2998663991, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            /// <summary>
            /// Action 0 of this quest has a TESTSUCCESSOUTCOME pair alongside its DEFAULTOUTCOME
            /// pair, each with its own keys, so a caller picking one outcome reads only that pair's
            /// two lookups.
            /// </summary>
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT => Instance.TryGetText(3352467434, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT => Instance.TryGetText(2533562251, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            /// <summary>
            /// Each access is a fresh call into Instance. A caller that stores the returned string
            /// keeps the text from the moment it read it and must read the property again to see
            /// later table contents.
            /// </summary>
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT => Instance.TryGetText(3921709050, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(1713863415, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(894958232, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            /// <summary>
            /// Every getter here has the same shape, so the result depends only on the key passed
            /// and on what TryGetText does with it.
            /// </summary>
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT => Instance.TryGetText(447997275, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(3905124952, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(3086219769, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT => Instance.TryGetText(1269252796, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(1801419193, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(982514010, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
            /// <summary>
            /// The encounter text for this quest is looked up under 157249295. On failure the
            /// caller receives "QUEST_RAT_3_3_QUESTINFODATA_ENCOUNTERTEXT" rather than an exception
            /// from this line.
            /// </summary>
            public static string QUEST_RAT_3_3_QUESTINFODATA_ENCOUNTERTEXT => Instance.TryGetText(157249295, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_ENCOUNTERTEXT";
            public static string QUEST_RAT_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT => Instance.TryGetText(2160775914, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            public static string QUEST_RAT_3_3_QUESTINFODATA_JOURNALRUMOURTEXT => Instance.TryGetText(3589569953, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_JOURNALRUMOURTEXT";
            public static string QUEST_RAT_3_3_QUESTINFODATA_RUMOURTEXT => Instance.TryGetText(1500054502, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_RUMOURTEXT";
            /// <summary>
            /// If TryGetText(133213689, ...) succeeds the found title is returned. If it fails, the
            /// getter returns its own name, "QUEST_RAT_3_3_QUESTINFODATA_TITLE".
            /// </summary>
            public static string QUEST_RAT_3_3_QUESTINFODATA_TITLE => Instance.TryGetText(133213689, out var result) ? result : "QUEST_RAT_3_3_QUESTINFODATA_TITLE";
            /// <summary>
            /// Keys do not follow the numbering in the names: action 0's text of this quest uses
            /// 3189701370, while action 0's text of the previous quest uses 3100453529. A key
            /// therefore cannot be worked out from a property name and must be copied exactly.
            /// </summary>
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT => Instance.TryGetText(3189701370, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(386657783, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(3862719896, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            /// <summary>
            /// Another test-success journal entry. It is independent of the default-outcome journal
            /// entry two lines above, and either may fall back to its name on its own.
            /// </summary>
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT => Instance.TryGetText(3507966667, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT => Instance.TryGetText(2689061484, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT => Instance.TryGetText(4010956891, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(2577919320, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(1759014137, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            /// <summary>
            /// Action text and the two default-outcome texts of the same action are three separate
            /// lookups. A screen that shows all three makes three calls into Instance.
            /// </summary>
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT => Instance.TryGetText(537245116, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(474213561, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(3950275674, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT => Instance.TryGetText(1358500637, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(2665475098, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(1846569915, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT => Instance.TryGetText(2179756158, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(561769339, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(4037831452, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
            /// <summary>
            /// 3749403280 is above int.MaxValue like the first key in this file. It relies on the
            /// same wide TryGetText parameter, so the key type cannot be narrowed without touching
            /// such entries.
            /// </summary>
            public static string QUEST_RAT_3_4_QUESTINFODATA_ENCOUNTERTEXT => Instance.TryGetText(3749403280, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_ENCOUNTERTEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT => Instance.TryGetText(2250023755, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            public static string QUEST_RAT_3_4_QUESTINFODATA_JOURNALRUMOURTEXT => Instance.TryGetText(3878437282, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_JOURNALRUMOURTEXT";
            /// <summary>
            /// The plain rumour text falls back to "QUEST_RAT_3_4_QUESTINFODATA_RUMOURTEXT" when
            /// key 2290857735 is not found.
            /// </summary>
            public static string QUEST_RAT_3_4_QUESTINFODATA_RUMOURTEXT => Instance.TryGetText(2290857735, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_RUMOURTEXT";
            /// <summary>
            /// Title for this quest under key 1493018746. Like every getter here, it has no setter,
            /// so callers cannot change the text through this property.
            /// </summary>
            public static string QUEST_RAT_3_4_QUESTINFODATA_TITLE => Instance.TryGetText(1493018746, out var result) ? result : "QUEST_RAT_3_4_QUESTINFODATA_TITLE";
            /// <summary>
            /// Entries for the next quest begin here and follow the same pattern of action,
            /// default-outcome and, for action 0, test-success entries.
            /// </summary>
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT => Instance.TryGetText(3278949211, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(1250713688, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(431808505, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            /// <summary>
            /// On a failed lookup of 3663465900 this returns
            /// "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT". A displayed
            /// name of this form marks which key had no text.
            /// </summary>
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT => Instance.TryGetText(3663465900, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT => Instance.TryGetText(2844560717, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT => Instance.TryGetText(4100204732, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(3441975225, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(2623070042, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            /// <summary>
            /// Action 2's text for this quest uses key 626492957, which fits in int and converts
            /// implicitly at the call.
            /// </summary>
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT => Instance.TryGetText(626492957, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(1338269466, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(519364283, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT => Instance.TryGetText(1447748478, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(3529531003, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(2710625820, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
            /// <summary>
            /// Action 4's text under key 2269003999, another value above int.MaxValue.
            /// </summary>
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT => Instance.TryGetText(2269003999, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT => Instance.TryGetText(1425825244, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
            public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT => Instance.TryGetText(606920061, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
            /// <summary>
            /// Encounter text for this quest under 3046589969. It resolves independently of the
            /// journal form on the next line.
            /// </summary>
            public static string QUEST_RAT_3_5_QUESTINFODATA_ENCOUNTERTEXT => Instance.TryGetText(3046589969, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_ENCOUNTERTEXT";
            public static string QUEST_RAT_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT => Instance.TryGetText(2339271596, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            /// <summary>
            /// 4167304611 is the largest key in this file and still below uint.MaxValue
            /// (4294967295), so every key here fits in 32 bits.
            /// </summary>
            public static string QUEST_RAT_3_5_QUESTINFODATA_JOURNALRUMOURTEXT => Instance.TryGetText(4167304611, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_JOURNALRUMOURTEXT";
            /// <summary>
            /// The last entry, the plain rumour text under 3081660968, follows the same rule: it
            /// returns the found text on success and its own name otherwise.
            /// </summary>
            public static string QUEST_RAT_3_5_QUESTINFODATA_RUMOURTEXT => Instance.TryGetText(3081660968, out var result) ? result : "QUEST_RAT_3_5_QUESTINFODATA_RUMOURTEXT";
        }
    }
}
