/*
 * Exposes named, read-only text entries as static properties of the nested Strings class. Each one
 * resolves its text through StringTable.Instance.TryGetText using a fixed unsigned key. Every
 * getter has the same shape: declare a local, ask the table for the key, return the found text
 * when the call reports success, and otherwise return the property's own name as a literal. No
 * value is kept between reads, so each access repeats the lookup and sees whatever the table holds
 * at that moment. The entries cover quest action, outcome, encounter, rumour, journal and title
 * text, plus two standalone quest entries, all listed in name order.
 */
using UnityEngine;
using System.Xml.Serialization;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{

			/// <summary>
			/// Traced: if the table has an entry for 3279710121u, its text is returned; if not, the
			/// caller gets the literal "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT", so a
			/// missing entry shows as its key name rather than as null.
			/// </summary>
			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(3279710121u, out val)) return val; return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }

			/// <summary>
			/// The numeric key and the fallback string are separate literals. Renaming this
			/// property changes neither, and editing the number changes which entry is fetched
			/// while the fallback text stays the same.
			/// </summary>
			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(2226313382u, out val)) return val; return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }

			/// <summary>
			/// The u suffix makes each key a uint literal, which is why values above int.MaxValue,
			/// such as 3279710121 two entries up, compile without a cast.
			/// </summary>
			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(1407408199u, out val)) return val; return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// Only the boolean result of TryGetText picks the branch. When it reports true, val is
			/// returned exactly as the call left it, with no further check for null or empty text.
			/// </summary>
			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(4100965642u, out val)) return val; return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }

			/// <summary>
			/// StringTable.Instance is dereferenced on every read without a check, so this property
			/// can only be read once the shared instance is available.
			/// </summary>
			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(122607623u, out val)) return val; return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }

			/// <summary>
			/// Each action's outcome has a journal half and an outcome half with separate keys, so
			/// one half can resolve while the other falls back to its name.
			/// </summary>
			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(3598669736u, out val)) return val; return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// Nothing is cached, so if the table's contents change between two reads, the same
			/// property returns different text.
			/// </summary>
			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(627253867u, out val)) return val; return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }

			/// <summary>
			/// Action 4's default outcome follows the same pairing as actions 2 and 3 above: the
			/// journal key first, then the outcome key.
			/// </summary>
			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(2313869160u, out val)) return val; return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }

			/// <summary>
			/// Like every getter here, a missing key is reported only through the returned name,
			/// never through an exception from this code.
			/// </summary>
			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(1494963977u, out val)) return val; return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// After the actions, each quest group closes with five fields in name order:
			/// ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE.
			/// </summary>
			public static string QUEST_ROT_4_2_QUESTINFODATA_ENCOUNTERTEXT { get { string val; if (StringTable.Instance.TryGetText(313265437u, out val)) return val; return "QUEST_ROT_4_2_QUESTINFODATA_ENCOUNTERTEXT"; } }

			/// <summary>
			/// The journal variant of the encounter text has its own key, distinct from the plain
			/// encounter text above, so the two can differ or resolve independently.
			/// </summary>
			public static string QUEST_ROT_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string val; if (StringTable.Instance.TryGetText(697521464u, out val)) return val; return "QUEST_ROT_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }

			/// <summary>
			/// The rumour text likewise has a journal variant and a plain variant. This getter
			/// fetches only the journal one.
			/// </summary>
			public static string QUEST_ROT_4_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { string val; if (StringTable.Instance.TryGetText(3512562351u, out val)) return val; return "QUEST_ROT_4_2_QUESTINFODATA_JOURNALRUMOURTEXT"; } }

			public static string QUEST_ROT_4_2_QUESTINFODATA_RUMOURTEXT { get { string val; if (StringTable.Instance.TryGetText(3752176820u, out val)) return val; return "QUEST_ROT_4_2_QUESTINFODATA_RUMOURTEXT"; } }

			/// <summary>
			/// TITLE closes the QUEST_ROT_4_2 group. Its fallback is the full property name, not a
			/// shortened title.
			/// </summary>
			public static string QUEST_ROT_4_2_QUESTINFODATA_TITLE { get { string val; if (StringTable.Instance.TryGetText(318709255u, out val)) return val; return "QUEST_ROT_4_2_QUESTINFODATA_TITLE"; } }

			/// <summary>
			/// The QUEST_ROT_4_3 group starts at action 0, whereas the QUEST_ROT_4_2 entries above
			/// start at action 2.
			/// </summary>
			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(1726446920u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }

			/// <summary>
			/// Action 0's default outcome is split into journal and outcome text, matching the
			/// pattern used by every action in this group.
			/// </summary>
			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(3002813509u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(2183908326u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// Action 0 here also has a TESTSUCCESSOUTCOME pair beside its DEFAULTOUTCOME pair.
			/// Actions 1 to 4 in this group have only the default pair.
			/// </summary>
			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(1997088793u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }

			/// <summary>
			/// The test-success outcome text has its own key. Each of the two outcome branches for
			/// action 0 therefore resolves or falls back on its own.
			/// </summary>
			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(1178183610u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// Action 1 returns to the plain layout: an action text followed by one default outcome
			/// pair.
			/// </summary>
			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(2547702441u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(899107750u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(80202567u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// Action 2 repeats that layout with three keys: the action text, the journal text and
			/// the outcome text.
			/// </summary>
			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(3368957962u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(3090369287u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(2271464104u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// Traced: if 4190213483u is absent from the table, the caller receives
			/// "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT" verbatim.
			/// </summary>
			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(4190213483u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(986663528u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(167758345u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// Action 4 is the highest action index in this group.
			/// </summary>
			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(716501708u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(3177925065u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(2359019882u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// The encounter text begins the five per-quest fields for QUEST_ROT_4_3, in the same
			/// order as for QUEST_ROT_4_2.
			/// </summary>
			public static string QUEST_ROT_4_3_QUESTINFODATA_ENCOUNTERTEXT { get { string val; if (StringTable.Instance.TryGetText(3905419422u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_ENCOUNTERTEXT"; } }

			public static string QUEST_ROT_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string val; if (StringTable.Instance.TryGetText(786769305u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }

			public static string QUEST_ROT_4_3_QUESTINFODATA_JOURNALRUMOURTEXT { get { string val; if (StringTable.Instance.TryGetText(3801429680u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_JOURNALRUMOURTEXT"; } }

			/// <summary>
			/// The plain rumour text comes after its journal variant because of name ordering, not
			/// reading order.
			/// </summary>
			public static string QUEST_ROT_4_3_QUESTINFODATA_RUMOURTEXT { get { string val; if (StringTable.Instance.TryGetText(248012757u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_RUMOURTEXT"; } }

			/// <summary>
			/// TITLE closes the QUEST_ROT_4_3 group.
			/// </summary>
			public static string QUEST_ROT_4_3_QUESTINFODATA_TITLE { get { string val; if (StringTable.Instance.TryGetText(1678514312u, out val)) return val; return "QUEST_ROT_4_3_QUESTINFODATA_TITLE"; } }

			/// <summary>
			/// QUEST_ROT_4_4 repeats the 4_3 layout: action 0 with default and test-success
			/// outcomes, actions 1 to 4 with default outcomes only, then the five per-quest fields.
			/// </summary>
			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(1815694761u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }

			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(3866869414u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }

			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(3047964231u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// The second outcome branch for action 0 starts here, just as it does in
			/// QUEST_ROT_4_3.
			/// </summary>
			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(2152588026u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }

			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(1333682843u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// Action 1 has only the default outcome pair.
			/// </summary>
			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(2636950282u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }

			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(1763163655u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }

			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(944258472u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// Each getter reads the table fresh, so frequent reads repeat the whole lookup every
			/// time.
			/// </summary>
			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(3458205803u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }

			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(3954425192u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }

			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(3135520009u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// Traced: a failed lookup of 4279461324u makes the caller see
			/// "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT".
			/// </summary>
			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(4279461324u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }

			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(1850719433u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }

			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(1031814250u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// Action 4 is the highest action index in this group.
			/// </summary>
			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(805749549u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }

			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(4041980970u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }

			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(3223075787u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// The five per-quest fields for QUEST_ROT_4_4 begin here.
			/// </summary>
			public static string QUEST_ROT_4_4_QUESTINFODATA_ENCOUNTERTEXT { get { string val; if (StringTable.Instance.TryGetText(3202606111u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_ENCOUNTERTEXT"; } }

			public static string QUEST_ROT_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string val; if (StringTable.Instance.TryGetText(876017146u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }

			public static string QUEST_ROT_4_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { string val; if (StringTable.Instance.TryGetText(4090297009u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_JOURNALRUMOURTEXT"; } }

			/// <summary>
			/// The plain rumour text has its own key, separate from the journal rumour entry just
			/// above.
			/// </summary>
			public static string QUEST_ROT_4_4_QUESTINFODATA_RUMOURTEXT { get { string val; if (StringTable.Instance.TryGetText(1038815990u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_RUMOURTEXT"; } }

			/// <summary>
			/// TITLE closes QUEST_ROT_4_4.
			/// </summary>
			public static string QUEST_ROT_4_4_QUESTINFODATA_TITLE { get { string val; if (StringTable.Instance.TryGetText(3038319369u, out val)) return val; return "QUEST_ROT_4_4_QUESTINFODATA_TITLE"; } }

			/// <summary>
			/// QUEST_ROT_5_1 has a single action with one default outcome pair, followed directly
			/// by the five per-quest fields.
			/// </summary>
			public static string QUEST_ROT_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(4249569575u, out val)) return val; return "QUEST_ROT_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }

			public static string QUEST_ROT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(1633744420u, out val)) return val; return "QUEST_ROT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }

			public static string QUEST_ROT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(814839237u, out val)) return val; return "QUEST_ROT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// With only one action, the encounter text follows right after action 0's outcome
			/// entries.
			/// </summary>
			public static string QUEST_ROT_5_1_QUESTINFODATA_ENCOUNTERTEXT { get { string val; if (StringTable.Instance.TryGetText(156561757u, out val)) return val; return "QUEST_ROT_5_1_QUESTINFODATA_ENCOUNTERTEXT"; } }

			public static string QUEST_ROT_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string val; if (StringTable.Instance.TryGetText(3309891960u, out val)) return val; return "QUEST_ROT_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }

			public static string QUEST_ROT_5_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { string val; if (StringTable.Instance.TryGetText(4267603695u, out val)) return val; return "QUEST_ROT_5_1_QUESTINFODATA_JOURNALRUMOURTEXT"; } }

			public static string QUEST_ROT_5_1_QUESTINFODATA_RUMOURTEXT { get { string val; if (StringTable.Instance.TryGetText(857667828u, out val)) return val; return "QUEST_ROT_5_1_QUESTINFODATA_RUMOURTEXT"; } }

			/// <summary>
			/// TITLE closes QUEST_ROT_5_1, the last quest group under the QUEST_ROT prefix.
			/// </summary>
			public static string QUEST_ROT_5_1_QUESTINFODATA_TITLE { get { string val; if (StringTable.Instance.TryGetText(2317861447u, out val)) return val; return "QUEST_ROT_5_1_QUESTINFODATA_TITLE"; } }

			/// <summary>
			/// QUEST_STORY_BONUS sits outside the QUESTINFODATA naming but uses the same
			/// lookup-then-name fallback. If its key is absent, the property returns
			/// "QUEST_STORY_BONUS".
			/// </summary>
			public static string QUEST_STORY_BONUS { get { string val; if (StringTable.Instance.TryGetText(1054285469u, out val)) return val; return "QUEST_STORY_BONUS"; } }

			/// <summary>
			/// QUEST_TEST works the same way. An absent key yields the literal "QUEST_TEST", so
			/// both short entries fall back to their bare names.
			/// </summary>
			public static string QUEST_TEST { get { string val; if (StringTable.Instance.TryGetText(2551124054u, out val)) return val; return "QUEST_TEST"; } }

			/// <summary>
			/// QUEST_WOLF_1_1 starts here with action 0, which has both default and test-success
			/// outcomes.
			/// </summary>
			public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(1149394886u, out val)) return val; return "QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }

			public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(626485955u, out val)) return val; return "QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }

			public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(4102548068u, out val)) return val; return "QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// The test-success outcome for action 0 again has separate journal and outcome keys.
			/// </summary>
			public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(3744224663u, out val)) return val; return "QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }

			public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(2925319480u, out val)) return val; return "QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }

			/// <summary>
			/// Action 1 has only a default outcome pair.
			/// </summary>
			public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string val; if (StringTable.Instance.TryGetText(1970650407u, out val)) return val; return "QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }

			public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string val; if (StringTable.Instance.TryGetText(2817747492u, out val)) return val; return "QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }

			/// <summary>
			/// This is the last getter in the class, with the same shape as the rest. Its key,
			/// 1998842309u, is read each time, and the name string is returned when no text is
			/// found.
			/// </summary>
			public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string val; if (StringTable.Instance.TryGetText(1998842309u, out val)) return val; return "QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }

		}
	}
}
