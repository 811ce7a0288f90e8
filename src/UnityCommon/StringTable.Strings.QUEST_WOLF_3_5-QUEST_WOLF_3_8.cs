/*
 * Supplies read-only text for a block of wolf quest entries, one static property per entry, each
 * resolved at read time through the StringTable singleton. Every getter passes a fixed unsigned
 * key to TryGetText on StringTable.Instance and returns the text it yields when that call reports
 * success. When the call reports failure, the getter returns a literal equal to the property's own
 * name, so an absent entry shows up as its identifier instead of disappearing. Nothing is cached
 * here, and the only shared dependency is the singleton instance, which must be reachable whenever
 * a property is read.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Read-only static property with no backing field, like every property below. The
            /// lookup runs again on each read, so a caller that needs the value several times can
            /// keep it in a local. If what the table holds for this key changes, the new text
            /// appears on the next read.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                // The getter takes no input. Its result depends only on the key literal below and
                // on what the singleton's table holds at the moment of the call.
                get
                {
                    // Declared without a value because it is passed as an out argument, which
                    // TryGetText must assign. It is read only on the success branch, so its value
                    // after a failed call never reaches the caller.
                    string stringResult;
                    // 2697089258 exceeds int.MaxValue (2147483647), so it fits only an unsigned
                    // type. The u suffix gives every key in this file type uint, including small
                    // ones that would otherwise be int. Each property has its own key, so swapping
                    // two keys would still compile but would show the wrong text.
                    if (StringTable.Instance.TryGetText(2697089258u, out stringResult))
                    {
                        // Returned as it comes back. If TryGetText reports true but yields null or
                        // empty text, that value reaches the caller unchanged, because there is no
                        // further check.
                        return stringResult;
                    }
                    // Fallback when the lookup reports false. The literal spells the property's
                    // own name, so a missing entry is visible in displayed text. Renaming the
                    // property without editing this literal leaves the two out of step.
                    return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Paired with the JOURNALTEXT entry above under the same action index but looked up
            /// with its own key. Either one may resolve while the other falls back to its name.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    // No try block surrounds the call, so any exception thrown by the singleton or
                    // by TryGetText propagates to whoever read the property.
                    if (StringTable.Instance.TryGetText(1878184075u, out stringResult))
                    {
                        return stringResult;
                    }
                    // As in every getter, the fallback literal is a compile-time constant, so a
                    // failed lookup allocates no new string.
                    return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action index 2 of quest 3_5 begins here with an ACTIONTEXT entry, followed by a
            /// DEFAULTOUTCOME pair of JOURNALTEXT and OUTCOMETEXT. Indices 3 and 4 below repeat the
            /// same three-entry shape.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    // 4257166670 is also above int.MaxValue, so this key could not be written as a
                    // signed int literal.
                    if (StringTable.Instance.TryGetText(4257166670u, out stringResult))
                    {
                        return stringResult;
                    }
                    // Returning the key name keeps the result non-null on the failure path. Any
                    // empty or null result therefore comes from the table itself, not from this
                    // fallback.
                    return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Journal text for the default outcome of action 2. This quest has no
            /// TESTSUCCESSOUTCOME entries in this block, only DEFAULTOUTCOME ones.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    // 593383499 would fit an int, but the u suffix keeps the literal uint,
                    // matching the keys above.
                    if (StringTable.Instance.TryGetText(593383499u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the default outcome of action 2, resolved independently of the
            /// journal text above.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    // The key is unique to this property. Copying a property to add a new entry
                    // means changing both this literal and the fallback name.
                    if (StringTable.Instance.TryGetText(4069445612u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Start of action index 3 for quest 3_5, with the same ACTIONTEXT, journal and outcome
            /// layout as action 2.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    // The singleton is fetched through StringTable.Instance on every read, so
                    // these static properties need no StringTable reference from the caller.
                    if (StringTable.Instance.TryGetText(783454895u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Journal text for action 3's default outcome. Its getter follows the same
            /// success-or-name rule as all the others.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    // Only the boolean result decides the branch. The out value is not inspected
                    // before it is returned.
                    if (StringTable.Instance.TryGetText(2784645036u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for action 3's default outcome, looked up with a separate key from the
            /// journal entry.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(1965739853u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action index 4, the highest index shown for quest 3_5, with its ACTIONTEXT followed
            /// by its DEFAULTOUTCOME pair.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    // 1604710416 fits an int, but it is typed uint by its suffix like every key
                    // here.
                    if (StringTable.Instance.TryGetText(1604710416u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Journal text for action 4's default outcome. On a failed lookup it returns its own
            /// name, as the other getters do.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(680939277u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for action 4's default outcome, the last action entry for quest 3_5 in
            /// this block.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    // 4157001390 is above int.MaxValue. The branch logic is identical to that of
                    // the other getters, and only the key and the fallback differ.
                    if (StringTable.Instance.TryGetText(4157001390u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The quest-level entries for 3_5 begin here (ENCOUNTERTEXT, JOURNALENCOUNTERTEXT,
            /// JOURNALRUMOURTEXT, RUMOURTEXT, TITLE). They sit directly under QUESTINFODATA with no
            /// action index.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    // Each quest-level entry has its own key, so the encounter text and its
                    // journal variant can resolve or fall back independently.
                    if (StringTable.Instance.TryGetText(1493244514u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_5_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal variant of the encounter text. A caller showing both reads two separate
            /// properties and triggers two lookups.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(1674978013u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal variant of the rumour text, placed before RUMOURTEXT because the properties
            /// are ordered by name.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(709991028u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_5_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// Rumour text for quest 3_5. If its entry is missing, the displayed text is its name,
            /// not the journal rumour text.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(2611689497u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_5_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Title of quest 3_5, the last 3_5 entry here. The entries for 3_6 follow.
            /// </summary>
            public static string QUEST_WOLF_3_5_QUESTINFODATA_TITLE
            {
                get
                {
                    string stringResult;
                    // 2125575756 fits an int. As with every key, its exact value only has to match
                    // whatever TryGetText looks up.
                    if (StringTable.Instance.TryGetText(2125575756u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_5_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Quest 3_6 starts at action index 0. Unlike the quest 3_5 entries shown, action 0 has
            /// both a DEFAULTOUTCOME pair and a TESTSUCCESSOUTCOME pair.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    // 2703903469 is above int.MaxValue, so the literal needs an unsigned type.
                    if (StringTable.Instance.TryGetText(2703903469u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 0 of quest 3_6, the first of two outcome
            /// pairs for this action.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(1369883626u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome outcome text for action 0. It is separate from the
            /// TESTSUCCESSOUTCOME pair that follows.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(550978443u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Journal text for the TESTSUCCESSOUTCOME of action 0. Only index 0 of quests 3_6, 3_7
            /// and 3_8 carries this pair here.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    // Its own key (3896633918), so the test-success text can be present while the
                    // default-outcome text falls back, or the reverse.
                    if (StringTable.Instance.TryGetText(3896633918u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the TESTSUCCESSOUTCOME of action 0, ending the five-entry group for
            /// this index.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3077728735u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action index 1 of quest 3_6 has only ACTIONTEXT and a DEFAULTOUTCOME pair, as do
            /// indices 2 and 3.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    // 3525158990 exceeds int.MaxValue. The lookup and its fallback follow the same
                    // pattern as above.
                    if (StringTable.Instance.TryGetText(3525158990u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 1 of quest 3_6.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3561145163u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome outcome text for action 1. It is resolved separately from the
            /// journal entry above.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(2742239980u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action index 2 of quest 3_6 begins here.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    // 51447215 is one of the smaller keys. The u suffix still makes it uint, so it
                    // matches the other keys' type.
                    if (StringTable.Instance.TryGetText(51447215u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 2 of quest 3_6.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(1457439404u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome outcome text for action 2 of quest 3_6.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(638534221u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action index 3, the last action shown for quest 3_6.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(872702736u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 3. On failure it falls back to its own name.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3648700941u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome outcome text for action 3, closing the action entries of quest 3_6.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(2829795758u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Quest-level entries for 3_6 follow, in the same order as for 3_5: encounter, journal
            /// encounter, journal rumour, rumour, title.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(790431203u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal variant of the 3_6 encounter text, with its own key and fallback.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(1764225854u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal rumour text for quest 3_6.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(998858357u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// Rumour text for quest 3_6.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3402492730u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Title of quest 3_6. Read this way, a missing title shows as this property's name,
            /// which makes the gap easy to spot in the UI.
            /// </summary>
            public static string QUEST_WOLF_3_6_QUESTINFODATA_TITLE
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3485380813u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_6_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Quest 3_7 repeats the layout of 3_6: action 0 has default and test-success pairs,
            /// and actions 1 to 3 have a default pair only.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    // 2793151310 is above int.MaxValue. Like every getter, this one keeps no state
                    // between reads.
                    if (StringTable.Instance.TryGetText(2793151310u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 0 of quest 3_7.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(2233939531u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome outcome text for action 0 of quest 3_7.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(1415034348u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Test-success journal text for action 0 of quest 3_7.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(4052133151u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Test-success outcome text for action 0 of quest 3_7. Whether the default or
            /// test-success text is shown is decided by the caller, not here.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3233227968u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action index 1 of quest 3_7.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3614406831u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 1. 130233772u is small but still typed uint.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(130233772u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome outcome text for action 1 of quest 3_7.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3606295885u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action index 2 of quest 3_7.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(140695056u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 2 of quest 3_7.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(2321495309u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome outcome text for action 2 of quest 3_7.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(1502590126u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action index 3, the last action of quest 3_7 in this block.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(961950577u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 3 of quest 3_7.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(217789550u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome outcome text for action 3 of quest 3_7.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3693851663u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Quest-level encounter text for 3_7, first of its five quest-level entries.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    // 87617892 is among the smallest keys here. The lookup is otherwise identical
                    // to the others.
                    if (StringTable.Instance.TryGetText(87617892u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal encounter text for quest 3_7.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(1853473695u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal rumour text for quest 3_7.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(1287725686u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// Rumour text for quest 3_7.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(4193295963u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Title of quest 3_7. The 3_8 entries follow.
            /// </summary>
            public static string QUEST_WOLF_3_7_QUESTINFODATA_TITLE
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(550218574u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_7_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Quest 3_8 has action indices 0 to 4. Index 0 carries both outcome pairs, and indices
            /// 1 to 4 carry a default pair only.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    // 2882399151 is above int.MaxValue. Because this property has no setter, the
                    // text can only change through the table.
                    if (StringTable.Instance.TryGetText(2882399151u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 0 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3097995436u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome outcome text for action 0 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(2279090253u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Test-success journal text for action 0 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(4207632384u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Test-success outcome text for action 0 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3388727201u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action index 1 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3703654672u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 1 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(994289677u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome outcome text for action 1 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(175384494u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action index 2 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(229942897u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 2 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3185551214u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome outcome text for action 2 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(2366646031u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action index 3 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(1051198418u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 3 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(1081845455u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome outcome text for action 3 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(262940272u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action index 4 of quest 3_8, the highest action index in this block alongside action
            /// 4 of quest 3_5.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(1872453939u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 4 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3273106992u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome outcome text for action 4 of quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(2454201809u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Quest-level encounter text for 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(3679771877u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal encounter text for quest 3_8.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    if (StringTable.Instance.TryGetText(1942721536u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal rumour text for quest 3_8, the last property in this part of the partial
            /// class. Because Strings is a static partial class, every property name must stay
            /// unique across all of its parts, or the build fails.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string stringResult;
                    // 1576593015 fits an int but is typed uint. On failure the getter returns its
                    // name, like every property above.
                    if (StringTable.Instance.TryGetText(1576593015u, out stringResult))
                    {
                        return stringResult;
                    }
                    return "QUEST_WOLF_3_8_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
        }
    }
}
