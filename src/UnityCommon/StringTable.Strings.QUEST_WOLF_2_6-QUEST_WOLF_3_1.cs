/*
 * Exposes text from the string table as read-only static properties, each tied to one fixed
 * numeric key. Each getter calls TryGetText on StringTable.Instance with its key. When that call
 * reports success, the getter returns the text it produced; otherwise it returns a literal copy of
 * the property's own name, so a missing entry shows up as its identifier rather than as null or an
 * empty string. The getters keep no state and cache nothing, so every read goes through
 * StringTable.Instance again. Properties are grouped by their quest prefix, 2_6 through 3_1, and
 * sorted by name within each group: action texts with their outcome texts first, then the
 * encounter, journal, rumour and title texts.
 */
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.Assertions;


namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Of the 2_6 action texts, only action 4 appears here. It has a default-outcome
            /// journal text and outcome text but no test-success pair, and the 2_6 encounter,
            /// journal, rumour and title texts follow it.
            /// </summary>
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                // There is no setter, so a caller cannot assign the text through Strings. What a
                // read returns can change only through what TryGetText yields for this key.
                get
                {
                    // The local starts unassigned because TryGetText fills it through its out
                    // parameter. Its value is used only on the true branch, and anything written
                    // to it on a failed lookup is discarded.
                    string result;
                    // Every key is written as a uint literal. This one, 3287307216, is above
                    // int.MaxValue (2147483647), so it fits the uint range but would not fit an
                    // int.
                    if (StringTable.Instance.TryGetText(3287307216u, out result))
                    {
                        // On success the text is returned exactly as TryGetText produced it, with
                        // no trimming, formatting or substitution added by the getter.
                        return result;
                    }
                    // The fallback literal repeats the property name by hand rather than through
                    // nameof. Renaming the property therefore changes neither this literal nor the
                    // key above, so both must be edited along with the name if a missing entry
                    // should still show the new identifier.
                    return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            /// <summary>
            /// The journal text and outcome text of one outcome use separate keys (1185952461 here,
            /// 367047278 next) and separate lookups. Either one can resolve while the other falls
            /// back to its name.
            /// </summary>
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1185952461u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Keys do not follow the order of the properties (3287307216, then 1185952461, then
            /// 367047278). Each key is matched to its property only by being written inside that
            /// getter, so it must be copied exactly when the code is edited.
            /// </summary>
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(367047278u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The 2_6 encounter text and its journal counterpart below use two unrelated keys,
            /// 1649948194 and 3357574813. Nothing links them, so a table that holds only one of the
            /// two entries resolves one property and leaves the other on its fallback name.
            /// </summary>
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1649948194u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_6_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Reading this property twice calls TryGetText twice, because nothing is cached in
            /// Strings. A string a caller has stored will not follow any later change in what the
            /// lookup for 3357574813 returns.
            /// </summary>
            public static string QUEST_WOLF_2_6_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3357574813u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Rumour texts come in a pair just like encounter texts: a journal form here and a
            /// plain form next, each with its own key and its own fallback literal.
            /// </summary>
            public static string QUEST_WOLF_2_6_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(4249916980u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_6_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_WOLF_2_6_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1211231193u, out result))
                    {
                        return result;
                    }
                    // Example: if the table has no entry for 1211231193, TryGetText returns false
                    // and the caller gets QUEST_WOLF_2_6_QUESTINFODATA_RUMOURTEXT. The caller can
                    // tell that apart from real text only by comparing it with the name.
                    return "QUEST_WOLF_2_6_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// TITLE sorts after RUMOURTEXT, so it is the last property of each prefix, and the
            /// next prefix's action texts start right after it.
            /// </summary>
            public static string QUEST_WOLF_2_6_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(126423564u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_6_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// The 2_7 prefix has actions 0 to 2. Action 0 has 5 properties and actions 1 and 2
            /// have 3 each, which gives 11 action-related properties before the five shared 2_7
            /// texts.
            /// </summary>
            public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    // Like every getter, this one evaluates StringTable.Instance at the moment of
                    // the read and does not check it for null, so it depends on the singleton
                    // being available whenever the property is read.
                    if (StringTable.Instance.TryGetText(91532973u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1874896810u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1055991627u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// In each of the 2_7, 2_8, 2_9 and 3_1 prefixes, only action 0 has a
            /// TESTSUCCESSOUTCOME pair. It sorts after DEFAULTOUTCOME, so the two default texts
            /// always come before it.
            /// </summary>
            public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2217192958u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Keys 2217192958 and 1398287775 belong to the two test-success texts of 2_7 action 0.
            /// Swapping them between the getters would still compile, but each text would then
            /// appear where the other belongs.
            /// </summary>
            public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1398287775u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Actions 1 and 2 of 2_7 each have only the action text and the default-outcome pair,
            /// three properties per action, always in that order.
            /// </summary>
            public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(912788494u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(4066158347u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3247253164u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1734044015u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1962452588u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1143547405u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The five shared 2_7 texts start here, in the same order as the 2_6 block: encounter,
            /// journal encounter, journal rumour, rumour, then title.
            /// </summary>
            public static string QUEST_WOLF_2_7_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(947134883u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_WOLF_2_7_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3446822654u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_WOLF_2_7_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    // 243817013 is below int.MaxValue but, like every key here, is still written
                    // with the u suffix, so each argument to TryGetText is a uint literal.
                    if (StringTable.Instance.TryGetText(243817013u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_WOLF_2_7_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2002034426u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// Because the fallback is the property's own name, a screen showing
            /// QUEST_WOLF_2_7_QUESTINFODATA_TITLE means the lookup for 1486228621 reported failure,
            /// unless the table itself holds that exact text.
            /// </summary>
            public static string QUEST_WOLF_2_7_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1486228621u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_7_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// The 2_8 prefix has the most actions of the prefixes here, 0 to 4. That gives 5
            /// properties for action 0 plus 3 each for actions 1 to 4, 17 action-related properties
            /// in all, followed by the five shared texts.
            /// </summary>
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(180780814u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2738952715u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1920047532u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The test-success journal text for 2_8 action 0 comes between the default outcome
            /// text and the test-success outcome text, following name order just as in 2_7.
            /// </summary>
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2372692191u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1553787008u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1002036335u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(635246956u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(4111309069u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1823291856u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2826508493u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2007603310u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Actions 3 and 4 of 2_8 have the same shape as action 1: action text, default journal
            /// text, then default outcome text.
            /// </summary>
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2644547377u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(722802734u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(4198864847u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3465802898u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2914064271u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2095159088u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The shared 2_8 texts start right after action 4's outcome text. Their names carry no
            /// action index, and their keys are as unrelated to one another as the action keys are.
            /// </summary>
            public static string QUEST_WOLF_2_8_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(244321572u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3536070495u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(532684342u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            /// <summary>
            /// Only a false result from TryGetText triggers the fallback. If the lookup for
            /// 2792837659 reports true but supplies an empty string, the getter returns that empty
            /// string, not the property name.
            /// </summary>
            public static string QUEST_WOLF_2_8_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2792837659u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_RUMOURTEXT";
                }
            }
            public static string QUEST_WOLF_2_8_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2846033678u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_8_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// The 2_9 prefix has actions 0 to 3. With 5 properties for action 0 and 3 each for
            /// actions 1 to 3, that makes 14 action-related properties before the five shared
            /// texts.
            /// </summary>
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(270028655u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3603008620u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2784103437u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2528191424u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1709286241u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1091284176u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1499302861u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(680397678u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1912539697u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3690564398u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2871659215u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 3 is the last 2_9 action, so the 2_9 ENCOUNTERTEXT comes directly after this
            /// action's default-outcome outcome text.
            /// </summary>
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2733795218u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1586858639u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(767953456u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3836475557u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Each getter is independent, so reading the 2_9 ENCOUNTERTEXT and
            /// JOURNALENCOUNTERTEXT together can mix real text with a fallback name when only one
            /// of the keys 3836475557 and 3625318336 is present in the table.
            /// </summary>
            public static string QUEST_WOLF_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3625318336u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(821551671u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3583640892u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_RUMOURTEXT";
                }
            }
            public static string QUEST_WOLF_2_9_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(4205838735u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_2_9_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// In the 3_1 prefix, action 0 again has both the default pair and the test-success
            /// pair, action 1 has the default pair, and action 2 appears last with its action text.
            /// </summary>
            public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2257664264u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1344571397u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(525666214u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The test-success journal text for 3_1 action 0 uses key 3119137753 and the
            /// test-success outcome text uses 2300232570. These are again two lookups that succeed
            /// or fall back separately.
            /// </summary>
            public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3119137753u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2300232570u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3078919785u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Action 1 of 3_1 has the default-outcome pair only, matching the actions after action
            /// 0 in the 2_7, 2_8 and 2_9 prefixes.
            /// </summary>
            public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3535832934u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2716927751u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// This is the last property of Strings here: the action text of 3_1 action 2, read
            /// with key 3900175306. It falls back to its own name in the same way as every property
            /// above.
            /// </summary>
            public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3900175306u, out result))
                    {
                        return result;
                    }
                    return "QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
        }
    }
}
