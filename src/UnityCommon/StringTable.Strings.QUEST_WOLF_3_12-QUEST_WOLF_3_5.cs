/*
 * Exposes localized quest text as static string properties on the nested Strings class of the
 * partial StringTable component. Every getter here passes a fixed numeric key to TryGetText on the
 * shared StringTable Instance and, when that call returns true, hands back the text it produced.
 * When it returns false, the getter returns a literal equal to its own property name, so a missing
 * entry shows up as a readable identifier instead of a blank. No getter stores anything, so each
 * read repeats the lookup and the getters can be called in any order.
 */
using UnityEngine;
using UnityEngine.UI;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Worked case: if TryGetText(485856775, out result) succeeds, the caller gets whatever
			/// it placed in result; if it fails, the caller gets the text
			/// "QUEST_WOLF_3_12_QUESTINFODATA_RUMOURTEXT". Because result is read only on the
			/// success branch, any value TryGetText writes into it on failure never reaches a
			/// caller.
			/// </summary>
			public static string QUEST_WOLF_3_12_QUESTINFODATA_RUMOURTEXT { get { string result; if (Instance.TryGetText(485856775, out result)) { return result; } return "QUEST_WOLF_3_12_QUESTINFODATA_RUMOURTEXT"; } }
			/// <summary>
			/// The fallback literal and the property name are identical for every entry, so
			/// renaming a property means changing its literal too; otherwise a missing text would
			/// display a name that no longer matches any member. The numeric key is separate from
			/// the name, so a rename alone does not change which entry is looked up.
			/// </summary>
			public static string QUEST_WOLF_3_12_QUESTINFODATA_TITLE { get { string result; if (Instance.TryGetText(3707774842, out result)) { return result; } return "QUEST_WOLF_3_12_QUESTINFODATA_TITLE"; } }
			/// <summary>
			/// Entries are in ordinal name order, which is why the two 3_12 entries come before
			/// 3_2: comparing "3_12" with "3_2" character by character, '1' sorts before '2'. To
			/// keep members easy to find, insert new properties at their ordinal position; the
			/// order has no effect at run time.
			/// </summary>
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string result; if (Instance.TryGetText(2346912105, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
			/// <summary>
			/// The journal text and the outcome text of one outcome are separate entries with
			/// separate keys; a caller that shows both performs two lookups, and each can fall back
			/// to its name on its own.
			/// </summary>
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(2208627302, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(1389722119, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			/// <summary>
			/// Within the 3_2 entries here, only action 0 has a test-success pair beside its
			/// default pair; actions 1 to 4 have only the action text and the default journal and
			/// outcome texts, so there is no property to read for a test-success text of those
			/// actions.
			/// </summary>
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(3274636986, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(2455731803, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
			/// <summary>
			/// Keys carry no sequence: action 1's text uses 3168167626 while its default journal
			/// text uses 104921543. Each key must match the key under which the table holds the
			/// text; if a key is changed and no entry answers to it, the getter returns its name
			/// instead of throwing.
			/// </summary>
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string result; if (Instance.TryGetText(3168167626, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(104921543, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(3580983656, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string result; if (Instance.TryGetText(3989423147, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(2296183080, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(1477277897, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string result; if (Instance.TryGetText(515711372, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(192477321, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(3668539434, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string result; if (Instance.TryGetText(1336966893, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(2383738858, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(1564833675, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			/// <summary>
			/// The encounter text and the journal encounter text below it use different keys, so
			/// each resolves on its own: one can return real text while the other falls back to its
			/// name.
			/// </summary>
			public static string QUEST_WOLF_3_2_QUESTINFODATA_ENCOUNTERTEXT { get { string result; if (Instance.TryGetText(3601684447, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_ENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string result; if (Instance.TryGetText(1407234490, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { string result; if (Instance.TryGetText(4138356337, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
			public static string QUEST_WOLF_3_2_QUESTINFODATA_RUMOURTEXT { get { string result; if (Instance.TryGetText(239279798, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_RUMOURTEXT"; } }
			/// <summary>
			/// The title closes the 3_2 group of 22 properties: five actions each with an action
			/// text and a default journal and outcome pair, the extra test-success pair on action
			/// 0, then encounter, journal encounter, journal rumour, rumour and title.
			/// </summary>
			public static string QUEST_WOLF_3_2_QUESTINFODATA_TITLE { get { string result; if (Instance.TryGetText(2341127881, out result)) { return result; } return "QUEST_WOLF_3_2_QUESTINFODATA_TITLE"; } }
			/// <summary>
			/// The 3_3 group repeats the 3_2 shape exactly, 22 properties with the same suffixes in
			/// the same order, differing only in keys and literals.
			/// </summary>
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string result; if (Instance.TryGetText(2436159946, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(3072683207, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(2253778024, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(3430136219, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(2611231036, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string result; if (Instance.TryGetText(3257415467, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
			/// <summary>
			/// Keys in the 3_3 group differ from their 3_2 counterparts, for example action 1's
			/// default journal text is 968977448 here against 104921543 in 3_2, so two groups never
			/// resolve to the same entry even though their property shapes match.
			/// </summary>
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(968977448, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(150072265, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string result; if (Instance.TryGetText(4078670988, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(3160238985, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(2341333802, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string result; if (Instance.TryGetText(604959213, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
			/// <summary>
			/// Only the key argument and the literal differ from the neighbouring getters; a getter
			/// given a neighbour's key would return that neighbour's text with no error, so keys
			/// need checking one by one when entries are copied.
			/// </summary>
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(1056533226, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(237628043, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string result; if (Instance.TryGetText(1426214734, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(3247794763, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(2428889580, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			/// <summary>
			/// Instance is read anew on each call rather than captured, so every read consults
			/// whichever StringTable the singleton property returns at that moment.
			/// </summary>
			public static string QUEST_WOLF_3_3_QUESTINFODATA_ENCOUNTERTEXT { get { string result; if (Instance.TryGetText(2898871136, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_ENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string result; if (Instance.TryGetText(1496482331, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_JOURNALRUMOURTEXT { get { string result; if (Instance.TryGetText(132256370, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_RUMOURTEXT { get { string result; if (Instance.TryGetText(1030083031, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_RUMOURTEXT"; } }
			public static string QUEST_WOLF_3_3_QUESTINFODATA_TITLE { get { string result; if (Instance.TryGetText(3700932938, out result)) { return result; } return "QUEST_WOLF_3_3_QUESTINFODATA_TITLE"; } }
			/// <summary>
			/// The 3_4 group has the same 22-entry layout as 3_2 and 3_3, with action 0 again the
			/// only action carrying test-success texts.
			/// </summary>
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string result; if (Instance.TryGetText(2525407787, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(3936739112, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(3117833929, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(3585635452, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(2766730269, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string result; if (Instance.TryGetText(3346663308, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(1833033353, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(1014128170, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string result; if (Instance.TryGetText(4167918829, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
			/// <summary>
			/// These getters do no formatting of their own: the string returned is exactly what
			/// TryGetText produced or the literal property name.
			/// </summary>
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(4024294890, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(3205389707, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string result; if (Instance.TryGetText(694207054, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(1920589131, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(1101683948, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string result; if (Instance.TryGetText(1515462575, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(4111850668, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(3292945485, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_ENCOUNTERTEXT { get { string result; if (Instance.TryGetText(2196057825, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_ENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string result; if (Instance.TryGetText(1585730172, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { string result; if (Instance.TryGetText(421123699, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
			public static string QUEST_WOLF_3_4_QUESTINFODATA_RUMOURTEXT { get { string result; if (Instance.TryGetText(1820886264, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_RUMOURTEXT"; } }
			/// <summary>
			/// Titles are looked up like every other entry; a missing title shows as
			/// QUEST_WOLF_3_4_QUESTINFODATA_TITLE wherever the caller displays it.
			/// </summary>
			public static string QUEST_WOLF_3_4_QUESTINFODATA_TITLE { get { string result; if (Instance.TryGetText(765770699, out result)) { return result; } return "QUEST_WOLF_3_4_QUESTINFODATA_TITLE"; } }
			/// <summary>
			/// The 3_5 entries follow the same suffix order and key-then-name pattern; within this
			/// class they run as far as action 1's action text.
			/// </summary>
			public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string result; if (Instance.TryGetText(2614655628, out result)) { return result; } return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
			public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(505827721, out result)) { return result; } return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(3981889834, out result)) { return result; } return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
			public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string result; if (Instance.TryGetText(3741134685, out result)) { return result; } return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
			public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string result; if (Instance.TryGetText(2922229502, out result)) { return result; } return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
			/// <summary>
			/// Last member of the class body; a property added after it must still sit in ordinal
			/// order and use the same TryGetText-then-name pattern so that missing text stays
			/// visible as its name.
			/// </summary>
			public static string QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string result; if (Instance.TryGetText(3435911149, out result)) { return result; } return "QUEST_WOLF_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
		}
	}
}
