/*
 * Serves localized text for quest entries RABBIT_4_5 through RABBIT_4_9 as static, read-only
 * string properties, each bound to one fixed unsigned 32-bit key. Every getter calls
 * Instance.TryGetText with its key on each read and does no caching, so the result is whatever
 * Instance yields at that moment. When the lookup reports success, the stored text is returned.
 * When it reports failure, the getter returns a literal equal to its own property name, so an
 * absent entry shows its identifier rather than an empty string. No getter shares state with
 * another beyond Instance, so they can be read in any order.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable
    {
        public static partial class Strings
        {
            /// <summary>
            /// Key 1063765814. If TryGetText reports success, its text is returned. Otherwise the
            /// caller receives the string QUEST_RABBIT_4_5_QUESTINFODATA_RUMOURTEXT itself, which
            /// makes a missing entry easy to spot in any display.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_RUMOURTEXT
            {
                // There is no setter, so callers can only read. The text changes only if Instance
                // yields something different for the same key.
                get
                {
                    // Needs no initializer. C# requires TryGetText to assign an out argument
                    // before it returns normally, so result is definitely assigned when it is
                    // returned.
                    string result;
                    // The u suffix types the key as uint. A value like 1063765814 fits in int and
                    // would otherwise be an int literal. Editing this number points the property
                    // at a different entry, but renaming the property leaves the lookup unchanged.
                    if(Instance.TryGetText(1063765814u, out result))
                        return result;
                    // This fallback is a separate literal from the property name. Renaming the
                    // property does not update it, so both must be edited if the two are to stay
                    // equal.
                    return "QUEST_RABBIT_4_5_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Key 1216618313. In this group, quest 4_5 has only this entry and the rumour text
            /// above, and TITLE sorts after RUMOURTEXT.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1216618313u, out result))
                        return result;
                    // Reached only when the lookup for 1216618313 reports failure.
                    return "QUEST_RABBIT_4_5_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Starts quest 4_6, whose actions are numbered 0 to 4. Each action has an ACTIONTEXT
            /// and a DEFAULTOUTCOME pair of JOURNALTEXT and OUTCOMETEXT. Only action 0 adds a
            /// TESTSUCCESSOUTCOME pair.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    // Example: if an entry exists under 77996618, its text is returned. If not,
                    // the caller gets QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT.
                    if(Instance.TryGetText(77996618u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 2702685511 is above int.MaxValue (2147483647), so an unsuffixed literal of this
            /// size would already be uint. The suffix just keeps every key written the same way.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2702685511u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// This is a separate entry from the journal text above, with key 1883780328 here
            /// versus 2702685511 there. One can resolve while the other falls back to its name.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1883780328u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// First of the two test-success entries for action 0, under key 2136359451. It is
            /// looked up independently of the default-outcome pair.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2136359451u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the test-success case, under key 1317454268. A failed lookup yields
            /// the property name, just as the default-outcome getters do.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1317454268u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 1 of quest 4_6, key 899252139. From action 1 on there is no test-success
            /// pair, only ACTIONTEXT and the two default-outcome texts.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(899252139u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 598979752. The getter runs a fresh lookup on every read, so reading it twice
            /// calls TryGetText twice.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(598979752u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 4075041865, which is above int.MaxValue. The method follows the same
            /// success-or-name rule as every getter here.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(4075041865u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 2 of quest 4_6, key 1720507660.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1720507660u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 2790241289. If the lookup fails,
            /// QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT is returned.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2790241289u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 1971336106. This entry is independent of its journal counterpart above.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1971336106u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 3 of quest 4_6, key 2541763181.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2541763181u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 686535530. A lookup that reports success returns the stored text unchanged.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(686535530u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 4162597643. This is the outcome half of action 3's default pair.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(4162597643u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 4, the highest-numbered action for quest 4_6, under key 3363018702.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(3363018702u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 2877797067. This is the journal half of action 4's default pair.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2877797067u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 2058891884. After this entry, the ordering by name moves on to quest 4_6's
            /// non-action texts.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2058891884u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Key 1473453024. The encounter text sorts right after the last ACTIONS entry because
            /// E follows A in ordinal order.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1473453024u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Key 3433286299. This journal variant of the encounter text is a separate entry and
            /// can resolve independently of ENCOUNTERTEXT.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(3433286299u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Key 1562651378. JOURNALRUMOURTEXT sorts before JOURNAL-less RUMOURTEXT because J
            /// precedes R.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1562651378u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// Key 1854569047. If the lookup fails, the caller sees
            /// QUEST_RABBIT_4_6_QUESTINFODATA_RUMOURTEXT.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1854569047u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Key 2576423370. TITLE closes the quest 4_6 group, matching the last entry of quest
            /// 4_5 above.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2576423370u, out result))
                        return result;
                    return "QUEST_RABBIT_4_6_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Starts quest 4_7, which has the same shape as 4_6. Its actions run 0 to 4, each with
            /// ACTIONTEXT and a default-outcome pair, and only action 0 has test-success texts.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    // Example: with an entry under 167244459, its text is returned. Without one,
                    // the result is QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT.
                    if(Instance.TryGetText(167244459u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 3566741416.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(3566741416u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 2747836233. This is the outcome half of action 0's default pair.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2747836233u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Key 2291858684. This is the journal half of action 0's test-success pair.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2291858684u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 1472953501. This is the outcome half of the test-success pair, and it is the
            /// last action 0 entry.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1472953501u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 1 of quest 4_7, key 988499980.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(988499980u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 1463035657.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1463035657u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 644130474.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(644130474u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 2 of quest 4_7, key 1809755501.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1809755501u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 3654297194. Like every getter here, a failed lookup returns the property's own
            /// name.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(3654297194u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 2835392011.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2835392011u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 3 of quest 4_7, key 2631011022.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2631011022u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 1550591435.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1550591435u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 731686252.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(731686252u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 4 of quest 4_7, key 3452266543. This is the last numbered action for this
            /// quest.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(3452266543u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 3741852972.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(3741852972u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 2922947789.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2922947789u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Key 770639713. This is the encounter text for quest 4_7.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(770639713u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Key 3522534140.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(3522534140u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Key 1851518707.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1851518707u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// Key 2645372280.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2645372280u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Key 3936228427. TITLE ends the quest 4_7 group.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(3936228427u, out result))
                        return result;
                    return "QUEST_RABBIT_4_7_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Starts quest 4_8, whose actions run only 0 to 3. Action 0 again has both default and
            /// test-success pairs, and actions 1 to 3 have only default pairs.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    // Example: if the lookup for 256492300 fails, the caller gets
                    // QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT.
                    if(Instance.TryGetText(256492300u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 135830025.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(135830025u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 3611892138.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(3611892138u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Key 2447357917. This is the journal half of the test-success pair.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2447357917u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 1628452734. This is the outcome half of the test-success pair.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1628452734u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 1 of quest 4_8, key 1077747821.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1077747821u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 2327091562.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2327091562u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 1508186379.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1508186379u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 2 of quest 4_8, key 1899003342.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1899003342u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 223385803.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(223385803u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 3699447916.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(3699447916u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 3, the last numbered action of quest 4_8, under key 2720258863.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2720258863u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 2414647340.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2414647340u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 1595742157. The quest's non-action texts follow immediately, with no ACTIONS_4
            /// entries in between.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1595742157u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Key 67826402. This is the encounter text for quest 4_8.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(67826402u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Key 3611781981.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(3611781981u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Key 2140386036.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2140386036u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// Key 3436175513.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(3436175513u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Key 1001066188. TITLE ends the quest 4_8 group.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1001066188u, out result))
                        return result;
                    return "QUEST_RABBIT_4_8_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Starts quest 4_9, key 345740141. Action 0 has both a default and a test-success
            /// pair.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(345740141u, out result))
                        return result;
                    return "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 999885930.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(999885930u, out result))
                        return result;
                    return "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 180980747.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(180980747u, out result))
                        return result;
                    return "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Key 2602857150. This is the journal half of the test-success pair.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2602857150u, out result))
                        return result;
                    return "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 1783951967. This is the outcome half of the test-success pair.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1783951967u, out result))
                        return result;
                    return "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 1 of quest 4_9, key 1166995662.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(1166995662u, out result))
                        return result;
                    return "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Key 3191147467.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(3191147467u, out result))
                        return result;
                    return "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Key 2372242284. This is the last entry in this group. A new entry sorting after it
            /// by name would go below, keeping the ordinal order of members.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if(Instance.TryGetText(2372242284u, out result))
                        return result;
                    return "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
        }
    }
}
