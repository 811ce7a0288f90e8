/*
 * Serves localized text for quests QUEST_WOLF_1_1 to QUEST_WOLF_1_7 as static read-only properties
 * on the nested Strings class of the StringTable singleton. Each getter passes a fixed unsigned
 * 32-bit key to TryGetText on the shared Instance and returns the text it yields when the call
 * succeeds. When the lookup reports failure, the getter returns a literal that spells out the
 * property's own name. No state is kept here, so every read repeats the lookup against whatever
 * Instance holds at that moment. Each read goes through Instance, so it has to be available before
 * any property is read.
 */
namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings {
			/// <summary>
			/// Every getter below follows this pattern: the key literal alone picks the table
			/// entry, and the string literal is only the fallback. For example, if TryGetText finds
			/// an entry for 1728564444u, the caller gets that entry's text. If it returns false,
			/// the caller gets "QUEST_WOLF_1_1_QUESTINFODATA_ENCOUNTERTEXT", so a missing entry
			/// shows up as the raw name wherever the value is displayed.
			/// </summary>
			public static string QUEST_WOLF_1_1_QUESTINFODATA_ENCOUNTERTEXT { get { string text; if (Instance.TryGetText(1728564444u, out text)) { return text; } return "QUEST_WOLF_1_1_QUESTINFODATA_ENCOUNTERTEXT"; } }
			/// <summary>
			/// Renaming this property does not change which entry it reads, because the lookup uses
			/// only 209717271u. The fallback literal is separate text and has to be edited by hand
			/// to keep it matching the name.
			/// </summary>
			public static string QUEST_WOLF_1_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string text; if (Instance.TryGetText(209717271u, out text)) { return text; } return "QUEST_WOLF_1_1_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
			/// <summary>
			/// The out variable starts with no value and is read only on the true branch, so the
			/// fallback path never depends on what TryGetText writes into it when it fails.
			/// </summary>
			public static string QUEST_WOLF_1_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { string text; if (Instance.TryGetText(1761671662u, out text)) { return text; } return "QUEST_WOLF_1_1_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
			/// <summary>
			/// Quest 1_1 has only five quest-level texts (encounter, journal encounter, journal
			/// rumour, rumour and title) and no action getters, unlike quests 1_2 through 1_6 here.
			/// </summary>
			public static string QUEST_WOLF_1_1_QUESTINFODATA_RUMOURTEXT { get { string text; if (Instance.TryGetText(3655888083u, out text)) { return text; } return "QUEST_WOLF_1_1_QUESTINFODATA_RUMOURTEXT"; } }
			/// <summary>
			/// Changing the key literal 2853342918u would silently point this title at a different
			/// table entry with no compile-time error, because the key is a plain number with no
			/// link to the property name.
			/// </summary>
			public static string QUEST_WOLF_1_1_QUESTINFODATA_TITLE { get { string text; if (Instance.TryGetText(2853342918u, out text)) { return text; } return "QUEST_WOLF_1_1_QUESTINFODATA_TITLE"; } }
			/// <summary>
			/// Quests 1_2 through 1_6 each have the same thirteen getters. There are two actions
			/// with action text. Action 0 has both a default outcome and a test-success outcome,
			/// each with journal and outcome text. Action 1 has a default outcome only. The five
			/// quest-level texts come last.
			/// </summary>
			public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string text; if (Instance.TryGetText(1238642727u, out text)) { return text; } return "QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
			/// <summary>
			/// An action's default-outcome journal text and outcome text use two separate keys.
			/// Either one can resolve while the other falls back to its name.
			/// </summary>
			public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(1490541860u, out text)) { return text; } return "QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(671636677u, out text)) { return text; } return "QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			/// <summary>
			/// Test-success outcome getters exist only for action 0 of each quest in this class.
			/// Action 1 has no such property to call.
			/// </summary>
			public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(3899723896u, out text)) { return text; } return "QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(3080818713u, out text)) { return text; } return "QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
			/// <summary>
			/// The action indices 0 and 1 are part of the property name only; the getter never
			/// checks them or uses them as numbers.
			/// </summary>
			public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string text; if (Instance.TryGetText(2059898248u, out text)) { return text; } return "QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
			public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(3681803397u, out text)) { return text; } return "QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(2862898214u, out text)) { return text; } return "QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			/// <summary>
			/// The quest-level texts for 1_2 follow its action getters in alphabetical order of
			/// name. Declaration order has no effect on the lookup, and the properties can be read
			/// in any sequence.
			/// </summary>
			public static string QUEST_WOLF_1_2_QUESTINFODATA_ENCOUNTERTEXT { get { string text; if (Instance.TryGetText(1025751133u, out text)) { return text; } return "QUEST_WOLF_1_2_QUESTINFODATA_ENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_1_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string text; if (Instance.TryGetText(298965112u, out text)) { return text; } return "QUEST_WOLF_1_2_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_1_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { string text; if (Instance.TryGetText(2050538991u, out text)) { return text; } return "QUEST_WOLF_1_2_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
			public static string QUEST_WOLF_1_2_QUESTINFODATA_RUMOURTEXT { get { string text; if (Instance.TryGetText(151724020u, out text)) { return text; } return "QUEST_WOLF_1_2_QUESTINFODATA_RUMOURTEXT"; } }
			public static string QUEST_WOLF_1_2_QUESTINFODATA_TITLE { get { string text; if (Instance.TryGetText(4213147975u, out text)) { return text; } return "QUEST_WOLF_1_2_QUESTINFODATA_TITLE"; } }
			/// <summary>
			/// Nothing is cached, so reading this property twice calls TryGetText twice. A caller
			/// that needs the same text many times can keep the returned string instead.
			/// </summary>
			public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string text; if (Instance.TryGetText(1327890568u, out text)) { return text; } return "QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
			public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(2354597765u, out text)) { return text; } return "QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(1535692582u, out text)) { return text; } return "QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(4055223129u, out text)) { return text; } return "QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(3236317946u, out text)) { return text; } return "QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string text; if (Instance.TryGetText(2149146089u, out text)) { return text; } return "QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
			public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(250892006u, out text)) { return text; } return "QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(3726954119u, out text)) { return text; } return "QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_1_3_QUESTINFODATA_ENCOUNTERTEXT { get { string text; if (Instance.TryGetText(322937822u, out text)) { return text; } return "QUEST_WOLF_1_3_QUESTINFODATA_ENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string text; if (Instance.TryGetText(388212953u, out text)) { return text; } return "QUEST_WOLF_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_1_3_QUESTINFODATA_JOURNALRUMOURTEXT { get { string text; if (Instance.TryGetText(2339406320u, out text)) { return text; } return "QUEST_WOLF_1_3_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
			public static string QUEST_WOLF_1_3_QUESTINFODATA_RUMOURTEXT { get { string text; if (Instance.TryGetText(942527253u, out text)) { return text; } return "QUEST_WOLF_1_3_QUESTINFODATA_RUMOURTEXT"; } }
			public static string QUEST_WOLF_1_3_QUESTINFODATA_TITLE { get { string text; if (Instance.TryGetText(1277985736u, out text)) { return text; } return "QUEST_WOLF_1_3_QUESTINFODATA_TITLE"; } }
			/// <summary>
			/// If two getters used the same key, both would return the same table text, yet each
			/// would still fall back to its own name. A duplicated number would therefore show only
			/// when an entry is present.
			/// </summary>
			public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string text; if (Instance.TryGetText(1417138409u, out text)) { return text; } return "QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
			public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(3218653670u, out text)) { return text; } return "QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(2399748487u, out text)) { return text; } return "QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(4210722362u, out text)) { return text; } return "QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(3391817179u, out text)) { return text; } return "QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string text; if (Instance.TryGetText(2238393930u, out text)) { return text; } return "QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
			public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(1114947911u, out text)) { return text; } return "QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(296042728u, out text)) { return text; } return "QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			/// <summary>
			/// Encounter text and journal encounter text are separate entries with separate keys. A
			/// quest can show one properly while the other reads as its raw name.
			/// </summary>
			public static string QUEST_WOLF_1_4_QUESTINFODATA_ENCOUNTERTEXT { get { string text; if (Instance.TryGetText(3915091807u, out text)) { return text; } return "QUEST_WOLF_1_4_QUESTINFODATA_ENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string text; if (Instance.TryGetText(477460794u, out text)) { return text; } return "QUEST_WOLF_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_1_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { string text; if (Instance.TryGetText(2628273649u, out text)) { return text; } return "QUEST_WOLF_1_4_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
			public static string QUEST_WOLF_1_4_QUESTINFODATA_RUMOURTEXT { get { string text; if (Instance.TryGetText(1733330486u, out text)) { return text; } return "QUEST_WOLF_1_4_QUESTINFODATA_RUMOURTEXT"; } }
			public static string QUEST_WOLF_1_4_QUESTINFODATA_TITLE { get { string text; if (Instance.TryGetText(2637790793u, out text)) { return text; } return "QUEST_WOLF_1_4_QUESTINFODATA_TITLE"; } }
			/// <summary>
			/// The getters take no arguments and have no setters, so callers cannot assign to them.
			/// To supply different text, change what TryGetText finds for the key, not the
			/// property.
			/// </summary>
			public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string text; if (Instance.TryGetText(1506386250u, out text)) { return text; } return "QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
			public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(4082709575u, out text)) { return text; } return "QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(3263804392u, out text)) { return text; } return "QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(71254299u, out text)) { return text; } return "QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(3547316412u, out text)) { return text; } return "QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string text; if (Instance.TryGetText(2327641771u, out text)) { return text; } return "QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
			public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(1979003816u, out text)) { return text; } return "QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(1160098633u, out text)) { return text; } return "QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_1_5_QUESTINFODATA_ENCOUNTERTEXT { get { string text; if (Instance.TryGetText(3212278496u, out text)) { return text; } return "QUEST_WOLF_1_5_QUESTINFODATA_ENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string text; if (Instance.TryGetText(566708635u, out text)) { return text; } return "QUEST_WOLF_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_1_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { string text; if (Instance.TryGetText(2917140978u, out text)) { return text; } return "QUEST_WOLF_1_5_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
			public static string QUEST_WOLF_1_5_QUESTINFODATA_RUMOURTEXT { get { string text; if (Instance.TryGetText(2524133719u, out text)) { return text; } return "QUEST_WOLF_1_5_QUESTINFODATA_RUMOURTEXT"; } }
			public static string QUEST_WOLF_1_5_QUESTINFODATA_TITLE { get { string text; if (Instance.TryGetText(3997595850u, out text)) { return text; } return "QUEST_WOLF_1_5_QUESTINFODATA_TITLE"; } }
			/// <summary>
			/// To add a getter for another text, copy this pattern with its own key literal and a
			/// fallback literal equal to the new property's name. That keeps the naming rule
			/// followed by every other getter in this class.
			/// </summary>
			public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string text; if (Instance.TryGetText(1595634091u, out text)) { return text; } return "QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
			public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(651798184u, out text)) { return text; } return "QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(4127860297u, out text)) { return text; } return "QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(226753532u, out text)) { return text; } return "QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(3702815645u, out text)) { return text; } return "QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string text; if (Instance.TryGetText(2416889612u, out text)) { return text; } return "QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
			public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(2843059721u, out text)) { return text; } return "QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(2024154538u, out text)) { return text; } return "QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_1_6_QUESTINFODATA_ENCOUNTERTEXT { get { string text; if (Instance.TryGetText(2509465185u, out text)) { return text; } return "QUEST_WOLF_1_6_QUESTINFODATA_ENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string text; if (Instance.TryGetText(655956476u, out text)) { return text; } return "QUEST_WOLF_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_1_6_QUESTINFODATA_JOURNALRUMOURTEXT { get { string text; if (Instance.TryGetText(3206008307u, out text)) { return text; } return "QUEST_WOLF_1_6_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
			public static string QUEST_WOLF_1_6_QUESTINFODATA_RUMOURTEXT { get { string text; if (Instance.TryGetText(3314936952u, out text)) { return text; } return "QUEST_WOLF_1_6_QUESTINFODATA_RUMOURTEXT"; } }
			public static string QUEST_WOLF_1_6_QUESTINFODATA_TITLE { get { string text; if (Instance.TryGetText(1062433611u, out text)) { return text; } return "QUEST_WOLF_1_6_QUESTINFODATA_TITLE"; } }
			/// <summary>
			/// Among the properties declared for quest 1_7, there are only the five action-0
			/// getters. No action 1 or quest-level text is reachable through Strings for that
			/// quest.
			/// </summary>
			public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string text; if (Instance.TryGetText(1684881932u, out text)) { return text; } return "QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
			public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(1515854089u, out text)) { return text; } return "QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(696948906u, out text)) { return text; } return "QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string text; if (Instance.TryGetText(382252765u, out text)) { return text; } return "QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
			/// <summary>
			/// This is the last getter of the group. When TryGetText reports no entry for
			/// 3858314878u, it returns
			/// "QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT".
			/// </summary>
			public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string text; if (Instance.TryGetText(3858314878u, out text)) { return text; } return "QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
		}
	}
}
