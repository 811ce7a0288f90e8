/*
 * Exposes localized quest texts as static read-only string properties on the nested Strings class,
 * each bound to one fixed unsigned numeric key. Every getter takes the current
 * StringTable.Instance, calls TryGetText with its key, and returns the text found there. When the
 * lookup reports failure, the getter returns its own property name as a literal, so an absent
 * entry shows up on screen as a readable identifier rather than as empty text. The getters keep no
 * cache or other shared state of their own, so each read repeats the lookup and reflects whatever
 * the table holds at that moment.
 */
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.UnityCommon {
	public partial class StringTable : MonoBehaviourSingleton<StringTable> {

        public static partial class Strings {
            /// <summary>
            /// Returns the table text for key 2890381842U, or the literal
            /// "QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_RUMOURTEXT" when TryGetText returns false. The
            /// lookup runs again on every read, so callers that need a stable value across a table
            /// change should keep their own copy.
            /// </summary>
            public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_RUMOURTEXT { get {
								// No initializer is needed here, because C# requires TryGetText to
								// assign an out argument before it returns on any path.
								string val;
								// Only the boolean result decides which value is returned. On
								// success, val goes back to the caller unchanged, even if the
								// table stored null or an empty string under this key.
								if (StringTable.Instance.TryGetText(2890381842U, out val)) {
									return val;
								}
								// The fallback is a fixed literal and is not taken from val.
								// Whatever TryGetText left in val on failure is discarded, so a
								// failed lookup yields this name every time.
								return "QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_RUMOURTEXT";
							}}
            /// <summary>
            /// The key 4274903205U and the fallback literal are separate values. Renaming this
            /// property changes neither the lookup nor the fallback text, so both literals must be
            /// edited on purpose if either should change.
            /// </summary>
            public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_TITLE { get {
								string val;
								if (StringTable.Instance.TryGetText(4274903205U, out val)) {
									return val;
								}
								return "QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_TITLE";
							}}
            /// <summary>
            /// Example trace: if TryGetText(2791021241U, out val) returns false, reading
            /// Strings.QUEST_CHALLENGE gives "QUEST_CHALLENGE". If it returns true, the caller gets
            /// the stored text instead.
            /// </summary>
            public static string QUEST_CHALLENGE { get {
								string val;
								if (StringTable.Instance.TryGetText(2791021241U, out val)) {
									return val;
								}
								return "QUEST_CHALLENGE";
							}}
            /// <summary>
            /// Same lookup-then-fallback shape as its neighbours, with key 1868960194U. Any text
            /// returned here depends entirely on what StringTable.Instance holds when the getter
            /// runs.
            /// </summary>
            public static string QUEST_CHOOSE_AN_ACTION { get {
								string val;
								if (StringTable.Instance.TryGetText(1868960194U, out val)) {
									return val;
								}
								return "QUEST_CHOOSE_AN_ACTION";
							}}
            /// <summary>
            /// QUEST_DIALOG_CONTINUE uses key 666780170U, and QUEST_DIALOGUE_CONTINUE below uses
            /// 2397876228U. Despite the near-identical names they are two independent entries, so
            /// changing one text in the table leaves the other as it was.
            /// </summary>
            public static string QUEST_DIALOG_CONTINUE { get {
								string val;
								if (StringTable.Instance.TryGetText(666780170U, out val)) {
									return val;
								}
								return "QUEST_DIALOG_CONTINUE";
							}}
            /// <summary>
            /// Resolves key 2397876228U. If this entry is missing, the fallback
            /// "QUEST_DIALOGUE_CONTINUE" differs from the one for QUEST_DIALOG_CONTINUE only by the
            /// extra letters, which tells the two apart on screen.
            /// </summary>
            public static string QUEST_DIALOGUE_CONTINUE { get {
								string val;
								if (StringTable.Instance.TryGetText(2397876228U, out val)) {
									return val;
								}
								return "QUEST_DIALOGUE_CONTINUE";
							}}
            /// <summary>
            /// Looks up key 3415528466U. If that fails, it returns the property name so the missing
            /// entry is visible wherever the text is shown.
            /// </summary>
            public static string QUEST_NO_TEST_REQUIRED { get {
								string val;
								if (StringTable.Instance.TryGetText(3415528466U, out val)) {
									return val;
								}
								return "QUEST_NO_TEST_REQUIRED";
							}}
            /// <summary>
            /// A short connective text under key 1923048695U. Because the fallback is the full name
            /// "QUEST_OR", a missing entry makes any text that embeds this value noticeably longer.
            /// </summary>
            public static string QUEST_OR { get {
								string val;
								if (StringTable.Instance.TryGetText(1923048695U, out val)) {
									return val;
								}
								return "QUEST_OR";
							}}
            /// <summary>
            /// The QUEST_RABBIT_1_1 group starts here. For action index 0, the group has an action
            /// text plus journal and outcome texts for two outcomes, default and test success, each
            /// under its own key.
            /// </summary>
            public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get {
								string val;
								// Each member of a group uses a distinct key, so one table entry
								// can never stand in for another. Here key 116836994U serves only
								// the action-0 action text.
								if (StringTable.Instance.TryGetText(116836994U, out val)) {
									return val;
								}
								// The fallback repeats the full property name, including group,
								// action index and field, so a missing entry shows exactly which
								// getter failed.
								return "QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
							}}
            /// <summary>
            /// Journal and outcome texts for the same outcome are separate lookups, 1600245119U
            /// here and 781339936U next. One of the pair can be present in the table while the
            /// other falls back to its name.
            /// </summary>
            public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1600245119U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(781339936U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
							}}
            /// <summary>
            /// The test-success pair for action 0 uses keys 149010003U and 3625072116U. Neither is
            /// tied to the default-outcome keys, so each of the four outcome texts resolves on its
            /// own.
            /// </summary>
            public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(149010003U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(3625072116U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
							}}
            /// <summary>
            /// In this group, action index 1 has an action text and default-outcome texts but no
            /// test-success getters, so only three lookups exist for it instead of five.
            /// </summary>
            public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(938092515U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
							}}
            /// <summary>
            /// Default-outcome journal text for action 1, key 3791506656U. The outcome text under
            /// 2972601473U follows the same rule and falls back independently.
            /// </summary>
            public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(3791506656U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(2972601473U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
							}}
            /// <summary>
            /// Encounter text for the group, key 3271103256U. The journal-side version below uses
            /// its own key, 3472126675U, so the two texts can differ or be absent separately.
            /// </summary>
            public static string QUEST_RABBIT_1_1_QUESTINFODATA_ENCOUNTERTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(3271103256U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_1_QUESTINFODATA_ENCOUNTERTEXT";
							}}
            /// <summary>
            /// The journal encounter text resolves apart from ENCOUNTERTEXT. A failure here returns
            /// "QUEST_RABBIT_1_1_QUESTINFODATA_JOURNALENCOUNTERTEXT" even when the plain encounter
            /// text was found.
            /// </summary>
            public static string QUEST_RABBIT_1_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(3472126675U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
							}}
            /// <summary>
            /// JOURNALRUMOURTEXT (key 1281556010U) and RUMOURTEXT (key 4211670159U) form a second
            /// journal/plain pair. As with the encounter pair, they share no value or fallback.
            /// </summary>
            public static string QUEST_RABBIT_1_1_QUESTINFODATA_JOURNALRUMOURTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1281556010U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_1_QUESTINFODATA_JOURNALRUMOURTEXT";
							}}
            /// <summary>
            /// Rumour text for QUEST_RABBIT_1_1. Its fallback differs from the journal variant's by
            /// the missing "JOURNAL", which makes a failed lookup easy to tell apart.
            /// </summary>
            public static string QUEST_RABBIT_1_1_QUESTINFODATA_RUMOURTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(4211670159U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_1_QUESTINFODATA_RUMOURTEXT";
							}}
            /// <summary>
            /// Title of the QUEST_RABBIT_1_1 group, key 2880395522U. This is the last of the 13
            /// getters in this group.
            /// </summary>
            public static string QUEST_RABBIT_1_1_QUESTINFODATA_TITLE { get {
								string val;
								if (StringTable.Instance.TryGetText(2880395522U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_1_QUESTINFODATA_TITLE";
							}}
            /// <summary>
            /// QUEST_RABBIT_1_2 repeats the 13-getter layout of QUEST_RABBIT_1_1 with different
            /// keys. The action-0 action text here is key 206084835U.
            /// </summary>
            public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(206084835U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
							}}
            public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(2464301024U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1645395841U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
							}}
            /// <summary>
            /// Test-success journal text for action 0 of QUEST_RABBIT_1_2. If it is missing, the
            /// getter returns its name and does not borrow the default-outcome journal text.
            /// </summary>
            public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(304509236U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(3780571349U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
							}}
            /// <summary>
            /// Action 1 in QUEST_RABBIT_1_2 again has only an action text and a default outcome. No
            /// test-success text is defined for it in this class.
            /// </summary>
            public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1027340356U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
							}}
            public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(360595265U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(3836657378U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
							}}
            /// <summary>
            /// Encounter text under key 2568289945U. A caller that shows both encounter texts
            /// performs two separate table lookups.
            /// </summary>
            public static string QUEST_RABBIT_1_2_QUESTINFODATA_ENCOUNTERTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(2568289945U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_2_QUESTINFODATA_ENCOUNTERTEXT";
							}}
            public static string QUEST_RABBIT_1_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(3561374516U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
							}}
            public static string QUEST_RABBIT_1_2_QUESTINFODATA_JOURNALRUMOURTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1570423339U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_2_QUESTINFODATA_JOURNALRUMOURTEXT";
							}}
            public static string QUEST_RABBIT_1_2_QUESTINFODATA_RUMOURTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(707506096U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_2_QUESTINFODATA_RUMOURTEXT";
							}}
            /// <summary>
            /// Title for QUEST_RABBIT_1_2, key 4240200579U. If this fails, the UI shows
            /// "QUEST_RABBIT_1_2_QUESTINFODATA_TITLE" in place of the title.
            /// </summary>
            public static string QUEST_RABBIT_1_2_QUESTINFODATA_TITLE { get {
								string val;
								if (StringTable.Instance.TryGetText(4240200579U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_2_QUESTINFODATA_TITLE";
							}}
            /// <summary>
            /// QUEST_RABBIT_1_3 starts here with the same 13-getter layout. Adding a field to one
            /// group does not add it to the others, since every getter is written out separately.
            /// </summary>
            public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(295332676U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
							}}
            public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(3328356929U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(2509451746U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
							}}
            public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(460008469U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(3936070582U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
							}}
            /// <summary>
            /// Action-1 action text for QUEST_RABBIT_1_3, key 1116588197U. Like the other groups,
            /// action 1 has only default-outcome texts.
            /// </summary>
            public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1116588197U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
							}}
            public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1224651170U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(405745987U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
							}}
            /// <summary>
            /// Encounter text for QUEST_RABBIT_1_3. Like every getter here, it reads
            /// StringTable.Instance at call time rather than holding a reference of its own.
            /// </summary>
            public static string QUEST_RABBIT_1_3_QUESTINFODATA_ENCOUNTERTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1865476634U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_3_QUESTINFODATA_ENCOUNTERTEXT";
							}}
            public static string QUEST_RABBIT_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(3650622357U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
							}}
            public static string QUEST_RABBIT_1_3_QUESTINFODATA_JOURNALRUMOURTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1859290668U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_3_QUESTINFODATA_JOURNALRUMOURTEXT";
							}}
            public static string QUEST_RABBIT_1_3_QUESTINFODATA_RUMOURTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1498309329U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_3_QUESTINFODATA_RUMOURTEXT";
							}}
            public static string QUEST_RABBIT_1_3_QUESTINFODATA_TITLE { get {
								string val;
								if (StringTable.Instance.TryGetText(1305038340U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_3_QUESTINFODATA_TITLE";
							}}
            /// <summary>
            /// QUEST_RABBIT_1_4 follows, again with 13 getters. Its action-0 action text uses key
            /// 384580517U.
            /// </summary>
            public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(384580517U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
							}}
            public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(4192412834U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(3373507651U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
							}}
            public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(615507702U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(4091569815U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
							}}
            /// <summary>
            /// Action-1 action text for QUEST_RABBIT_1_4. A failed lookup returns the name and
            /// leaves the related default-outcome texts unaffected.
            /// </summary>
            public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1205836038U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
							}}
            public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(2088707075U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1269801892U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
							}}
            /// <summary>
            /// Encounter text under key 1162663323U. The journal encounter text below falls back on
            /// its own if its key is absent.
            /// </summary>
            public static string QUEST_RABBIT_1_4_QUESTINFODATA_ENCOUNTERTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1162663323U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_4_QUESTINFODATA_ENCOUNTERTEXT";
							}}
            public static string QUEST_RABBIT_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(3739870198U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
							}}
            public static string QUEST_RABBIT_1_4_QUESTINFODATA_JOURNALRUMOURTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(2148157997U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_4_QUESTINFODATA_JOURNALRUMOURTEXT";
							}}
            public static string QUEST_RABBIT_1_4_QUESTINFODATA_RUMOURTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(2289112562U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_4_QUESTINFODATA_RUMOURTEXT";
							}}
            public static string QUEST_RABBIT_1_4_QUESTINFODATA_TITLE { get {
								string val;
								if (StringTable.Instance.TryGetText(2664843397U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_4_QUESTINFODATA_TITLE";
							}}
            /// <summary>
            /// QUEST_RABBIT_1_5 starts here, again with 13 getters. Its action-0 action text uses
            /// key 473828358U.
            /// </summary>
            public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(473828358U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
							}}
            public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(761501443U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(4237563556U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
							}}
            public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(771006935U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(4247069048U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
							}}
            /// <summary>
            /// Action 1 of QUEST_RABBIT_1_5 has the same three getters as action 1 in earlier
            /// groups: action text, then default-outcome journal and outcome texts.
            /// </summary>
            public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1295083879U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
							}}
            public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(2952762980U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
							}}
            public static string QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(2133857797U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
							}}
            /// <summary>
            /// Encounter text for QUEST_RABBIT_1_5, key 459850012U. Like the rest, it returns the
            /// stored value as it is when found.
            /// </summary>
            public static string QUEST_RABBIT_1_5_QUESTINFODATA_ENCOUNTERTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(459850012U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_5_QUESTINFODATA_ENCOUNTERTEXT";
							}}
            public static string QUEST_RABBIT_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(3829118039U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT";
							}}
            public static string QUEST_RABBIT_1_5_QUESTINFODATA_JOURNALRUMOURTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(2437025326U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_5_QUESTINFODATA_JOURNALRUMOURTEXT";
							}}
            public static string QUEST_RABBIT_1_5_QUESTINFODATA_RUMOURTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(3079915795U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_5_QUESTINFODATA_RUMOURTEXT";
							}}
            /// <summary>
            /// Title for QUEST_RABBIT_1_5, key 4024648454U, the last getter of that group.
            /// </summary>
            public static string QUEST_RABBIT_1_5_QUESTINFODATA_TITLE { get {
								string val;
								if (StringTable.Instance.TryGetText(4024648454U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_5_QUESTINFODATA_TITLE";
							}}
            /// <summary>
            /// Only the first three getters of QUEST_RABBIT_1_6 appear in this class: the action-0
            /// action text and its default-outcome journal and outcome texts. Any other text for
            /// this group has no accessor here.
            /// </summary>
            public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(563076199U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
							}}
            /// <summary>
            /// Default-outcome journal text for action 0 of QUEST_RABBIT_1_6, key 1625557348U. Its
            /// fallback is the full property name.
            /// </summary>
            public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(1625557348U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
							}}
            /// <summary>
            /// Default-outcome text for action 0 of QUEST_RABBIT_1_6, key 806652165U. It resolves
            /// apart from the journal text above, so either one can fall back without the other.
            /// </summary>
            public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get {
								string val;
								if (StringTable.Instance.TryGetText(806652165U, out val)) {
									return val;
								}
								return "QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
							}}
        }
    }
}
