/*
 * Exposes the text for the bandit quests numbered 4_4 through 4_7 as static string properties on
 * the nested Strings class of the StringTable singleton. Each getter passes one fixed unsigned key
 * to StringTable.Instance.TryGetText and returns the text that call yields. When the call returns
 * false, the getter returns a literal that spells out the property's own name. Nothing is cached,
 * so every read repeats the lookup through the singleton. The properties do not depend on each
 * other, and they can be read in any order once Instance can be reached.
 */
using TkStringTable = RaldeRa.UnityCommon.StringTable;
using UnityEngine;

// ReSharper disable once CheckNamespace
namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// MonoBehaviourSingleton that gets the string associated with a specified key.
    /// Use this to get localized strings.
    /// </summary>
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            #region QUEST_BANDIT_4_4
            /// <summary>
            /// Every property here has the same shape: a fixed uint key passed to TryGetText, and a
            /// fallback literal equal to the property name. Only the key chooses the table entry;
            /// the name and the literal take no part in the lookup. Renaming the property therefore
            /// changes neither the entry it reads nor the text it falls back to.
            /// </summary>
            public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                // TryGetText fills val through its out parameter and reports success through its
                // return value. A true result returns val as it stands, even an empty string, and
                // a false result falls through to the name literal. Example: if key 3379825638u
                // has no entry, the caller gets
                // "QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT" back.
                get { string val; if (StringTable.Instance.TryGetText(3379825638u, out val)) { return val; } return "QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            /// <summary>
            /// An action's journal text and outcome text use separate keys. Either one can be found
            /// or missed on its own, so one may show table text while its partner shows its name.
            /// </summary>
            public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // The fallback is a non-null literal, so a failed lookup never hands null or an
                // empty string to the caller. A missing entry appears as the upper-case name
                // wherever the result is used.
                get { string val; if (StringTable.Instance.TryGetText(2560920455u, out val)) { return val; } return "QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                // Trace of a read: StringTable.Instance is evaluated, then TryGetText(3853678666u,
                // out val) runs. A true result returns the table text; a false result returns
                // "QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT".
                get { string val; if (StringTable.Instance.TryGetText(3853678666u, out val)) { return val; } return "QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                // Changing the numeric key here points the property at a different table entry
                // while the fallback literal stays the same. A wrong key therefore still yields
                // text, just not this action's text.
                get { string val; if (StringTable.Instance.TryGetText(1276119879u, out val)) { return val; } return "QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(457214696u, out val)) { return val; } return "QUEST_BANDIT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// Each quest region ends with the same five quest-level texts: encounter, journal
            /// encounter, journal rumour, rumour and title. Each uses its own key.
            /// </summary>
            public static string QUEST_BANDIT_4_4_QUESTINFODATA_ENCOUNTERTEXT
            {
                // If Instance evaluates to null, the member access throws NullReferenceException
                // before TryGetText runs. The name fallback covers only a lookup that returns
                // false, not an unreachable singleton.
                get { string val; if (StringTable.Instance.TryGetText(1466683356u, out val)) { return val; } return "QUEST_BANDIT_4_4_QUESTINFODATA_ENCOUNTERTEXT"; }
            }
            public static string QUEST_BANDIT_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                // If two properties were given the same key, both would return the same table text
                // while still falling back to different names. Each key has to stay tied to its
                // own property.
                get { string val; if (StringTable.Instance.TryGetText(3923946263u, out val)) { return val; } return "QUEST_BANDIT_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }
            public static string QUEST_BANDIT_4_4_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                // The journal rumour text and the plain rumour text are separate entries with
                // separate keys. Filling in one does not supply the other.
                get { string val; if (StringTable.Instance.TryGetText(565083374u, out val)) { return val; } return "QUEST_BANDIT_4_4_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }
            public static string QUEST_BANDIT_4_4_QUESTINFODATA_RUMOURTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(3323154387u, out val)) { return val; } return "QUEST_BANDIT_4_4_QUESTINFODATA_RUMOURTEXT"; }
            }
            public static string QUEST_BANDIT_4_4_QUESTINFODATA_TITLE
            {
                // The title is read like every other text: with no entry for its key, callers get
                // "QUEST_BANDIT_4_4_QUESTINFODATA_TITLE" as the title string.
                get { string val; if (StringTable.Instance.TryGetText(2753794502u, out val)) { return val; } return "QUEST_BANDIT_4_4_QUESTINFODATA_TITLE"; }
            }
            #endregion
            #region QUEST_BANDIT_4_5
            /// <summary>
            /// In the 4_5, 4_6 and 4_7 regions, action 0 carries a TESTSUCCESSOUTCOME pair next to
            /// its DEFAULTOUTCOME pair. The other actions shown have only the default pair.
            /// </summary>
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(657904423u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                // The getter rebuilds nothing and stores nothing. Every access goes through
                // Instance again, so what it returns follows whatever the singleton's table
                // answers at that moment.
                get { string val; if (StringTable.Instance.TryGetText(1965064228u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(1146159045u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                // The test-success journal text has its own key, separate from the default
                // outcome's journal text. Each branch reads its own entry, and either can fall
                // back to its name on its own.
                get { string val; if (StringTable.Instance.TryGetText(1850946424u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                // Example: TryGetText(1032041241u, out val) returning false makes this property
                // return
                // "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT". The
                // default outcome text of the same action is still looked up separately.
                get { string val; if (StringTable.Instance.TryGetText(1032041241u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                // Action indices in the names run in order within a region, but the keys show no
                // order a caller can rely on. Look up an entry by the key written here, not by
                // counting from a neighbouring property.
                get { string val; if (StringTable.Instance.TryGetText(1479159944u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(4156325765u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(3337420582u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(2300415465u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(2052620006u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // When TryGetText returns false, val is left out of the result entirely, so
                // anything the call wrote into it then has no effect.
                get { string val; if (StringTable.Instance.TryGetText(1233714823u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(3121670986u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(4243881543u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(3424976360u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                // The 4_5 region declares actions 0 through 4, each with an action text and a
                // default journal and outcome text.
                get { string val; if (StringTable.Instance.TryGetText(3942926507u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(2140175784u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(1321270601u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// The encounter text and the journal encounter text are distinct entries. A caller
            /// that shows both reads two keys and can get a mix of table text and name fallback.
            /// </summary>
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(763870045u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_ENCOUNTERTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(4013194104u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(853950703u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_RUMOURTEXT
            {
                // This property and the title below sit side by side in the source, but each
                // stands alone. Reading one does not warm, load or check the other.
                get { string val; if (StringTable.Instance.TryGetText(4113957620u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_RUMOURTEXT"; }
            }
            public static string QUEST_BANDIT_4_5_QUESTINFODATA_TITLE
            {
                // This closes the 4_5 region. Its title uses the same key-then-name rule as every
                // other property here.
                get { string val; if (StringTable.Instance.TryGetText(4113599559u, out val)) { return val; } return "QUEST_BANDIT_4_5_QUESTINFODATA_TITLE"; }
            }
            #endregion
            #region QUEST_BANDIT_4_6
            /// <summary>
            /// The 4_6 region declares actions 0 through 3, with the extra test-success pair on
            /// action 0 only.
            /// </summary>
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(747152264u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(2829120133u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(2010214950u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                // As with 4_5, the test-success texts of action 0 are independent lookups. Their
                // fallbacks spell "4_6" in the name, which identifies the region in any output.
                get { string val; if (StringTable.Instance.TryGetText(2006445657u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(1187540474u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(1568407785u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(725414374u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // The fallback literal is written out by hand rather than taken from the property
                // name at runtime. If the name is edited, the literal keeps its old spelling until
                // changed to match.
                get { string val; if (StringTable.Instance.TryGetText(4201476487u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(2389663306u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(2916675911u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(2097770728u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                // Example trace: TryGetText(3210918827u, out val) returning true hands back the
                // table's text for this action. Returning false yields
                // "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT".
                get { string val; if (StringTable.Instance.TryGetText(3210918827u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(812970152u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(4289032265u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_ENCOUNTERTEXT
            {
                // Each read can throw only from Instance or from inside TryGetText. The getter
                // itself does no parsing or formatting of the returned text.
                get { string val; if (StringTable.Instance.TryGetText(61056734u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_ENCOUNTERTEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(4102441945u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(1142818032u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_RUMOURTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(609793557u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_RUMOURTEXT"; }
            }
            public static string QUEST_BANDIT_4_6_QUESTINFODATA_TITLE
            {
                // This title closes the 4_6 region. As everywhere in this class, its key alone
                // decides the entry read.
                get { string val; if (StringTable.Instance.TryGetText(1178437320u, out val)) { return val; } return "QUEST_BANDIT_4_6_QUESTINFODATA_TITLE"; }
            }
            #endregion
            #region QUEST_BANDIT_4_7
            /// <summary>
            /// The 4_7 region has the same layout as 4_5: actions 0 through 4, with a test-success
            /// pair on action 0, followed by the five quest-level texts.
            /// </summary>
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(836400105u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(3693176038u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(2874270855u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                // The test-success journal key for 4_7 action 0 is separate from its default
                // journal key. A caller choosing between outcomes picks the property, and each
                // reads its own entry.
                get { string val; if (StringTable.Instance.TryGetText(2161944890u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(1343039707u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(1657655626u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(1589470279u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(770565096u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                // Adding a new text follows this pattern: a new property with its own key, plus a
                // fallback literal matching its name. The key must match an entry TryGetText can
                // find, or the name is shown.
                get { string val; if (StringTable.Instance.TryGetText(2478911147u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(3780731816u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(2961826633u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(3300166668u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(1677026057u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(858120874u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                // The getter returns either the table text or this exact literal, so callers
                // comparing the result with the name can tell whether the lookup fell back.
                get { string val; if (StringTable.Instance.TryGetText(4121422189u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(3868287594u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(3049382411u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(3653210719u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_ENCOUNTERTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                // Journal encounter text is looked up on its own key. If it is missing, the
                // journal shows the name while the encounter text may still come from the table.
                get { string val; if (StringTable.Instance.TryGetText(4191689786u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { string val; if (StringTable.Instance.TryGetText(1431685361u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_RUMOURTEXT
            {
                // Example: if key 1400596790u is absent, callers get
                // "QUEST_BANDIT_4_7_QUESTINFODATA_RUMOURTEXT". The journal rumour property above
                // still looks up its own key.
                get { string val; if (StringTable.Instance.TryGetText(1400596790u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_RUMOURTEXT"; }
            }
            public static string QUEST_BANDIT_4_7_QUESTINFODATA_TITLE
            {
                // The last property in the class follows the same rule as the rest: table text
                // when TryGetText returns true, otherwise the name literal
                // "QUEST_BANDIT_4_7_QUESTINFODATA_TITLE".
                get { string val; if (StringTable.Instance.TryGetText(2538242377u, out val)) { return val; } return "QUEST_BANDIT_4_7_QUESTINFODATA_TITLE"; }
            }
            #endregion
        }
    }
}
