/*
 * Turns numeric text keys into read-only static string properties for a run of bandit quest
 * entries, one property per key. Each getter passes its fixed key to TryGetText on the StringTable
 * singleton. Going by the boolean result alone, it returns either the text the table produced or a
 * literal copy of its own name. The properties share no state apart from that singleton, need no
 * call order and hold nothing between reads. Names follow a quest, action and outcome pattern, so
 * each quest's entries sit together in name order.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        /// <summary>
        /// Each property reads the table on every access and caches nothing. A caller that stores
        /// the returned string keeps the old text after the table's contents change; reading the
        /// property again picks up whatever the table holds at that moment.
        /// </summary>
        public static partial class Strings
        {
            /// <summary>
            /// Entries are ordered by string comparison of their names, not by numeric order, so
            /// quest 3_10 sorts before 3_2. Add new entries with the same ordering so related lines
            /// stay easy to find.
            /// </summary>
            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                // Although the property is static, its result comes from instance state. The
                // getter goes through StringTable.Instance with no check of its own, so it relies
                // on the singleton already being in place when it is first read. It returns
                // whatever that one instance holds for the key at the moment of the call.
                get
                {
                    // The out variable is only read when TryGetText reports success, so its value
                    // on a failed lookup never reaches the caller.
                    string stringResult;
                    // Several keys in this class exceed int.MaxValue (2147483647), for example
                    // 2538429978 at line 50 and 4252299157 at line 138. Those literals only
                    // compile because TryGetText takes a key type wider than int, so narrowing
                    // that parameter to int would break this class. When TryGetText returns false,
                    // the property name itself is returned as a visible placeholder, so a missing
                    // translation shows up on screen instead of as null or an empty string. The
                    // numeric key and the fallback name must stay paired by hand, because nothing
                    // here derives one from the other. Renaming a property without updating its
                    // fallback literal, or the reverse, makes the placeholder point at the wrong
                    // entry.
                    return StringTable.Instance.TryGetText(1154565522, out stringResult) ? stringResult : "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// JOURNALTEXT and OUTCOMETEXT of the same outcome are two independent lookups, with
            /// keys 1154565522 and 335660339. One can succeed while the other fails, so a screen
            /// showing both may display real text beside a placeholder. Neither getter consults the
            /// other, and nothing here keeps the two entries in step.
            /// </summary>
            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    // The branch depends only on the boolean from TryGetText, not on the text
                    // itself. Any string a successful lookup yields, blank or not, goes to the
                    // caller unchanged. The name fallback applies only when the lookup reports
                    // failure, so a blank entry in the table shows as blank rather than as a
                    // placeholder.
                    return StringTable.Instance.TryGetText(335660339, out stringResult) ? stringResult : "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Besides their per-action entries, quests 3_10, 3_11, 3_12 and 3_2 each have five
            /// quest-level entries: ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT,
            /// RUMOURTEXT and TITLE. Under name ordering these come after all of a quest's ACTIONS
            /// entries, because ACTIONS sorts ahead of E, J, R and T. A new quest-level entry
            /// therefore belongs after the last action of its quest.
            /// </summary>
            public static string QUEST_BANDIT_3_10_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1431370504, out stringResult) ? stringResult : "QUEST_BANDIT_3_10_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    // The JOURNAL-prefixed entry has its own key, 1580862659, separate from the
                    // 1431370504 used by ENCOUNTERTEXT. The two texts are stored and looked up
                    // independently, so editing one in the table leaves the other as it was.
                    // Either one may fall back to its name while the other resolves.
                    return StringTable.Instance.TryGetText(1580862659, out stringResult) ? stringResult : "QUEST_BANDIT_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_3_10_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string stringResult;
                    // Key 2538429978 is above int.MaxValue, so this literal is typed as uint.
                    return StringTable.Instance.TryGetText(2538429978, out stringResult) ? stringResult : "QUEST_BANDIT_3_10_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_BANDIT_3_10_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string stringResult;
                    // Callers get no flag for a failed lookup. The only sign is a result equal to
                    // the property name, here QUEST_BANDIT_3_10_QUESTINFODATA_RUMOURTEXT. Code
                    // that must tell a missing entry from a real one has to compare against that
                    // literal. It would misread a table entry whose text happened to be identical
                    // to the name.
                    return StringTable.Instance.TryGetText(1937271423, out stringResult) ? stringResult : "QUEST_BANDIT_3_10_QUESTINFODATA_RUMOURTEXT";
                }
            }
            public static string QUEST_BANDIT_3_10_QUESTINFODATA_TITLE
            {
                get
                {
                    string stringResult;
                    // Traced for this title: if TryGetText with key 2992001266 returns true, the
                    // found text comes back. If it returns false, the literal
                    // QUEST_BANDIT_3_10_QUESTINFODATA_TITLE comes back. The getter has only these
                    // two branches, and which one runs is settled anew on every read.
                    return StringTable.Instance.TryGetText(2992001266, out stringResult) ? stringResult : "QUEST_BANDIT_3_10_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Quest 3_11 has actions 0 through 4. Each action has an ACTIONTEXT entry plus a
            /// DEFAULTOUTCOME JOURNALTEXT and OUTCOMETEXT pair, which gives three properties per
            /// action. Action 0 adds a TESTSUCCESSOUTCOME pair. The quest therefore has 22
            /// properties: 15 for the five actions, 2 extra for action 0, and 5 quest-level
            /// entries.
            /// </summary>
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    // Strings is a partial class whose pieces live in several files, so a given
                    // property name may appear in only one of them, and a repeated name fails to
                    // compile. A repeated key is not caught by the compiler. Two properties given
                    // the same key would return the same table text while keeping different
                    // fallbacks, and only a look at the keys themselves would show it.
                    return StringTable.Instance.TryGetText(2609788115, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(4034771408, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    // This default-outcome text for action 0 is returned whether or not the
                    // test-success pair below resolves. Which outcome a screen shows is decided by
                    // the caller, since these getters hold no quest state and never look at one
                    // another.
                    return StringTable.Instance.TryGetText(3215866225, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Only action 0 of each quest shown has TESTSUCCESSOUTCOME entries; the other actions
            /// expose just DEFAULTOUTCOME text. A caller that asks for a test-success string on
            /// another action has no property to use and must rely on the default outcome.
            /// </summary>
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1674404644, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(855499461, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    // Key literals mix int-range values such as 1931065649 with values above
                    // int.MaxValue such as 3431043636. Both compile against the same TryGetText
                    // parameter, because a non-negative int constant converts implicitly to the
                    // type that also accepts the larger literals. A new key can be written as a
                    // plain decimal literal whichever range it falls in.
                    return StringTable.Instance.TryGetText(3431043636, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1931065649, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1112160466, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    // Key 4252299157 is near the top of the uint range (4294967295), so any code
                    // that converts these keys must not go through a signed 32-bit type.
                    return StringTable.Instance.TryGetText(4252299157, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(4122327186, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3303422003, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    // Adding text for a new action means adding its ACTIONTEXT and both
                    // DEFAULTOUTCOME properties, each with its own key and a fallback equal to its
                    // name. These go in name order among the quest's entries. Nothing in this
                    // class checks that an action's three entries are all present, so an entry
                    // left out has no accessor at all.
                    return StringTable.Instance.TryGetText(778587382, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(2018621427, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1199716244, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    // Each read of a property is a separate TryGetText call. Code that uses the
                    // same text several times in one pass, such as a label set inside a loop, can
                    // read it once into a local. The local then keeps that text until the property
                    // is read again.
                    return StringTable.Instance.TryGetText(1599842903, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(4209882964, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3390977781, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    // Quest-level entries for 3_11 start here. They do not depend on any action
                    // entry, so a quest can show its encounter text even when every one of its
                    // action lookups falls back to a name.
                    return StringTable.Instance.TryGetText(728557193, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1670110500, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(2827297307, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(2728074656, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_RUMOURTEXT";
                }
            }
            public static string QUEST_BANDIT_3_11_QUESTINFODATA_TITLE
            {
                get
                {
                    string stringResult;
                    // Keys here are not in a contiguous range or in name order; 56839027 belongs
                    // to quest 3_11's title while nearby entries use keys in the billions. Copy
                    // the key for a new entry from the string table, not from a neighbouring
                    // property.
                    return StringTable.Instance.TryGetText(56839027, out stringResult) ? stringResult : "QUEST_BANDIT_3_11_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Entries are fixed, named properties, not an indexed lookup, so code cannot reach an
            /// action's text by number through this class. Quest 3_12 has actions 0 through 2 only.
            /// A caller that handles its actions must name each property, and a reference to an
            /// ACTIONS_3 property for this quest fails at compile time rather than at run time.
            /// </summary>
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(2699035956, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(603860017, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    // Where a getter sits in the file does not affect its result. It would return
                    // the same text anywhere inside Strings, since only its key and fallback
                    // matter. The name ordering exists for readers.
                    return StringTable.Instance.TryGetText(4079922130, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1829903877, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1010998694, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3520291477, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(2795121554, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1976216371, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// With three actions, quest 3_12 has 16 properties: 9 for the actions, 2 test-success
            /// extras on action 0, and 5 quest-level entries. The five-action quests 3_11 and 3_2
            /// have 22 each.
            /// </summary>
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(46579702, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(691415795, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(4167477908, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    // Key 25743882 is among the smallest in this class. Its size says nothing
                    // about the entry's position or importance, since keys are arbitrary
                    // identifiers.
                    return StringTable.Instance.TryGetText(25743882, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1759358341, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string stringResult;
                    // Every fallback literal is distinct because property names are distinct. The
                    // placeholder alone identifies the missing entry, even when rumour text for
                    // several quests fails at once.
                    return StringTable.Instance.TryGetText(3116164636, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3518877889, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_RUMOURTEXT";
                }
            }
            public static string QUEST_BANDIT_3_12_QUESTINFODATA_TITLE
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1416644084, out stringResult) ? stringResult : "QUEST_BANDIT_3_12_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Quest 3_2's block starts here, after every 3_1x quest, and has the same five-action
            /// layout as 3_11. Only keys and names differ, so the two blocks can be compared line
            /// for line when an entry seems absent.
            /// </summary>
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1983509859, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3308821088, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(2489915905, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3844475828, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3025570645, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(2804765380, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1205115329, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(386210146, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3626020901, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3396376866, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(2577471683, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(152309126, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1292671107, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(473765924, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(973564647, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3483932644, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(2665027461, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3731826969, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(1043832244, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string stringResult;
                    // Journal and plain rumour text are separate entries: 3238407339 here and
                    // 3845253680 for RUMOURTEXT. Their fallbacks differ too, so a placeholder on
                    // screen names exactly which of the two is missing from the table.
                    return StringTable.Instance.TryGetText(3238407339, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3845253680, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_RUMOURTEXT";
                }
            }
            public static string QUEST_BANDIT_3_2_QUESTINFODATA_TITLE
            {
                get
                {
                    string stringResult;
                    // The fallback is the full property name, so a title missing from the table
                    // appears to the player as this uppercase identifier.
                    return StringTable.Instance.TryGetText(970194435, out stringResult) ? stringResult : "QUEST_BANDIT_3_2_QUESTINFODATA_TITLE";
                }
            }
            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    // Quest 3_3's block starts with action 0. As in the other quests, its
                    // DEFAULTOUTCOME entries come before its TESTSUCCESSOUTCOME entries, because
                    // DEFAULTOUTCOME sorts first by name.
                    return StringTable.Instance.TryGetText(2072757700, out stringResult) ? stringResult : "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(4172876993, out stringResult) ? stringResult : "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3353971810, out stringResult) ? stringResult : "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// For action 0, the default and test-success outcomes are separate properties with
            /// separate keys. If the test-success key 3999975061 is absent, this getter returns its
            /// own placeholder, not the default-outcome text. No getter here falls back to another
            /// entry, so any such substitution has to be done by the caller.
            /// </summary>
            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3999975061, out stringResult) ? stringResult : "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(3181069878, out stringResult) ? stringResult : "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Traced: if the table holds an entry for 2894013221, the action label's text comes
            /// back. If it does not, the literal
            /// QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT comes back. Reading the property
            /// again after the table gains the entry returns the real text.
            /// </summary>
            public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string stringResult;
                    return StringTable.Instance.TryGetText(2894013221, out stringResult) ? stringResult : "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
        }

    }
}
