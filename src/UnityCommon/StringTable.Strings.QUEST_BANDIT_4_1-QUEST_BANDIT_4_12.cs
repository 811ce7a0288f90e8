/*
 * Exposes quest text for the bandit 4 quests 4_1, 4_10, 4_11 and the start of 4_12 as static
 * read-only properties on the nested Strings class of the StringTable singleton. Every property
 * follows the same two-step path. It asks Instance.TryGetText for the entry under a fixed numeric
 * key. If there is a hit it returns that text, and if not it returns the property's own name as a
 * literal. Nothing is cached or written here, so each read repeats the lookup against whatever
 * Instance holds at that moment.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Reading this property calls Instance.TryGetText(300913059, out s). If the table has
            /// an entry for that key, the stored text comes back unchanged. Otherwise the caller
            /// gets the literal "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT". Every other
            /// property below works the same way and differs only in its key and its fallback
            /// literal.
            /// </summary>
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    // s needs no initializer because the out argument definitely assigns it. The
                    // getter reads s only on the branch where TryGetText returned true, so
                    // whatever s holds after a failed lookup is never used.
                    string s;
                    // Instance is dereferenced on every read rather than stored in a field. A
                    // getter therefore always consults the table's current contents, and it costs
                    // one lookup per access, so callers reading the same text in a loop repeat the
                    // work each time.
                    if (Instance.TryGetText(300913059, out s))
                        return s;
                    // The fallback is a compile-time literal, so on a miss this getter returns a
                    // non-null string whatever s holds. The returned text is the property's own
                    // identifier, which shows up in place of real text wherever the entry is
                    // absent.
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            /// <summary>
            /// The key 2803807904 is larger than int.MaxValue (2,147,483,647), so C# types this
            /// literal as uint. TryGetText's key parameter must therefore accept the uint range.
            /// Changing it to int would stop this and the other large-key getters from compiling.
            /// </summary>
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    // The key and the fallback literal are written separately. Editing the number
                    // points the getter at a different table entry, and the fallback name stays
                    // the same.
                    if (Instance.TryGetText(2803807904, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// An outcome for an action has a pair of texts here, JOURNALTEXT and OUTCOMETEXT. Each
            /// has its own key, so one can be present in the table while the other falls back to
            /// its name.
            /// </summary>
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(1984902721, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Of the actions listed for each quest in this group, only action 0 has a
            /// TESTSUCCESSOUTCOME pair as well as its DEFAULTOUTCOME pair. Actions 1 to 4 carry
            /// only ACTIONTEXT and the DEFAULTOUTCOME pair.
            /// </summary>
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    // A hit returns the table text exactly as TryGetText handed it back, with no
                    // trimming, formatting or substitution applied in this getter.
                    if (Instance.TryGetText(1228949492, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(410044309, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// From action 1 onward each action contributes three properties: ACTIONTEXT,
            /// DEFAULTOUTCOME_JOURNALTEXT and DEFAULTOUTCOME_OUTCOMETEXT. Action 0 contributes
            /// five. Across actions 0 to 4 that makes 5 + 4 × 3 = 17 action properties per quest.
            /// </summary>
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(1122168580, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(700102145, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    // The key 4263720036 is the largest literal in this group. It still fits under
                    // uint.MaxValue (4,294,967,295), so a uint key parameter covers every key used
                    // here.
                    if (Instance.TryGetText(4176164258, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Actions are numbered from 0 and appear in ascending order within a quest. A caller
            /// can build a sequence of action texts by reading ACTIONS_0 through ACTIONS_4 in turn.
            /// </summary>
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(1943424101, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2891363682, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2072458499, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// As a traced case, if the table lacks key 2764679622, TryGetText returns false and
            /// the branch that returns s is skipped. The getter then yields
            /// "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT".
            /// </summary>
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2764679622, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(787657923, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(4263720036, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// ACTIONS_4 is the highest action index for each quest in this group. Adding an action
            /// 5 would take new properties with their own keys, following this same shape.
            /// </summary>
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(3585935143, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2978919460, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2160014277, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// After the 17 action properties, each quest has five quest-level texts:
            /// ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE. These
            /// come in alphabetical order, which is why TITLE is last.
            /// </summary>
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(3575123289, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string s;
                    // The JOURNAL variants of the encounter and rumour texts are looked up under
                    // keys distinct from the plain variants. A table can localise one without the
                    // other, and each misses or hits independently.
                    if (Instance.TryGetText(3656202740, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(3993448683, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(950744688, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// TITLE closes the 4_1 block, which holds 17 action properties plus 5 quest-level
            /// ones, 22 in all. Quests 4_10 and 4_11 below have the same 22-member shape.
            /// </summary>
            public static string QUEST_BANDIT_4_1_QUESTINFODATA_TITLE
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2969346627, out s))
                        return s;
                    return "QUEST_BANDIT_4_1_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Members are ordered by ordinal string comparison of their names, not by numeric
            /// quest number. "4_10" sorts after "4_1" because the next character is compared, which
            /// is why 4_10, 4_11 and 4_12 follow 4_1 here.
            /// </summary>
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string s;
                    // Each quest block uses its own set of keys. A 4_10 property never reuses a
                    // 4_1 key even where the rest of the name matches, so the two quests' texts
                    // stay separate in the table.
                    if (Instance.TryGetText(1479632179, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    // Renaming a property does not update its fallback literal or its key. Callers
                    // compiled against the old name will break, and a miss will still return the
                    // old literal until that literal is edited too.
                    if (Instance.TryGetText(2134223408, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(1315318225, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// This is the second TESTSUCCESSOUTCOME pair in the group, again attached only to
            /// action 0. Code that picks between default and test-success outcomes can only do so
            /// for ACTIONS_0 through these properties.
            /// </summary>
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(1942389636, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(1123484453, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2300887700, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    // A hit is decided solely by TryGetText's boolean result. The getter does not
                    // inspect s itself, so whatever text the table returns with true is passed
                    // through, including text that looks like a key name.
                    if (Instance.TryGetText(30517649, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(3506579762, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(3122143221, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2221779186, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    // The getter is static and has no setter, so callers cannot assign quest text
                    // through it. Changing what it returns means changing the table behind
                    // Instance.
                    if (Instance.TryGetText(1402874003, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(3943398742, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(118073427, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(3594135540, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string s;
                    // The key literal 469686967 fits within int, but like every key here it is
                    // passed to the same TryGetText overload. The parameter type is fixed by the
                    // larger literals elsewhere in this class.
                    if (Instance.TryGetText(469686967, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2309334964, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(1490429781, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string s;
                    // On a miss the caller cannot tell from the returned value alone whether this
                    // is real text or the fallback, except by comparing it with the name literal.
                    // No flag or null signals the miss.
                    if (Instance.TryGetText(3132080873, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(539954564, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2627677819, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(1234458112, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// This TITLE closes the 4_10 block, whose members mirror 4_1 one for one. Only the
            /// quest number in the name, the fallback literal and the key differ.
            /// </summary>
            public static string QUEST_BANDIT_4_10_QUESTINFODATA_TITLE
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2168440787, out s))
                        return s;
                    return "QUEST_BANDIT_4_10_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// The 4_11 block repeats the same 22-member layout. Action 0 has both outcome pairs,
            /// actions 1 to 4 have default outcomes only, and the five quest-level texts follow.
            /// </summary>
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(1568880020, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2998279313, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2179374130, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// This is the third and last full TESTSUCCESSOUTCOME pair in this group. The 4_12 pair
            /// follows after the 4_12 default outcome below.
            /// </summary>
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2097888869, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(1278983686, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2390135541, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(894573554, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    // Because every getter repeats the same lookup-then-fallback steps inline, a
                    // change to the fallback rule, such as returning an empty string on a miss,
                    // has to be made in each property separately.
                    if (Instance.TryGetText(75668371, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(3211391062, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(3085835091, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2266929908, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string s;
                    // Each read pays one TryGetText call and nothing more. There is no string
                    // concatenation or formatting on either path, so the literal fallback
                    // allocates nothing new per call.
                    if (Instance.TryGetText(4032646583, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(982129332, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(163224149, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(558934808, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(3173390869, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2354485686, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// ENCOUNTERTEXT starts the 4_11 quest-level texts. As in the other blocks, it sorts
            /// before the JOURNAL entries and TITLE because E precedes J, R and T.
            /// </summary>
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2429267562, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(629202405, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2916545148, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2025261345, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// This TITLE closes the 4_11 block at 22 members. The 4_12 block that follows shares
            /// the same naming scheme but has only six members listed here.
            /// </summary>
            public static string QUEST_BANDIT_4_11_QUESTINFODATA_TITLE
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(3528245844, out s))
                        return s;
                    return "QUEST_BANDIT_4_11_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// The 4_12 block runs through action 0's five properties and ends with action 1's
            /// ACTIONTEXT. Its action 1 outcome texts, further actions and quest-level texts are
            /// not declared in this class body.
            /// </summary>
            public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(1658127861, out s))
                        return s;
                    return "QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(3862335218, out s))
                        return s;
                    return "QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(3043430035, out s))
                        return s;
                    return "QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Same lookup as the other TESTSUCCESSOUTCOME journal getters. If key 2253388102 is
            /// missing, the literal name comes back rather than any shared default text.
            /// </summary>
            public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(2253388102, out s))
                        return s;
                    return "QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string s;
                    if (Instance.TryGetText(1434482919, out s))
                        return s;
                    return "QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// This is the last property in this declaration. Its getter follows the identical
            /// pattern of a fresh Instance lookup under key 2479383382 and a literal-name fallback
            /// on a miss.
            /// </summary>
            public static string QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string s;
                    // The final key, like all 72 in this group, is a bare literal with no named
                    // constant. Searching the code for the number is the only way to find which
                    // property reads a given table entry.
                    if (Instance.TryGetText(2479383382, out s))
                        return s;
                    return "QUEST_BANDIT_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
        }
    }
}
