/*
 * Exposes quest text as static string properties, each of which asks the shared StringTable
 * instance for localised text under a fixed numeric key. Every getter takes the same path: it
 * calls TryGetText with its key and an out variable. It returns that variable when the call
 * reports success, and otherwise returns a literal equal to the property's own name. Nothing is
 * cached here, so each read evaluates StringTable.Instance again and repeats the lookup. The
 * properties share no state besides that instance and need no order of calls between them.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Every property below follows this pattern. With key 2360472891, a table that holds
            /// the key returns its text, and a table without it makes this property return its own
            /// name. An absent entry therefore shows up as a key name rather than as null or blank
            /// text.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                // There is no setter, so callers can only read. Changing what is shown means
                // changing the table behind TryGetText or the fallback literal.
                get
                {
                    // The out variable needs no initial value, because C# requires TryGetText to
                    // assign it before returning. On the false branch its value is ignored.
                    string localisedString;
                    // 2360472891 is larger than int.MaxValue (2,147,483,647), so C# types this
                    // literal as uint. The key parameter of TryGetText must therefore accept
                    // values of that size, and narrowing it to int would stop this getter from
                    // compiling.
                    if (StringTable.Instance.TryGetText(2360472891, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Shares the action 0 test-success slot with the property above but has its own key,
            /// 1541567708. Two properties given one key would return identical text.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    // C# types 1541567708 as int, and a non-negative constant converts implicitly,
                    // so keys both below and above 2,147,483,647 reach the same TryGetText call.
                    if (StringTable.Instance.TryGetText(1541567708, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// ACTIONTEXT entry for action index 1. Like every getter here, it returns the
            /// identifier literal when the lookup for 2033607371 fails.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2033607371, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Journal text for action 1's default outcome. Key 2918373320 exceeds int.MaxValue, so
            /// it too is a uint literal.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2918373320, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome counterpart of the journal entry above, keyed 2099468137. Renaming the
            /// property without editing the literal would make a miss show the old name.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2099468137, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 2 text, key 2854862892. The fallback is a string literal, which C# interns,
            /// so every miss returns the same string object rather than a new one.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2854862892, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Journal text for action 2's default outcome under key 814667561. Because the lookup
            /// runs on every read, a caller that shows this each frame repeats the call each frame.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(814667561, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// 4290729674 lies just below uint.MaxValue (4,294,967,295), so it still fits a uint
            /// literal. A key past that bound would be typed long instead.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(4290729674, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 3 text, key 3676118413. This is above int.MaxValue and so a uint literal,
            /// like several other keys in this group.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3676118413, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Journal text for action 3's default outcome. Each branch returns at once, so
            /// TryGetText is called exactly once per read.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3005929098, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome text for action 3, key 2187023915. No catch is present, so an
            /// exception thrown by TryGetText passes straight to the reader.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2187023915, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 4 text, key 202406638. Index 4 is the highest action index among these
            /// properties.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(202406638, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Journal text for action 4's default outcome. The identifier literal and the key are
            /// the only two values that differ from the getters around it.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(902223339, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for action 4's default outcome under key 83318156, an eight-digit value
            /// that C# types as int.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(83318156, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// ENCOUNTERTEXT for 4_12 sits outside the action entries and reads key 1447510784 by
            /// the same two-branch pattern.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(1447510784, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// JOURNALENCOUNTERTEXT for 4_12. It is not combined with ENCOUNTERTEXT here; each is
            /// looked up on its own key.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(272674235, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// JOURNALRUMOURTEXT for 4_12 with key 966189586. A true result from TryGetText is
            /// returned as written, with no trimming or formatting in this getter.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(966189586, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// RUMOURTEXT for 4_12. Key 2407200119 is above int.MaxValue, so it is a uint literal.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2407200119, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// TITLE closes the 4_12 group. The title is fetched on each read like the rest, so
            /// nothing here holds it between reads.
            /// </summary>
            public static string QUEST_RAT_4_12_QUESTINFODATA_TITLE
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(1113596138, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_12_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Starts the 4_2 group. Entries are ordered by name as text, which puts 4_12 before
            /// 4_2 because the character '1' sorts before '2'.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(1417856729, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 0 of 4_2. This group has both default and
            /// test-success outcomes at index 0, each read through its own key.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3312555990, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome text for action 0, key 2493650807. It is a uint literal since it
            /// exceeds 2,147,483,647.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2493650807, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Test-success journal text for action 0, key 736941098. Keys here are independent
            /// constants, with no arithmetic in this code linking one to its neighbours.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(736941098, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Test-success outcome text, key 4213003211. This is within uint range, whose maximum
            /// is 4,294,967,295.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(4213003211, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 1 text for 4_2. The out variable is local to each getter, so reads of
            /// different properties share no variable here.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2239112250, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 1, key 1208850231. A false result from
            /// TryGetText returns the name even if the call wrote text into the out variable.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(1208850231, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome text for action 1, key 389945048. Instance is evaluated on every
            /// read rather than held in a field here, so whatever it returns at that moment answers
            /// the lookup.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(389945048, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 2 text for 4_2, key 3060367771. It is above int.MaxValue and therefore a uint
            /// literal.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3060367771, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 2. Key 3400111768 is what ties this property
            /// to its text, not the property name.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3400111768, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome text for action 2 under key 2581206585. Changing this key without
            /// adding it to the table makes the getter fall back to its name.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2581206585, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 3 text for 4_2, key 3881623292. A hit is returned without any check for null
            /// or emptiness in this getter.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3881623292, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 3, key 1296406009. It is typed int because
            /// it is below 2,147,483,648.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(1296406009, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome text for action 3, key 477500826. The getter has no side effects of
            /// its own beyond the TryGetText call.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(477500826, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 4 text, key 407911517. The getter's behaviour does not depend on the action
            /// index, which appears only in the name.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(407911517, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 4, key 3487667546, a uint literal.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3487667546, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome text for action 4, key 2668762363. A miss yields the 4_2 identifier,
            /// not the 4_12 one, so the fallback names the exact entry.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2668762363, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// ENCOUNTERTEXT for 4_2, read through the same lookup-then-name path.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string localisedString;
                    // 545615 is the smallest key among these properties. No range check is applied
                    // here, so the value is passed to TryGetText as is.
                    if (StringTable.Instance.TryGetText(545615, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// JOURNALENCOUNTERTEXT for 4_2, key 478179114. It is looked up separately from the
            /// plain encounter text.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(478179114, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// JOURNALRUMOURTEXT for 4_2 with key 49644001, an eight-digit int literal.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(49644001, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// RUMOURTEXT for 4_2, key 2900512806. It is typed uint because it exceeds
            /// int.MaxValue.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2900512806, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// TITLE for 4_2. A caller can detect a miss by comparing the result with nameof this
            /// property, unless the stored text equals that name.
            /// </summary>
            public static string QUEST_RAT_4_2_QUESTINFODATA_TITLE
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2132365881, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_2_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Starts the 4_3 group, which has the same shape as 4_2: five entries for action 0,
            /// three for each of actions 1 to 4, then encounter, rumour and title texts.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(1507104570, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 0, key 4176611895, within uint range.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(4176611895, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome text for action 0, key 3357706712. Both branches return, so control
            /// never reaches the end of the accessor.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3357706712, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Test-success journal text for action 0 under key 892440331, typed int.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(892440331, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Test-success outcome text, key 73535148. The name is the only fallback tried, so
            /// there is no second lookup to fall through to here.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(73535148, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 1 text for 4_3, key 2328360091, a uint literal.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2328360091, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 1, key 2072906136. This is below
            /// int.MaxValue at 2,147,483,647, so it is still an int literal.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2072906136, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome text for action 1, key 1254000953. Two properties with the same key
            /// would return the same text, so each key has to stay tied to one entry.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(1254000953, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 2 text, key 3149615612, typed uint.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3149615612, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 2, key 4264167673. It is among the largest
            /// keys here and still below uint.MaxValue.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(4264167673, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome text for action 2, key 3445262490. The result reaches callers as the
            /// plain string from the table, with nothing added here.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3445262490, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 3 text, key 3970871133, a uint literal.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3970871133, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 3 under key 2160461914. That is 12,978,267
            /// above int.MaxValue, so it is typed uint.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2160461914, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome text for action 3, key 1341556731. As elsewhere, a throwing lookup
            /// propagates to the reader, since nothing catches it here.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(1341556731, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 4 text for 4_3, key 497159358, typed int.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(497159358, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 4, key 56756155. The getter does not log or
            /// report a miss; the only sign is the returned name.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(56756155, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome text for action 4, key 3532818268, a uint literal.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3532818268, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// ENCOUNTERTEXT for 4_3 with key 3592699600, read by the same two-branch pattern.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3592699600, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// JOURNALENCOUNTERTEXT for 4_3, key 567426955. It is independent of the encounter text
            /// key.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(567426955, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// JOURNALRUMOURTEXT for 4_3, key 338511330. A hit is returned even if it is an empty
            /// string, since only the bool decides the branch.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(338511330, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// RUMOURTEXT for 4_3, key 3691316039, typed uint.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3691316039, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// TITLE for 4_3, key 3492170938, ending the 4_3 group.
            /// </summary>
            public static string QUEST_RAT_4_3_QUESTINFODATA_TITLE
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3492170938, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_3_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Starts the 4_4 group, which here has the five action 0 entries followed by entries
            /// for actions 1 and 2.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(1596352411, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 0 of 4_4, key 745700504, typed int.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(745700504, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome text for action 0, key 4221762617, within uint range.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(4221762617, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Test-success journal text for action 0 under key 1047939564. Test-success and
            /// default entries are separate lookups, so either can hit while the other misses.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(1047939564, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Test-success outcome text, key 229034381. A miss returns this exact identifier, so
            /// the reader sees which entry lacks text.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(229034381, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 1 text for 4_4, key 2417607932, a uint literal.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2417607932, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Default-outcome journal text for action 1, key 2936962041. It makes one TryGetText
            /// call per read, like the others.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2936962041, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Default-outcome text for action 1, key 2118056858. This is below 2,147,483,648 and
            /// so an int literal.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(2118056858, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 2 text for 4_4, key 3238863453, a uint literal.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(3238863453, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Default-outcome journal text for action 2, key 833256282. Like every property here
            /// it is static, so the caller needs no Strings object, only a reachable
            /// StringTable.Instance.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(833256282, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Last property here: default-outcome text for action 2, key 14351099. It follows the
            /// same lookup-then-name fallback as all the others.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string localisedString;
                    if (StringTable.Instance.TryGetText(14351099, out localisedString))
                        return localisedString;
                    else
                        return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
        }
    }
}
