/*
 * Gives every quest text entry a read-only static string property that fetches its display text
 * from the shared StringTable instance by a fixed numeric key. Every getter takes the same path:
 * it declares an out variable, calls Instance.TryGetText with its own key, returns the text it
 * gets back when the call reports success, and otherwise returns a literal equal to the property's
 * own name. Nothing is cached or stored here, so each read runs a new lookup through the
 * singleton, and the table behind Instance must be ready before any property is read. The
 * properties come in groups that share a name prefix, with action text, default and test-success
 * outcome text, encounter, rumour, journal and title entries.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Used to deal with transforming text keys to displayable text
    /// </summary>
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Nested static class members are read without an instance, as
            /// StringTable.Strings.QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT. Reading it
            /// passes 925647946 to TryGetText. A hit returns the stored text unchanged. A miss
            /// returns the property's own name as a literal, so the missing entry shows on screen
            /// as its identifier and no exception is thrown.
            /// </summary>
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                // The property has only a getter, so callers can't assign it. Every read repeats
                // the lookup, so the result is whatever the table holds at the moment of that
                // read, not at the moment the class was first touched.
                get
                {
                    // C# requires TryGetText to assign its out argument before it returns, so
                    // result has a value on both paths. Only the success branch reads it.
                    string result;
                    // The branch depends only on the boolean return. If the table reports true but
                    // supplies a null or empty string, that value is returned as it is, and the
                    // name fallback is not used.
                    if (Instance.TryGetText(925647946, out result))
                    {
                        // Returning from inside the branch means the fallback literal below is
                        // reached only when the lookup reports failure.
                        return result;
                    }
                    // The fallback is a separate literal, so renaming the property changes neither
                    // this string nor the key passed above. Keeping the name, the literal and the
                    // key in step is a manual edit in each getter.
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            /// <summary>
            /// This lookup uses key 262264647. If TryGetText returns false for it, the caller
            /// receives "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT". Each
            /// key is written as its own literal, so the key is not derived from the name at run
            /// time.
            /// </summary>
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(262264647, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 3738326760 is above int.MaxValue (2147483647), as are many keys below. A literal
            /// this large can't be passed where an int is expected without an explicit cast, and
            /// that cast would change the value, so any code that copies these keys must keep a
            /// wider type.
            /// </summary>
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3738326760, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Under the QUEST_BANDIT_4_8 prefix, only action 0 has TESTSUCCESSOUTCOME properties.
            /// Actions 1 to 3 offer only action text and default outcome text, so a caller walking
            /// actions by index must not expect a success variant for each one.
            /// </summary>
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // A successful lookup of 2317444123 returns the table's text. A failed one
                    // falls through to the literal name, which keeps the journal entry readable
                    // during testing even when no text has been loaded for it.
                    if (Instance.TryGetText(2317444123, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// This property pairs with the journal property above: both belong to the test-success
            /// outcome of action 0, and each has its own key (1498538940 here). One of them can
            /// resolve while the other falls back to its name.
            /// </summary>
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1498538940, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 1 begins here with key 1746903467. A miss returns
            /// "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT". The numbering in the name is
            /// only part of the identifier and plays no role in the lookup.
            /// </summary>
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1746903467, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Key 2453526184 is looked up afresh on each read. Code that reads this property every
            /// frame repeats the TryGetText call each time, so a caller that needs the value often
            /// can hold the returned string itself.
            /// </summary>
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2453526184, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    // The out variable is local to this getter, so reads of different properties
                    // never share or overwrite a result, even when several are evaluated in one
                    // expression.
                    if (Instance.TryGetText(1634621001, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 2 has only the action text and the two default-outcome texts. Reading it with
            /// key 2568158988 either yields the stored text or the literal name.
            /// </summary>
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2568158988, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Key 349820425 is well inside the int range while its neighbours are above it. The
            /// keys follow no order or spacing that code could compute, so each one has to be
            /// copied exactly from its own getter.
            /// </summary>
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(349820425, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3825882538, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 3 is the last action under the QUEST_BANDIT_4_8 prefix. Its action text uses
            /// key 3389414509 and falls back to
            /// "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT".
            /// </summary>
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3389414509, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2541081962, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1722176779, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The encounter text has no action index in its name and uses key 2950397408. Like
            /// every getter here, it never returns null of its own accord: a null can come back
            /// only if TryGetText reports success with a null value.
            /// </summary>
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2950397408, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Key 4280937627 is the largest literal among these getters and still fits in an
            /// unsigned 32-bit range. A miss returns
            /// "QUEST_BANDIT_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT".
            /// </summary>
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(4280937627, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// The journal rumour and plain rumour properties are separate lookups (1720552690
            /// here, 2191400023 next). Having one of them in the table says nothing about the
            /// other.
            /// </summary>
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1720552690, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2191400023, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// The title for the QUEST_BANDIT_4_8 prefix uses key 3898047434. If the table holds
            /// the entry, its text is returned. If it doesn't, callers see
            /// "QUEST_BANDIT_4_8_QUESTINFODATA_TITLE".
            /// </summary>
            public static string QUEST_BANDIT_4_8_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3898047434, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_8_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// The QUEST_BANDIT_4_9 group starts here and has the same shape as the previous group,
            /// but with actions 0 to 2. Its first key is 1014895787, and the fallback literal
            /// repeats the property name exactly.
            /// </summary>
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1014895787, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1126320552, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(307415369, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 0 of this group again has the only test-success pair. This journal text uses
            /// key 2472943356 and falls back to its own name.
            /// </summary>
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2472943356, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1654038173, out result))
                    {
                        return result;
                    }
                    // The fallback literal is a compile-time constant, so returning it allocates
                    // nothing new. The only varying cost of a read is the TryGetText call above
                    // it.
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1836151308, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3317582089, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2498676906, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 2 is the last action under the QUEST_BANDIT_4_9 prefix. Key 2657406829 is
            /// above int.MaxValue, the same as the key for action 2 of the previous group.
            /// </summary>
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2657406829, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1213876330, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(394971147, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 2247584097 gives the encounter text for this group. A miss returns
            /// "QUEST_BANDIT_4_9_QUESTINFODATA_ENCOUNTERTEXT", so a missing entry can be traced
            /// straight back to this getter.
            /// </summary>
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2247584097, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Key 75218172 is much smaller than its neighbours. It is passed unchanged like the
            /// others, and its size has no effect on how the result is chosen.
            /// </summary>
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(75218172, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2009420019, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2982203256, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// The title for the QUEST_BANDIT_4_9 prefix uses key 962885195. Reading it when the
            /// table lacks the entry returns the literal "QUEST_BANDIT_4_9_QUESTINFODATA_TITLE".
            /// </summary>
            public static string QUEST_BANDIT_4_9_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(962885195, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_4_9_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// The QUEST_BANDIT_5_1 group has just one action, with no test-success outcome: action
            /// text, default journal and outcome texts, then the quest-level entries. Its action
            /// text uses key 3002531396.
            /// </summary>
            public static string QUEST_BANDIT_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3002531396, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3162850625, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2343945442, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The encounter text for QUEST_BANDIT_5_1 uses key 2715606298. As in every getter, the
            /// fallback is the name and not an empty string, so a missing entry can't vanish from
            /// the UI unnoticed.
            /// </summary>
            public static string QUEST_BANDIT_5_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2715606298, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_5_1_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2062853781, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_5_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(742390060, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_5_1_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_BANDIT_5_1_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3142006225, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_5_1_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// The title lookup uses 2033336580 and falls back to
            /// "QUEST_BANDIT_5_1_QUESTINFODATA_TITLE". It closes the QUEST_BANDIT_5_1 group.
            /// </summary>
            public static string QUEST_BANDIT_5_1_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2033336580, out result))
                    {
                        return result;
                    }
                    return "QUEST_BANDIT_5_1_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// The QUEST_BEAR_1_1 group starts here with two actions, and action 0 has a
            /// test-success pair. The first key is 3314154920, and a miss returns this property's
            /// own name.
            /// </summary>
            public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3314154920, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(408063141, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3884125254, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // A successful lookup of 1019844729 returns the stored journal text as is. A
                    // failure returns the name with the TESTSUCCESSOUTCOME part intact, so it is
                    // plain which outcome is missing.
                    if (Instance.TryGetText(1019844729, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(200939546, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 1 of QUEST_BEAR_1_1 exposes only action text (key 4135410441) and the two
            /// default-outcome texts.
            /// </summary>
            public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(4135410441, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2599324678, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1780419495, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The encounter text for QUEST_BEAR_1_1 uses key 3986957566. Quest-level entries are
            /// read the same way as action entries: one TryGetText call, then either the found text
            /// or the name.
            /// </summary>
            public static string QUEST_BEAR_1_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3986957566, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_1_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_BEAR_1_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2374477305, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_BEAR_1_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(410030864, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_1_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_BEAR_1_1_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3780962357, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_1_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// Key 993125608 gives the QUEST_BEAR_1_1 title. A miss yields
            /// "QUEST_BEAR_1_1_QUESTINFODATA_TITLE".
            /// </summary>
            public static string QUEST_BEAR_1_1_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(993125608, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_1_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// The QUEST_BEAR_1_2 group has the same shape as QUEST_BEAR_1_1: two actions, and a
            /// test-success pair only on action 0. Its first key is 3403402761.
            /// </summary>
            public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3403402761, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1272119046, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(453213863, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The test-success journal text for action 0 uses key 1175343962, and the outcome text
            /// below uses 356438779. Each resolves or falls back on its own.
            /// </summary>
            public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1175343962, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(356438779, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(4224658282, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3463380583, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2644475400, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The encounter text for QUEST_BEAR_1_2 uses key 3284144255 and falls back to
            /// "QUEST_BEAR_1_2_QUESTINFODATA_ENCOUNTERTEXT".
            /// </summary>
            public static string QUEST_BEAR_1_2_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3284144255, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_2_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_BEAR_1_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2463725146, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_BEAR_1_2_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(698898193, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_2_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_BEAR_1_2_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(276798294, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_2_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// Key 2352930665 gives the title for the QUEST_BEAR_1_2 prefix. If it is missing from
            /// the table, callers get the literal name back.
            /// </summary>
            public static string QUEST_BEAR_1_2_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2352930665, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_2_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// The QUEST_BEAR_1_3 entries start here with action 0, using key 3492650602, and
            /// follow the same lookup-or-name pattern.
            /// </summary>
            public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3492650602, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2136174951, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1317269768, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// The test-success journal text for QUEST_BEAR_1_3 action 0 uses key 1330843195.
            /// </summary>
            public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1330843195, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// The last property reads key 511938012. On a hit it returns the table's outcome text.
            /// On a miss it returns
            /// "QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT".
            /// </summary>
            public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(511938012, out result))
                    {
                        return result;
                    }
                    return "QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
        }
    }
}
