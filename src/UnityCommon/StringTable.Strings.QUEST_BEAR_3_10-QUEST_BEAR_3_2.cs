/*
 * Serves text for a run of quest entries through static read-only properties on the nested Strings
 * class, each bound to one numeric key. Every getter asks the StringTable singleton's TryGetText
 * for its key. If the lookup reports success, the getter returns the text it wrote out; if not, it
 * returns a literal equal to the property's own name. Nothing is stored here: each read goes
 * through MonoBehaviourSingleton<StringTable>.Instance at call time, so a StringTable instance
 * must be reachable before any property is read. Entries follow the string order of their names,
 * which places QUEST_BEAR_3_2 after QUEST_BEAR_3_12.
 */
using UnityEngine;
using System.Security.Cryptography;


namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Journal text for the action 1 default outcome of QUEST_BEAR_3_10. The getter returns
            /// whatever TryGetText writes to outStr when it returns true for key 502334904, and
            /// returns this property's name as a literal when it returns false.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                // Only a getter is declared, so callers can read this value but never assign it.
                // The returned text can change only through whatever TryGetText reads for this
                // key.
                get
                {
                    // outStr is declared without a value and filled through the out argument. C#
                    // requires TryGetText to assign it before any normal return, but this code
                    // reads it only after a true result.
                    string outStr;
                    // Instance is fetched on every read rather than kept in a field, so no result
                    // is cached here. Two reads of the same property make two lookups.
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(502334904, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Example: if TryGetText(3978397017, ...) returns true, the text it produced comes
            /// back to the caller; if it returns false, the caller gets
            /// "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT". The literal
            /// 3978397017 is above int.MaxValue (2147483647), so C# types it as uint, while
            /// 502334904 above is an int literal.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    // Only the boolean result picks the branch; the content of outStr is never
                    // inspected. A true result therefore passes the table's text through exactly
                    // as produced.
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3978397017, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The fallback literal matches the property name character for character. When the key
            /// has no entry, the raw identifier appears wherever this action text is shown.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    // The lookup uses only the number 1693060636. The fallback string plays no
                    // part in finding the text, so editing it never changes which entry is found.
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1693060636, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Renaming this property changes neither its key nor its fallback. The number and the
            /// literal inside the getter must be edited by hand to keep name, key and fallback in
            /// step.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2693596441, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// In the QUEST_BEAR_3_10 group shown here, actions 1 to 4 each have a default-outcome
            /// pair of journal text and outcome text. Actions 2 to 4 also have an ACTIONTEXT entry.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    // Both arms of the if/else return, so control never runs past it. After a
                    // false result, outStr's value is discarded unused.
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1874691258, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action text for action 3 of QUEST_BEAR_3_10. The property takes no arguments and
            /// depends only on the singleton, so any code that can reach StringTable.Strings can
            /// read it.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    // 2514316157 is also above int.MaxValue and so is typed uint. Keys on either
                    // side of that limit are passed the same way to TryGetText.
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2514316157, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Each property pairs one key with one name. If two properties shared a key, they
            /// would return the same table text yet fall back to different names.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(589890682, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Reading this default outcome text costs one singleton access and one TryGetText
            /// call. No work is done beforehand and nothing is kept afterward.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4065952795, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// outStr is a fresh local on every call, so no read of one property can see another
            /// property's value through it.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    // Worked case: a true result for 3335571678 returns the table text, and a
                    // false one returns "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"
                    // unchanged.
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3335571678, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Journal counterpart to the outcome text that follows. The two use different keys
            /// (2781152219 and 1962247036), so their table entries can be changed independently.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2781152219, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Last action entry of QUEST_BEAR_3_10. The group then moves to its quest-level texts,
            /// which are ordered by name: ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT,
            /// RUMOURTEXT, TITLE.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1962247036, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT are separate properties with separate keys
            /// (2944163568 and 3405839275). Changing one entry in the table leaves the other's text
            /// as it was.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2944163568, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Journal encounter text. A failed lookup here yields the long identifier, not an
            /// empty value, so callers always receive a non-empty string on the fallback path.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3405839275, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// The rumour texts follow the same split as the encounter texts: JOURNALRUMOURTEXT
            /// uses key 517502466 and RUMOURTEXT uses 3031701351.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(517502466, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            /// <summary>
            /// Rumour text for QUEST_BEAR_3_10. Under string ordering, RUMOURTEXT sorts after
            /// JOURNALRUMOURTEXT because R follows J.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3031701351, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// TITLE closes the QUEST_BEAR_3_10 group. Sorting by name puts it after RUMOURTEXT
            /// because T follows R.
            /// </summary>
            public static string QUEST_BEAR_3_10_QUESTINFODATA_TITLE
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4025502938, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_10_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Opens the QUEST_BEAR_3_11 group. Unlike the 3_10 entries here, this group starts at
            /// action 0 and has an ACTIONTEXT for every action from 0 to 3.
            /// </summary>
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(139797435, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Default outcome journal text for action 0. Sibling properties for the same action
            /// differ only in key and literal; the lookup pattern is identical.
            /// </summary>
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3470096568, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2651191385, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// TESTSUCCESSOUTCOME entries appear only for action 0 in the 3_11, 3_12 and 3_2 groups
            /// shown. Each adds a journal and outcome pair next to the default pair, with its own
            /// keys.
            /// </summary>
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(339367436, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Example: if TryGetText(3815429549, ...) returns false, this yields
            /// "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT". If it
            /// returns true, the text it wrote out is returned.
            /// </summary>
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3815429549, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 1 of QUEST_BEAR_3_11 has only a default outcome in this group, with no
            /// test-success pair, so three properties cover it.
            /// </summary>
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(961052956, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1366390809, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// The getter body is the same template as every other property. A change to the lookup
            /// rule would have to be repeated in every getter, since none calls a shared helper.
            /// </summary>
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(547485626, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action text for action 2. Its key 1782308477 is below int.MaxValue, so it stays an
            /// int literal.
            /// </summary>
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1782308477, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3557652346, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2738747163, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Last action of QUEST_BEAR_3_11 in this file is action 3, followed by the group's
            /// encounter, rumour and title texts.
            /// </summary>
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2603563998, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1453946587, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(635041404, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Encounter text for QUEST_BEAR_3_11. It falls back to its own name just as the 3_10
            /// encounter text does, so the two can be told apart when both lookups fail.
            /// </summary>
            public static string QUEST_BEAR_3_11_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2241350257, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_BEAR_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3495087116, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_BEAR_3_11_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(806369795, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            /// <summary>
            /// Rumour text lookup with key 3822504584. A false result returns the literal below
            /// unchanged.
            /// </summary>
            public static string QUEST_BEAR_3_11_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3822504584, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// Title of QUEST_BEAR_3_11 and the end of that group. The next property begins
            /// QUEST_BEAR_3_12, because "3_12" sorts after "3_11".
            /// </summary>
            public static string QUEST_BEAR_3_11_QUESTINFODATA_TITLE
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1090340699, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_11_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Opens the QUEST_BEAR_3_12 group, which spans actions 0 to 4 and includes a
            /// test-success pair for action 0.
            /// </summary>
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(229045276, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            /// <summary>
            /// 39185177 is the smallest key in this file. The getter treats it exactly like the
            /// larger ones, because key size has no effect on the branch taken.
            /// </summary>
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(39185177, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3515247290, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Test-success journal text for action 0 of QUEST_BEAR_3_12, paired with the outcome
            /// text that follows under key 3970928782.
            /// </summary>
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(494866669, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3970928782, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 1 text. When the lookup succeeds, the returned string is exactly what
            /// TryGetText wrote out; no trimming or formatting happens here.
            /// </summary>
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1050300797, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2230446714, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1411541531, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 2 text under key 1871556318. The same getter pattern applies: the table text
            /// on true, this name on false.
            /// </summary>
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1871556318, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(126740955, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3602803068, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 3 text of QUEST_BEAR_3_12. Its default-outcome journal and outcome texts
            /// follow under keys 2318002492 and 1499097309.
            /// </summary>
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2692811839, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2318002492, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1499097309, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// QUEST_BEAR_3_12 is the only group here with a full set for action 4: action text,
            /// default journal text and default outcome text.
            /// </summary>
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3514067360, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(214296733, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3690358846, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Encounter text for QUEST_BEAR_3_12. Like every getter, it may run whenever called;
            /// no initialization step exists in this class beyond the singleton being reachable.
            /// </summary>
            public static string QUEST_BEAR_3_12_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1538536946, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_BEAR_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3584334957, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Journal rumour text under key 1095237124. A miss returns the identifier below.
            /// </summary>
            public static string QUEST_BEAR_3_12_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1095237124, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_BEAR_3_12_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(318340521, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// Title of QUEST_BEAR_3_12, the last entry of that group before the QUEST_BEAR_3_2
            /// entries.
            /// </summary>
            public static string QUEST_BEAR_3_12_QUESTINFODATA_TITLE
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2450145756, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_12_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Opens QUEST_BEAR_3_2. It sits after QUEST_BEAR_3_12 because names compare as
            /// strings, and "2" sorts after "1".
            /// </summary>
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(216704843, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1990204488, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1171299305, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Test-success journal text for action 0 of QUEST_BEAR_3_2. As in 3_11 and 3_12, only
            /// action 0 carries this extra pair.
            /// </summary>
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(550257052, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4026319165, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1037960364, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Default outcome journal text for action 1. Example: a true result for 4181466025
            /// returns the table text; a false one returns the literal below.
            /// </summary>
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4181466025, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3362560842, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1859215885, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2077760266, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1258855083, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 3 text for QUEST_BEAR_3_2 under key 2680471406, a uint-typed literal because
            /// it exceeds int.MaxValue.
            /// </summary>
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2680471406, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4269021803, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3450116620, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 4 text of QUEST_BEAR_3_2, read with the same lookup-then-fallback steps as
            /// every property above.
            /// </summary>
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string outStr;
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3501726927, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Final property in this class section: the action 4 default-outcome journal text for
            /// QUEST_BEAR_3_2, under key 2165316044.
            /// </summary>
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outStr;
                    // On a false result for 2165316044, the caller sees
                    // "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT" instead
                    // of table text.
                    if(MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2165316044, out outStr))
                        return outStr;
                    else
                        return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
        }
    }
}
