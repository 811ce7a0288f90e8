/*
 * Exposes the text for the QUEST_BANDIT_2 quests as read-only static string properties on the
 * nested static class Strings of StringTable. Each getter asks the StringTable singleton's
 * TryGetText for one fixed unsigned key. When that call returns true, the getter returns the text
 * it produced through its out parameter. When it returns false, the getter returns its own
 * property name as a literal, so callers get a readable placeholder and no separate failure
 * signal. Nothing is cached or shared between properties, so every read does a fresh lookup
 * against the singleton as it is at that moment.
 */
using System.Xml.Serialization;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Default-outcome text for action 1 of quest 2_12. The key 3012708466u alone picks the
            /// table entry. The returned fallback is a separate literal, so renaming the property
            /// changes neither the lookup nor the fallback unless the literal is edited as well.
            /// </summary>
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // A read-only getter with no backing field. It calls TryGetText on every access,
                // so the caller always sees whatever that call yields at the moment of the read.
                // No value from an earlier read is kept.
                get
                {
                    // Needs no initializer. C# requires TryGetText to assign its out parameter
                    // before it returns normally, so result is definitely assigned once the call
                    // completes.
                    string result;
                    // Only the bool return picks the branch. The content of result is not checked,
                    // so any text the table gives for 3012708466u is passed through unchanged,
                    // with no trimming and no fallback based on its content.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3012708466u, out result))
                    {
                        // The success path returns the table's text directly. The literal below is
                        // reached only when TryGetText reports false.
                        return result;
                    }
                    // Fallback on a failed lookup: the caller gets the property name itself. For
                    // example, if key 3012708466u is not found, this getter yields
                    // "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT",
                    // which is a non-null compile-time constant.
                    return "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 2 of quest 2_12 uses the three-part shape that every 2_12 action has here:
            /// ACTIONTEXT, then DEFAULTOUTCOME_JOURNALTEXT, then DEFAULTOUTCOME_OUTCOMETEXT, each
            /// under its own key. None of the 2_12 actions declared here has a TESTSUCCESSOUTCOME
            /// pair.
            /// </summary>
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    // Looks up key 1087487797u. If TryGetText returns false for it, the early
                    // return is skipped and the caller gets the literal name below.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1087487797u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Journal text for the default outcome of action 2. It is read separately from the
            /// outcome text under a different key, 1727907890u against 909002707u. One of them can
            /// therefore resolve from the table while the other falls back to its name.
            /// </summary>
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // The lookup goes through the static Instance of the generic base that
                    // StringTable derives from, MonoBehaviourSingleton<StringTable>. It does not
                    // go through an instance of Strings, because Strings is a static class and has
                    // none.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1727907890u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the default outcome of action 2 of quest 2_12. It is paired with
            /// the journal text above but kept independent: it has its own key and its own fallback
            /// literal.
            /// </summary>
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(909002707u, out result))
                    {
                        return result;
                    }
                    // Returns the property name unchanged when key 909002707u is absent. A
                    // maintainer can spot a missing entry by seeing this exact name in the
                    // returned text.
                    return "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 3 of quest 2_12, key 1908743318u. This is the highest 2_12 action index
            /// declared here, and like the others it has one action text and one default-outcome
            /// pair.
            /// </summary>
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1908743318u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Journal text for the default outcome of action 3 of quest 2_12, key 3919169427u. It
            /// follows the same lookup-then-fallback steps as every property here.
            /// </summary>
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3919169427u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the default outcome of action 3 of quest 2_12, key 3100264244u. It
            /// is the last of the seven 2_12 action properties: one for action 1 plus three each
            /// for actions 2 and 3.
            /// </summary>
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3100264244u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The quest-level texts of 2_12 start here, after all of its ACTIONS_ members. The
            /// properties are kept in ordinal name order: "ACTIONS_" sorts before "ENCOUNTERTEXT",
            /// which sorts before the "JOURNAL" names, "RUMOURTEXT" and "TITLE".
            /// </summary>
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2620000809u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_12_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// JOURNALENCOUNTERTEXT is a separate entry from ENCOUNTERTEXT, key 2800266436u against
            /// 2620000809u. Editing one key changes only the property that holds it.
            /// </summary>
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2800266436u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal rumour text of quest 2_12, key 3026916795u. In ordinal order it comes after
            /// JOURNALENCOUNTERTEXT because 'R' follows 'E' at the first differing character.
            /// </summary>
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3026916795u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_12_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// Rumour text of quest 2_12, key 4221691200u. It is distinct from the journal rumour
            /// entry above, so each can fall back to its own name on its own.
            /// </summary>
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4221691200u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_12_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// The title of quest 2_12 closes its block. The 2_2 block follows it because ordinal
            /// comparison meets '1' against '2' right after "QUEST_BANDIT_2_", and '1' sorts first.
            /// </summary>
            public static string QUEST_BANDIT_2_12_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2240204563u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_12_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Quest 2_2 starts with action 0. Unlike the 2_12 actions, this action has five
            /// entries: ACTIONTEXT, the default-outcome pair, and a TESTSUCCESSOUTCOME journal and
            /// outcome pair.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3576858818u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Journal text for the default outcome of action 0 of quest 2_2, key 2949778367u. It
            /// is used when the outcome is the default one, as opposed to the test-success entries
            /// that follow.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2949778367u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the default outcome of action 0 of quest 2_2, key 2130873184u. It
            /// sorts before the TESTSUCCESSOUTCOME pair because 'D' precedes 'T'.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2130873184u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Journal text for the test-success outcome of action 0 of quest 2_2, key 2009535635u.
            /// It is looked up independently of the default outcome's 2949778367u, so the two
            /// outcomes can resolve differently against the same table.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2009535635u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the test-success outcome of action 0 of quest 2_2, key 1190630452u.
            /// This is the fifth and last entry of that action.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1190630452u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// From action 1 onward, the 2_2 actions have only the action text and the
            /// default-outcome pair. Across this file, only action 0 of quests 2_2, 2_3 and 2_4 has
            /// test-success entries.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    // Looks up key 103147043u, one of the smaller literals here. Its size has no
                    // effect on the steps: any uint key takes the same path.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(103147043u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Journal text for the default outcome of action 1 of quest 2_2, key 846072608u.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(846072608u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the default outcome of action 1 of quest 2_2, key 27167425u. It
            /// falls back to its own name exactly as the neighbouring properties do.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(27167425u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 2 of quest 2_2, key 924402564u, followed by its default-outcome pair.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(924402564u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3037334145u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the default outcome of action 2 of quest 2_2, key 2218428962u.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2218428962u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 3 is the last action of quest 2_2. That gives 2_2 four actions and 5 + 3×3 =
            /// 14 action properties.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1745658085u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(933628386u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the default outcome of action 3 of quest 2_2, key 114723203u. It is
            /// the final action property before the quest-level texts.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(114723203u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The quest-level texts of 2_2 begin with the encounter text, key 296376664u. There
            /// are five of them, ending with TITLE, which makes 19 properties for 2_2 in all.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(296376664u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal encounter text of quest 2_2, key 2637181203u, kept apart from the encounter
            /// entry above.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2637181203u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal rumour text of quest 2_2, key 2194498666u.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2194498666u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// Rumour text of quest 2_2, key 1653992143u.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1653992143u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Title of quest 2_2, key 1906204482u. On a failed lookup the caller sees
            /// "QUEST_BANDIT_2_2_QUESTINFODATA_TITLE" instead of a title.
            /// </summary>
            public static string QUEST_BANDIT_2_2_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1906204482u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_2_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Quest 2_3 has actions 0 to 4, one more than 2_2. That gives 5 + 4×3 = 17 action
            /// properties, because only action 0 has the test-success pair.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3666106659u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Journal text for the default outcome of action 0 of quest 2_3, key 3813834272u.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3813834272u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the default outcome of action 0 of quest 2_3, key 2994929089u.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2994929089u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Journal text for the test-success outcome of action 0 of quest 2_3, key 2165034868u.
            /// Its fallback literal and its key are independent, as in every other getter.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2165034868u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the test-success outcome of action 0 of quest 2_3, key 1346129685u.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1346129685u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 1 of quest 2_3, key 192394884u, with only its default-outcome pair following.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(192394884u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1710128513u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the default outcome of action 1 of quest 2_3, key 891223330u.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(891223330u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 2 of quest 2_3, key 1013650405u.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1013650405u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3901390050u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3082484867u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 3 of quest 2_3, key 1834905926u.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1834905926u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1797684291u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(978779108u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 4 of quest 2_3, key 2656161447u. It is the highest action index for this
            /// quest, followed by its default-outcome pair.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2656161447u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3988945828u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the default outcome of action 4 of quest 2_3, key 3170040645u. It
            /// is the last of the 17 action properties of 2_3.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3170040645u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Encounter text of quest 2_3, key 3888530649u. It opens the five quest-level texts,
            /// which run to TITLE.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3888530649u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal encounter text of quest 2_3, key 2726429044u.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2726429044u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal rumour text of quest 2_3, key 2483365995u.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2483365995u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// Rumour text of quest 2_3, key 2444795376u.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2444795376u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Title of quest 2_3, key 3266009539u. It closes the 22 properties of that quest.
            /// </summary>
            public static string QUEST_BANDIT_2_3_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3266009539u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_3_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Quest 2_4 has the same shape as 2_3: action 0 with five entries and actions 1 to 4
            /// with three each, 17 action properties in all.
            /// </summary>
            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3755354500u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(382922881u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3858984994u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Journal text for the test-success outcome of action 0 of quest 2_4, key 2320534101u.
            /// It is separate from the default-outcome journal under 382922881u.
            /// </summary>
            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2320534101u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the test-success outcome of action 0 of quest 2_4, key 1501628918u.
            /// </summary>
            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1501628918u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 1 of quest 2_4, key 281642725u.
            /// </summary>
            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(281642725u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2574184418u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1755279235u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 2 of quest 2_4, key 1102898246u.
            /// </summary>
            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1102898246u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(470478659u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3946540772u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 3 of quest 2_4, key 1924153767u.
            /// </summary>
            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1924153767u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2661740196u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1842835013u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 4 of quest 2_4, key 2745409288u, followed by its default-outcome pair.
            /// </summary>
            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2745409288u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(558034437u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the default outcome of action 4 of quest 2_4, key 4034096550u. This
            /// literal is near the top of the uint range, and the lookup takes it just as it does
            /// any other key.
            /// </summary>
            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4034096550u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Encounter text of quest 2_4, key 3185717338u. It starts that quest's quest-level
            /// texts in the same ordinal order as the earlier quests.
            /// </summary>
            public static string QUEST_BANDIT_2_4_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3185717338u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal encounter text of quest 2_4, key 2815676885u.
            /// </summary>
            public static string QUEST_BANDIT_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2815676885u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal rumour text of quest 2_4, key 2772233324u. It sorts after
            /// JOURNALENCOUNTERTEXT because 'R' follows 'E', and it falls back to its own name when
            /// the key is absent.
            /// </summary>
            public static string QUEST_BANDIT_2_4_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2772233324u, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_2_4_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
        }
    }
}
