/*
 * Exposes localized text entries as static string properties, each of which asks the shared
 * StringTable instance for text under a fixed unsigned key. Every getter follows the same path: it
 * declares an out variable, calls TryGetText on StringTable.Instance with its own literal key, and
 * returns the out value if the call succeeds. If the call fails, the getter returns a literal
 * equal to the property's own name. Nothing is cached here, so each read repeats the lookup
 * against whatever Instance is at that moment. Strings is a nested static class inside a partial
 * type, so other partial files can add more entries to the same class.
 */
namespace RaldeRa.UnityCommon
{
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using UnityEngine;

    public partial class StringTable : MonoBehaviourSingleton<RaldeRa.UnityCommon.StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Looks up key 1115672359u. The getter below is the template that every property in
            /// this class repeats, changing only the key and the fallback literal.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                // The getter is static and there is no setter, so the result can change only
                // through what TryGetText yields for the key, never by assigning the property.
                get
                {
                    // TryGetText must assign this out variable, as the language requires, but its
                    // value is used only when that call returns true.
                    string text;
                    // Goes through Instance on every read. Nothing here stores Instance or the
                    // result, so a later read reflects the table's state at that later time.
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1115672359u, out text))
                    {
                        // Returned as is, with no null or empty check, so whatever TryGetText
                        // placed in text on a true result reaches the caller unchanged.
                        return text;
                    }
                    // The fallback is a string literal rather than nameof, so renaming the
                    // property leaves this string as it was unless it is edited as well.
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// If key 1693587862u is found, the table text is returned. If it is not, the caller
            /// receives this property's literal name instead of null.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1693587862u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Uses key 1693587862u's neighbour 153142419u. A false result ends in the fallback
            /// "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT", which
            /// matches the property name character for character.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(153142419u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 3629204532u is above int.MaxValue (2147483647), so it fits only as an unsigned
            /// literal, which the u suffix makes it.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3629204532u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Editing key 2514843383u redirects the lookup to another entry. Nothing in the getter
            /// ties the key to the property name, so the pairing is held only by these two
            /// literals.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2514843383u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Miss trace: TryGetText(2344403956u, out text) returns false, text is ignored, and
            /// the literal on the getter's last line is returned.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2344403956u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looks up key 1525498773u. This outcome-text property is the companion of the
            /// journal-text property above it for action 2, but it has its own key and makes its
            /// own lookup.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1525498773u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// As with actions 1 through 4 of this quest, action index 3 has three properties:
            /// action text, default-outcome journal text and default-outcome outcome text. Each one
            /// makes a separate TryGetText call.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3336098904u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Looks up key 240698197u. Reading this property and the outcome property below costs
            /// two independent lookups, since neither getter stores its result.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(240698197u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 3716760310u also exceeds 2147483647, like several keys in this class, and every
            /// key is written as a uint literal.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3716760310u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 4 is the highest action index for quest 4_10 in this file. Its key,
            /// 4157354425u, still fits below uint.MaxValue (4294967295).
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(4157354425u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            /// <summary>
            /// On a miss the result is the all-caps property name. A caller can recognise an absent
            /// entry for key 2431959734u only by comparing the result with that literal, since the
            /// getter returns no success flag.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2431959734u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looks up key 1613054551u. This is the last action property of quest 4_10; the
            /// quest-level entries that follow carry no action index.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1613054551u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The quest-level entries start here, in this order: encounter, journal encounter,
            /// journal rumour, rumour and title. Each is still a single keyed lookup with a name
            /// fallback. This one uses key 2496518187u.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2496518187u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Looks up key 4227622022u. JOURNALENCOUNTERTEXT comes after ENCOUNTERTEXT because
            /// ordinal comparison puts 'E' before 'J'.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(4227622022u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Looks up key 3597276349u. JOURNALRUMOURTEXT follows JOURNALENCOUNTERTEXT because, at
            /// the first character where they differ, 'E' comes before 'R'.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3597276349u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// Looks up key 3657343618u. A hit returns the table text and a miss returns
            /// "QUEST_RABBIT_4_10_QUESTINFODATA_RUMOURTEXT"; the getter itself adds no error
            /// handling around the call.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3657343618u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Trace: if TryGetText(1057340181u, out text) returns true, the stored title text is
            /// returned; if it returns false, "QUEST_RABBIT_4_10_QUESTINFODATA_TITLE" is returned.
            /// TITLE sorts last in this group because 'T' follows 'R'.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_TITLE
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1057340181u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_10_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Quest 4_11's block starts here and keeps the order used for 4_10: action entries by
            /// index, then quest-level entries. This one uses key 961580182u.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(961580182u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Looks up key 3120904083u. Within action 0, DEFAULTOUTCOME entries come before
            /// TESTSUCCESSOUTCOME entries because 'D' sorts before 'T'.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3120904083u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looks up key 2301998900u. The miss path returns the literal name, and the hit path
            /// returns the text straight from the out argument.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2301998900u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// In this file, only action index 0 has TESTSUCCESSOUTCOME entries. Key 2090076775u is
            /// looked up exactly like any other key, with no link to the default-outcome keys.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2090076775u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looks up key 1271171592u. The test-success outcome text is fetched on its own, so
            /// getting both its journal text and its outcome text takes two property reads.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1271171592u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Looks up key 1782835703u. For quest 4_11, action 1 has only action text and
            /// default-outcome entries.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1782835703u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// If TryGetText reports false for 1017198324u, reading this property returns
            /// "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT".
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1017198324u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 198293141u is far below int.MaxValue but still carries the u suffix, which keeps
            /// every key literal in this class a uint.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(198293141u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Looks up key 2604091224u. Because the property is static, callers read it through
            /// StringTable.Strings without holding an instance, yet the lookup still goes through
            /// Instance.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2604091224u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Looks up key 3208459861u. The result is computed on demand, so the same property can
            /// return the fallback at one moment and table text at another if TryGetText's answer
            /// changes.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3208459861u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looks up key 2389554678u. This is the default-outcome text for action 2 of quest
            /// 4_11, fetched independently of that action's journal text above.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2389554678u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Looks up key 3425346745u. Changing the fallback literal changes only what a miss
            /// returns, never which entry is looked up.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3425346745u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Looks up key 1104754102u. A miss behaves as for its neighbours: text is discarded
            /// and the property-name literal is returned.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1104754102u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looks up key 285848919u. A hit returns text exactly as TryGetText assigned it, with
            /// no trimming or formatting applied here.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(285848919u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action index 4 is the last one for quest 4_11. Its key, 4246602266u, is above
            /// int.MaxValue and so again relies on the unsigned literal.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(4246602266u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Looks up key 3296015639u, for action 4's default-outcome journal text. The getter
            /// returns its own name if that lookup fails.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3296015639u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looks up key 2477110456u. After this property, the 4_11 block moves from action
            /// entries to its quest-level entries.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2477110456u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Looks up key 1793704876u. This is quest 4_11's encounter text, first in its
            /// quest-level group because 'E' sorts before 'J', 'R' and 'T'.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1793704876u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Key 21902567u is the smallest key in this file, yet it is passed to TryGetText in
            /// exactly the same way as the largest.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(21902567u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Looks up key 3886143678u. On a miss the caller gets
            /// "QUEST_RABBIT_4_11_QUESTINFODATA_JOURNALRUMOURTEXT".
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3886143678u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// Looks up key 153179555u. The rumour text is read separately from the journal rumour
            /// text above, and each has its own key.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(153179555u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Looks up key 2417145238u. The 4_11 title closes its block, since TITLE is the last
            /// of the quest-level names in ordinal order.
            /// </summary>
            public static string QUEST_RABBIT_4_11_QUESTINFODATA_TITLE
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2417145238u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_11_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Quest 4_12 begins here; in this file its action indices run from 0 to 3. This
            /// property uses key 1050828023u.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1050828023u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Looks up key 3984959988u, for action 0's default-outcome journal text. A false
            /// result returns the literal name below.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3984959988u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looks up key 3166054805u. A miss yields the literal below, which is the property's
            /// own name, so the result is never left unassigned.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3166054805u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Looks up key 2245576008u, for action 0's test-success journal text. It is fetched on
            /// its own, with no dependence on the default-outcome lookups before it.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2245576008u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Trace: TryGetText(1426670825u, out text) returning true yields the table text;
            /// returning false yields
            /// "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT".
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1426670825u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Looks up key 1872083544u. From action 1 onward, quest 4_12 has only action-text and
            /// default-outcome entries for each index.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1872083544u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Looks up key 1881254229u. If this key is edited, the fallback literal below must
            /// still match the property name for a miss to stay recognisable.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1881254229u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looks up key 1062349046u, for action 1's default-outcome text. Each read makes a
            /// fresh lookup.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1062349046u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Looks up key 2693339065u. The out variable is local to this getter, so concurrent
            /// reads of different properties share no variable in this code.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2693339065u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Looks up key 4072515766u, which is above 2147483647 and therefore needs the unsigned
            /// literal.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(4072515766u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looks up key 3253610583u. The two outcome properties for action 2 are independent;
            /// finding one entry says nothing about the other.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3253610583u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Looks up key 3514594586u. Action 3 is quest 4_12's last action index in this file.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3514594586u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Looks up key 1968810007u. A hit returns the table text; anything else falls through
            /// to the name literal.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1968810007u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looks up key 1149904824u. After this property, quest 4_12 moves to its quest-level
            /// entries.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1149904824u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Looks up key 1090891565u, for quest 4_12's encounter text, with the usual name
            /// fallback.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1090891565u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Looks up key 111150408u. The getter's return type is string, so the fallback keeps
            /// the same type as a hit.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(111150408u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Looks up key 4175011007u. On a miss the caller receives
            /// "QUEST_RABBIT_4_12_QUESTINFODATA_JOURNALRUMOURTEXT".
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(4175011007u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// Looks up key 943982788u, for the rumour text of quest 4_12. It is read separately
            /// from its journal counterpart above.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(943982788u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Looks up key 3776950295u. The 4_12 title ends its block, since 'T' sorts after every
            /// other quest-level name.
            /// </summary>
            public static string QUEST_RABBIT_4_12_QUESTINFODATA_TITLE
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3776950295u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_12_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Quest 4_2 comes after 4_12 rather than before 4_10 because ordinal comparison of
            /// "4_2" with "4_10" looks at '2' against '1' and finds '1' smaller. This property uses
            /// key 4015972550u.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(4015972550u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Looks up key 3541429187u, for action 0's default-outcome journal text in quest 4_2.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3541429187u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looks up key 2722524004u. A false result returns the literal name, as in every
            /// getter in this class.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2722524004u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Looks up key 1514362519u. As in the other quests, test-success entries here appear
            /// only under action 0.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1514362519u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Trace: TryGetText(695457336u, out text) returning true yields the table text;
            /// returning false yields
            /// "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT".
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(695457336u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Looks up key 542260775u. Action 1 of quest 4_2 has only action-text and
            /// default-outcome entries.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(542260775u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Looks up key 1437723428u, for default-outcome journal text. Nothing is cached
            /// between reads.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1437723428u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looks up key 618818245u. If this entry is absent, the caller sees the property name
            /// rather than an empty string.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(618818245u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Looks up key 1363516296u, for action 2's action text in quest 4_2.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1363516296u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Looks up key 3628984965u, which is above int.MaxValue and so is valid only as a uint
            /// literal.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(3628984965u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looks up key 2810079782u. Its outcome-text lookup is separate from the journal-text
            /// property above.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2810079782u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Looks up key 2184771817u, for action 3's action text in quest 4_2.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(2184771817u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Looks up key 1525279206u. This is the last property in the file and is built the
            /// same way as all the others: a keyed lookup with a name fallback.
            /// </summary>
            public static string QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    if (RaldeRa.UnityCommon.StringTable.Instance.TryGetText(1525279206u, out text))
                    {
                        return text;
                    }
                    return "QUEST_RABBIT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
        }
    }
}
