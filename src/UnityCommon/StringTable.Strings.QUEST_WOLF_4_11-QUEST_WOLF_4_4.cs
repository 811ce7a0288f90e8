/*
 * Turns each quest text name into a localized string by asking the shared StringTable instance for
 * a fixed uint key, at the moment the property is read. Every getter here takes the same path. It
 * fetches MonoBehaviourSingleton<StringTable>.Instance, calls TryGetText with its own key, and
 * returns the string written to the out parameter when the call reports true. When the call
 * reports false, it returns the property's own name as a literal. No getter stores anything or
 * depends on another, so the only shared state is what the singleton instance holds. A read made
 * before that instance has text for a key yields the key name.
 */
using System.Xml.Serialization;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Provides access to localized game strings.
    /// </summary>
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        /// <summary>
        /// Provides access to localized game strings, looked up by hash code.
        /// If no text is found, the key name itself is returned.
        /// </summary>
        public static partial class Strings
        {
            /// <summary>
            /// Resolves the journal text of the default outcome for action 2 of quest 4_11. If
            /// TryGetText finds nothing under 1139178521, the caller receives the literal name
            /// below, so the fallback says exactly which entry had no text.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                // There is only a getter and no setter. The value can change only through what the
                // table instance returns, never by assigning to this property.
                get
                {
                    // Needs no initial value because C# requires TryGetText to assign its out
                    // parameter before returning. The getter reads the value only on the true
                    // branch.
                    string outString;
                    // Instance is fetched again on every read rather than kept in a static field.
                    // The lookup therefore goes to whichever StringTable object the singleton
                    // reports at that moment. Because nothing is cached, a key whose text becomes
                    // available later returns that text on the next read.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1139178521u, out outString))
                    {
                        // Returns the text exactly as TryGetText wrote it. This getter does no
                        // trimming, formatting or checking of its own, so anything the table
                        // stores under the key reaches the caller unchanged.
                        return outString;
                    }
                    // Spelled exactly like the property name, so a missing entry shows up under
                    // its own name. If the property is renamed, change this literal with it, or
                    // the fallback will name an entry that no longer exists.
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Shares the ACTIONS_2_DEFAULTOUTCOME prefix with the journal-text getter above but
            /// uses a different key (320273338 against 1139178521). Each text is found or not found
            /// on its own, so one can show translated while the other shows its name.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    // Worked case: if the table holds no text under 320273338, TryGetText returns
                    // false. The out value is ignored and the property yields
                    // QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(320273338u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The action index appears only inside the name and the fallback literal. No code here
            /// computes or range-checks it, so picking the text for an action means picking the
            /// matching property. Action indices in these getters run from 0 to 3.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string outString;
                    // A caller cannot tell a found text from a fallback by the return type alone,
                    // since both are strings. The two cases differ only in whether the value
                    // equals this property's name.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3140018813u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Same shape as the action 2 journal getter, with index 3 and its own key 3330440058.
            /// Copying one of these getters for a new entry means changing both the key literal and
            /// the fallback literal; changing just one mixes up which text is fetched and which
            /// name is shown.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3330440058u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// The outcome text for action 3 uses key 2511534875. As with every getter here, a
            /// false result from TryGetText returns the name literal rather than null, so callers
            /// always receive a string from this code path.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2511534875u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// First of the quest-level getters for 4_11, which carry no action index in their
            /// names. Their lookup is identical to the action getters; only the key and the
            /// fallback literal differ.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2429531632u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Looks up key 4031541931 for the journal form of the encounter text. It has its own
            /// key, separate from ENCOUNTERTEXT at 2429531632, so the journal and the direct
            /// encounter text are stored and resolved independently.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4031541931u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Journal rumour text under key 2550091010. It is independent of RUMOURTEXT below,
            /// which uses 3287207527, so one may resolve while the other falls back.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2550091010u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_11_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            /// <summary>
            /// Worked case: a read when the table has text for 3287207527 returns that text. A read
            /// when it has none returns QUEST_WOLF_4_11_QUESTINFODATA_RUMOURTEXT. The getter has no
            /// third outcome apart from an exception raised inside Instance or TryGetText.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3287207527u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_11_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// The title getter comes last for quest 4_11 because members are ordered by name as
            /// text, and TITLE sorts after RUMOURTEXT. That order has no effect on behaviour, since
            /// each property stands alone.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_TITLE
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1524409306u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_11_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Quest 4_12 follows 4_11 and precedes 4_2 because names are ordered character by
            /// character, and "1" sorts before "2" after the shared QUEST_WOLF_4_ prefix. When
            /// searching for a quest's getters, look by that text order rather than by numeric
            /// order.
            /// </summary>
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(765500091u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            /// <summary>
            /// The default-outcome journal text for action 0 of quest 4_12 uses key 1915678648. Its
            /// outcome-text partner below uses 1096773465.
            /// </summary>
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1915678648u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1096773465u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 0 of quest 4_12 has a second outcome pair, TESTSUCCESSOUTCOME, beside the
            /// default one. In these getters such a pair exists only for action index 0, in quests
            /// 4_12, 4_2, 4_3 and 4_4.
            /// </summary>
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(628575500u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 4104637613 is near the top of the uint range. The u suffix is what lets the
            /// literal be a uint, because it would not fit in int; dropping the suffix would not
            /// compile against a uint parameter.
            /// </summary>
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4104637613u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The action 1 text for quest 4_12 has no TESTSUCCESSOUTCOME getters next to it. Only
            /// the default outcome's journal and outcome texts follow.
            /// </summary>
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1586755612u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4106940185u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3288035002u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 2 of quest 4_12 reads key 2408011133. If the lookup fails, the fallback
            /// literal below carries the quest number, action index and field, so no other context
            /// is needed to find the entry that lacks text.
            /// </summary>
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2408011133u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2003234426u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1184329243u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The last action index for quest 4_12 is 3, which has the same three getters as
            /// actions 1 and 2: action text, default journal text and default outcome text.
            /// </summary>
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3229266654u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4194495963u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3375590780u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Encounter text for quest 4_12, key 1726718321. Its quest-level group follows the
            /// same five-name pattern as quest 4_11: encounter, journal encounter, journal rumour,
            /// rumour and title.
            /// </summary>
            public static string QUEST_WOLF_4_12_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1726718321u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_WOLF_4_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4120789772u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Each read calls TryGetText afresh. Code that reads this property in a loop repeats
            /// the lookup each time, so cache the result in a local if the same text is needed many
            /// times in one pass.
            /// </summary>
            public static string QUEST_WOLF_4_12_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2838958339u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_WOLF_4_12_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4078010760u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// Title for quest 4_12 under key 2884214363. When TryGetText returns false, the
            /// fallback is QUEST_WOLF_4_12_QUESTINFODATA_TITLE, spelled exactly as the property is
            /// named.
            /// </summary>
            public static string QUEST_WOLF_4_12_QUESTINFODATA_TITLE
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2884214363u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_12_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Quest 4_2 starts here, after both 4_11 and 4_12 in text order. Its action 0 text
            /// uses key 753563146.
            /// </summary>
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(753563146u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2567670023u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1748764840u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Test-success journal text for action 0 of quest 4_2, key 814609883. It is separate
            /// from the default-outcome journal text at 2567670023, so the two outcomes can show
            /// different journal lines for the same action.
            /// </summary>
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(814609883u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Worked case: with no entry for 4290671996, the getter returns
            /// QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT. With an
            /// entry, it returns that entry unchanged.
            /// </summary>
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4290671996u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1574818667u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(463964264u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3940026377u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 2 text for quest 4_2, key 2396074188. Its default-outcome journal and outcome
            /// getters follow with keys 2655225801 and 1836320618.
            /// </summary>
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2396074188u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2655225801u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1836320618u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3217329709u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(551520042u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4027582155u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Encounter text for quest 4_2 under key 2742167456. The lookup needs nothing from the
            /// action getters above; each quest-level text resolves on its own.
            /// </summary>
            public static string QUEST_WOLF_4_2_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2742167456u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_WOLF_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4108852827u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_WOLF_4_2_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(887297714u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            /// <summary>
            /// Rumour text for quest 4_2, key 2430541335. Its journal form is the previous getter,
            /// under 887297714.
            /// </summary>
            public static string QUEST_WOLF_4_2_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2430541335u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_RUMOURTEXT";
                }
            }
            public static string QUEST_WOLF_4_2_QUESTINFODATA_TITLE
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1405117834u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_2_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Quest 4_3 starts here with the same layout as 4_2: action 0 with default and
            /// test-success outcome pairs, actions 1 to 3 with default outcomes, then the
            /// quest-level texts.
            /// </summary>
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(842810987u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3431725928u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2612820745u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Test-success journal text for action 0 of quest 4_3, key 970109116. A false lookup
            /// returns the name literal, as in every getter here.
            /// </summary>
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(970109116u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(151203933u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1664066508u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1328020169u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(509114986u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 2 text for quest 4_3 under key 2485322029. Changing this key literal silently
            /// points the property at a different table entry, because the fallback name would
            /// still look correct.
            /// </summary>
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2485322029u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3519281706u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2700376523u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3306577550u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1415575947u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(596670764u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Encounter text for quest 4_3, key 2039354145. Its journal encounter text follows
            /// under 4198100668.
            /// </summary>
            public static string QUEST_WOLF_4_3_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2039354145u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_WOLF_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4198100668u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_WOLF_4_3_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1176165043u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            /// <summary>
            /// Rumour text for quest 4_3, key 3221344568. The out value is read only when
            /// TryGetText returns true.
            /// </summary>
            public static string QUEST_WOLF_4_3_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3221344568u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_RUMOURTEXT";
                }
            }
            public static string QUEST_WOLF_4_3_QUESTINFODATA_TITLE
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2764922891u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_3_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Quest 4_4 begins here. These getters cover its action 0 and the start of action 1:
            /// the action text, default outcome pair and test-success pair for action 0, then the
            /// action text and default journal text for action 1.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(932058828u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    // Key 814537 goes through the same call and the same true-or-false branch as
                    // every other key. No extra handling applies to it.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(814537u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3476876650u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Test-success journal text for action 0 of quest 4_4, key 1125608349. The matching
            /// outcome text is the next getter, under 306703166.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1125608349u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(306703166u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1753314349u, out outString))
                    {
                        return outString;
                    }
                    return "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Default-outcome journal text for action 1 of quest 4_4, key 2192076074. It follows
            /// the same found-or-name rule as every getter above.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string outString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2192076074u, out outString))
                    {
                        return outString;
                    }
                    // The last fallback literal here. It too equals its property's name, so a
                    // failed lookup returns
                    // QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT.
                    return "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
        }
    }
}
