/*
 * Exposes text entries as static read-only properties. Each property asks the shared StringTable
 * instance for text under its own fixed numeric key and returns that text when TryGetText reports
 * success. When TryGetText returns false, the getter returns the property's own name as a literal
 * string, so a missing entry still gives callers a value that names it. Nothing is held or cached
 * here, so every read repeats the lookup against whatever StringTable.Instance yields at that
 * moment. The getters never call one another and can be read in any order. Each one depends on
 * StringTable.Instance yielding an object when it is read.
 */
using UnityEngine;
using Photon;
using UnityEngine.EventSystems;

namespace RaldeRa.UnityCommon
{
    //-----------------------------------------------------------------------------
    /// <summary>
    /// string Table
    /// </summary>
    //-----------------------------------------------------------------------------
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {


            /// <summary>
            /// Reads the text stored under key 689131900u. Here the QUEST_WOLF_3_8 names have just
            /// two members, this one and the TITLE that follows, and they open the run of names in
            /// this part of Strings.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_RUMOURTEXT
            {
                // The getter does the lookup on every read, and no backing field keeps an earlier
                // result. The caller gets whatever TryGetText reports at the moment of the read.
                get
                {
                    // Left unassigned because TryGetText fills it as an out argument. Its content
                    // is used only when the call returns true and is ignored otherwise.
                    string result;
                    // The lookup is keyed only by the numeric literal, not by the property name.
                    // Renaming the property or editing its fallback text leaves the lookup
                    // unchanged, while changing the number points it at a different entry.
                    if (StringTable.Instance.TryGetText(689131900u, out result))
                        return result;
                    // Fallback when TryGetText reports false: the exact property name is returned.
                    // Callers then get a non-null value that names the missing entry rather than
                    // blank text.
                    return "QUEST_WOLF_3_8_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Same lookup-then-fallback shape with key 1910023631u. A failed lookup returns the
            /// string QUEST_WOLF_3_8_QUESTINFODATA_TITLE.
            /// </summary>
            public static string QUEST_WOLF_3_8_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1910023631u, out result))
                        return result;
                    return "QUEST_WOLF_3_8_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// First of the QUEST_WOLF_3_9 members. A lookup on key 2971646992u either yields the
            /// stored text or falls back to this property's own name.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2971646992u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Only the boolean from TryGetText picks the branch. A true return whose text is empty
            /// or null is passed on unchanged and is not replaced by the fallback.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3962051341u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Trace: if TryGetText(3143146158u, out result) returns false, the caller sees the
            /// literal QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT instead of
            /// table text.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3143146158u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Among the 3_9 actions, only index 0 carries TESTSUCCESSOUTCOME entries. Indices 1 to
            /// 3 have just ACTIONTEXT and the two DEFAULTOUTCOME texts.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(68164321u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Paired with the JOURNALTEXT entry above, but each reads its own key, so one can
            /// resolve while the other falls back to its name.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3544226434u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Like its neighbours, this getter keeps no cache, so two reads make two calls to
            /// TryGetText.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3792902513u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// If the entry under 1858345582u is absent, the fallback repeats the property name
            /// exactly, which lets a gap be traced straight back to this getter.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1858345582u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Changing the number 1039440399u alone retargets the lookup, while the fallback name
            /// shown on a miss stays the same.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1039440399u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Opens the ACTIONS_2 entries of the 3_9 names. Each of them has an ACTIONTEXT plus
            /// default journal and outcome texts.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(319190738u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// A false result from the lookup makes the getter return the property name rather than
            /// null.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(4049607119u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// The out variable is written by TryGetText and relied on only when the call returns
            /// true.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3230701936u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Index 3 is the highest action index among the 3_9 names. Its action text is looked
            /// up under key 1140446259u.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1140446259u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Apart from the call into the StringTable instance, the getter does no work of its
            /// own.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1945901360u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// On a miss, the caller receives
            /// QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1126996177u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// After the action entries come the 3_9 entries without an ACTIONS index. This one
            /// reads key 2976958566u.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2976958566u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// The JOURNAL-prefixed entries read keys separate from their plain counterparts, so
            /// each can be present or absent on its own.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2031969377u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Reads StringTable.Instance at call time, like its neighbours, so the instance has to
            /// be available whenever this property is read.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1865460344u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// A successful lookup is returned as is, with no trimming or formatting applied here.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1479935133u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Closes the 3_9 names. The title text comes from key 3269828688u or falls back to the
            /// property name.
            /// </summary>
            public static string QUEST_WOLF_3_9_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3269828688u, out result))
                        return result;
                    return "QUEST_WOLF_3_9_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// The 4_1 names start here and have action indices 0 to 4, one more than the 3_9
            /// names.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(664315305u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// When adding or editing a getter like this, keep the key and the fallback name
            /// together, so that a lookup failure still names the right entry.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1703614118u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Trace: if TryGetText(884708935u, out result) returns true with some text, that text
            /// is returned; if it returns false, the literal name below is returned.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(884708935u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// As with 3_9, only action 0 of the 4_1 names has TESTSUCCESSOUTCOME texts. This
            /// journal text reads key 659110650u.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(659110650u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// The success-outcome text is looked up separately from the default-outcome text above
            /// and may resolve when that one does not.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(4135172763u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 1 of the 4_1 names has the action text and two default-outcome texts, but no
            /// success-outcome texts.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1485570826u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// The result variable is declared afresh on each read, so nothing from a previous read
            /// carries into this one.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3894875655u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// On failure, the fallback repeats the property name character for character.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3075970472u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Reads the ACTIONS_2 action text of the 4_1 names under key 2306826347u.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2306826347u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// A missing entry yields the literal
            /// QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1791169896u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// The getter returns from one of two points: the table text on success, or the name
            /// literal otherwise.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(972264713u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Reads the ACTIONS_3 action text of the 4_1 names under key 3128081868u.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3128081868u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// All getters here are static and are reached through StringTable.Strings without the
            /// caller holding a reference to the table.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3982431433u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// On failure, the caller receives the name string; this getter's own code has no
            /// branch that throws.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3163526250u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// ACTIONS_4 exists for the 4_1 names but not for the 3_9 names. Its action text reads
            /// key 3949337389u.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3949337389u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Journal text for the default outcome of action 4, read under key 1878725674u.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1878725674u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// This is the last action entry of the 4_1 names before the entries without an action
            /// index.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1059820491u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Encounter text of the 4_1 names, with the same lookup-then-fallback shape as its 3_9
            /// counterpart.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3444980767u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Read again on every access, so each repeated read costs another lookup.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(4019604986u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// A failed lookup returns QUEST_WOLF_4_1_QUESTINFODATA_JOURNALRUMOURTEXT.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(598430385u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// Rumour text of the 4_1 names, kept under a key separate from the journal form above.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1639738102u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Closes the 4_1 names with the title entry under key 45312777u.
            /// </summary>
            public static string QUEST_WOLF_4_1_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(45312777u, out result))
                        return result;
                    return "QUEST_WOLF_4_1_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Members follow the character order of their names, in which "4_10" sorts right after
            /// "4_1", so the 4_10 group follows directly.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(587004409u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// The 4_10 names mirror the 4_1 layout, with action indices 0 to 4.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(187566838u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Because the fallback is the literal name, a missing entry is visible as text instead
            /// of as an empty string.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3663628951u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Success-outcome journal text, which among the 4_10 names appears only for action 0.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(317577034u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// A true result with empty text is returned as empty, because only the boolean is
            /// checked.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3793639147u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Opens action 1 of the 4_10 names under key 1408259930u.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1408259930u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 1 of the 4_10 names.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2378828375u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Looked up independently of the journal text above, so either can fall back while the
            /// other resolves.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1559923192u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 2 text of the 4_10 names.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2229515451u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <summary>
            /// On a miss, the caller sees
            /// QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(275122616u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Editing only the fallback literal changes what a miss shows, but not which entry is
            /// read.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3751184729u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Reads the ACTIONS_3 action text of the 4_10 names under key 3050770972u.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3050770972u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Journal text for the default outcome of action 3.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2466384153u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Outcome text for the default outcome of action 3.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1647478970u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 4 is the highest index among the 4_10 names, as it is among the 4_1 names.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3872026493u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Each read hands back either the table text or this getter's own name, and nothing
            /// else.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(362678394u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// This is the last action entry of the 4_10 names.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3838740507u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Encounter text of the 4_10 names.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3132344943u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal form of the encounter text, read under its own key.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3942294090u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// Journal form of the rumour text, read under key 2261223681u.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2261223681u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// Rumour text of the 4_10 names.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2496404294u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Title of the 4_10 names, after which the 4_11 names begin.
            /// </summary>
            public static string QUEST_WOLF_4_10_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(164604249u, out result))
                        return result;
                    return "QUEST_WOLF_4_10_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Here the 4_11 names run from action 0 up to the ACTIONS_2 action text, where the
            /// class body ends.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(676252250u, out result))
                        return result;
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text for action 0 of the 4_11 names.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1051622743u, out result))
                        return result;
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// A miss returns QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(232717560u, out result))
                        return result;
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 0 of the 4_11 names again carries the success-outcome texts.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(473076267u, out result))
                        return result;
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Success-outcome text, read independently of the journal entry above.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3949138380u, out result))
                        return result;
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 1 text of the 4_11 names.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1497507771u, out result))
                        return result;
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Default-outcome journal text of action 1.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3242884280u, out result))
                        return result;
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// Default-outcome text of action 1.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2423979097u, out result))
                        return result;
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The last member of this class body, with the same lookup-then-fallback shape as the
            /// rest.
            /// </summary>
            public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2318763292u, out result))
                        return result;
                    return "QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
        }
    }
}
