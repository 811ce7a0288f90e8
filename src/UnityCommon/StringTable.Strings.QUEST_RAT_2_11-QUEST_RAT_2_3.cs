/*
 * Provides named, read-only accessors for quest text. Each accessor asks the single StringTable
 * instance for the text stored under a fixed numeric key. If that lookup succeeds, the accessor
 * returns the found text. If it fails, the accessor returns its own property name as a literal
 * string. No state is kept in this file, and no call order is required beyond the StringTable
 * instance being reachable through MonoBehaviourSingleton<StringTable>.Instance when a property is
 * read. The properties are grouped by quest: RAT_2_11, RAT_2_12, RAT_2_2 and then RAT_2_3.
 */
namespace RaldeRa.UnityCommon {
public partial class StringTable : MonoBehaviourSingleton<StringTable> {
	public static partial class Strings {
		/// <summary>
		/// Every property follows this one pattern. TryGetText is passed a numeric key and writes
		/// the result into the local o. The conditional expression returns o only when the call
		/// returns true. Otherwise it returns the property's own name, so a missing entry shows up
		/// as a readable identifier instead of the out value.
		/// </summary>
		public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(539100025, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
		/// <summary>
		/// The key 4026175720 is larger than int.MaxValue (2147483647). C# types such a literal as
		/// uint, which cannot convert implicitly to int. So TryGetText's key parameter must accept
		/// values above the int range. Changing that parameter to int would stop this line and the
		/// many others like it from compiling.
		/// </summary>
		public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4026175720, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
		/// <summary>
		/// The name o is declared inside each property's own expression, so its scope ends with
		/// that property. That is why every accessor can reuse the same name without conflict.
		/// </summary>
		public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4127301605, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
		/// <summary>
		/// In every property in this file, the fallback literal spells out the property's own name
		/// exactly. A renamed property whose literal is left unchanged would still compile. But on
		/// a failed lookup it would show the old name, which no longer matches the member a
		/// maintainer is searching for.
		/// </summary>
		public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3308396422, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
		public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(552463945, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
		public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2023595846, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1204690663, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
		public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1373719466, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
		/// <summary>
		/// Within each action number, the entries sort as ACTIONTEXT, then the DEFAULTOUTCOME pair,
		/// then any TESTSUCCESSOUTCOME pair. Each outcome pair holds a JOURNALTEXT and an
		/// OUTCOMETEXT property with separate keys, so both halves can be found or missed on their
		/// own.
		/// </summary>
		public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4214857383, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3395952200, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
		/// <summary>
		/// After the numbered actions, each quest group has five quest-level entries:
		/// ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE. They
		/// appear in that order for RAT_2_11, RAT_2_12 and RAT_2_2.
		/// </summary>
		public static string QUEST_RAT_2_11_QUESTINFODATA_ENCOUNTERTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3043870653, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_ENCOUNTERTEXT";
		public static string QUEST_RAT_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2265242584, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT";
		public static string QUEST_RAT_2_11_QUESTINFODATA_JOURNALRUMOURTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(498826575, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_JOURNALRUMOURTEXT";
		public static string QUEST_RAT_2_11_QUESTINFODATA_RUMOURTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3022023508, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_RUMOURTEXT";
		/// <summary>
		/// When this key is absent, callers get the string QUEST_RAT_2_11_QUESTINFODATA_TITLE. Code
		/// that displays titles therefore never receives the out value of a failed lookup from this
		/// accessor.
		/// </summary>
		public static string QUEST_RAT_2_11_QUESTINFODATA_TITLE => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1400912039, out string o) ? o : "QUEST_RAT_2_11_QUESTINFODATA_TITLE";
		/// <summary>
		/// The RAT_2_12 group starts here with action 0 and runs through action 4, five numbered
		/// actions in all. Only action 0 has TESTSUCCESSOUTCOME entries in addition to the
		/// DEFAULTOUTCOME pair that every action in this group carries.
		/// </summary>
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3294168040, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2800095973, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1981190790, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
		/// <summary>
		/// The TESTSUCCESSOUTCOME pair uses keys (1513504441 and 694599258) that are distinct from
		/// the DEFAULTOUTCOME pair just above it. So the two outcomes can be given different text,
		/// or one can fall back to its name while the other resolves.
		/// </summary>
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1513504441, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(694599258, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4115423561, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(696390214, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4172452327, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(641711786, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2887651751, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2068746568, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1462967307, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(783945992, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4260008105, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
		/// <summary>
		/// Action 4 follows the same three-entry shape as actions 1 to 3: ACTIONTEXT plus a
		/// DEFAULTOUTCOME JOURNALTEXT and OUTCOMETEXT, with no TESTSUCCESSOUTCOME entries.
		/// </summary>
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2284222828, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2975207529, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2156302346, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
		/// <summary>
		/// The quest-level entries follow the last action. They come after ACTIONS because, in this
		/// ordering, ACTIONS sorts before ENCOUNTERTEXT, JOURNAL..., RUMOURTEXT and TITLE.
		/// </summary>
		public static string QUEST_RAT_2_12_QUESTINFODATA_ENCOUNTERTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2341057342, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_ENCOUNTERTEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2354490425, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_JOURNALRUMOURTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(787693904, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_JOURNALRUMOURTEXT";
		public static string QUEST_RAT_2_12_QUESTINFODATA_RUMOURTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3812826741, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_RUMOURTEXT";
		/// <summary>
		/// This title's key, 2760717096, also exceeds int.MaxValue, so this line likewise depends
		/// on TryGetText accepting keys beyond the int range.
		/// </summary>
		public static string QUEST_RAT_2_12_QUESTINFODATA_TITLE => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2760717096, out string o) ? o : "QUEST_RAT_2_12_QUESTINFODATA_TITLE";
		/// <summary>
		/// RAT_2_2 comes after RAT_2_12 because names are compared character by character. After
		/// the shared prefix QUEST_RAT_2_, the next characters are '1' versus '2', and '1' sorts
		/// first, so 2_11 and 2_12 both precede 2_2. Declaration order has no effect on any lookup.
		/// </summary>
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(309587351, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2594470548, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1775565365, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
		/// <summary>
		/// Like RAT_2_12, the RAT_2_2 group gives action 0 both a DEFAULTOUTCOME pair and a
		/// TESTSUCCESSOUTCOME pair, while actions 1 to 4 carry only the DEFAULTOUTCOME pair.
		/// </summary>
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1362028008, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(543122825, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1130842872, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(490764789, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3966826902, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1952098393, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2682026326, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1863121143, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2773353914, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(578320567, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4054382680, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3594609435, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2769582104, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1950676921, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
		/// <summary>
		/// The quest-level entries for RAT_2_2 begin here. They follow the same five-name pattern
		/// as the two groups above, each with its own key.
		/// </summary>
		public static string QUEST_RAT_2_2_QUESTINFODATA_ENCOUNTERTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1719579597, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_ENCOUNTERTEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3664877032, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_JOURNALRUMOURTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2256793951, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_JOURNALRUMOURTEXT";
		public static string QUEST_RAT_2_2_QUESTINFODATA_RUMOURTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2812957028, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_RUMOURTEXT";
		/// <summary>
		/// This is the last entry of the RAT_2_2 group. The next property starts the RAT_2_3 group,
		/// which by the same character ordering sorts after 2_2.
		/// </summary>
		public static string QUEST_RAT_2_2_QUESTINFODATA_TITLE => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4004385975, out string o) ? o : "QUEST_RAT_2_2_QUESTINFODATA_TITLE";
		/// <summary>
		/// The RAT_2_3 group begins with action 0 and repeats the RAT_2_2 shape. Action 0 has
		/// ACTIONTEXT, a DEFAULTOUTCOME pair and a TESTSUCCESSOUTCOME pair.
		/// </summary>
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(398835192, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3458526453, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2639621270, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
		/// <summary>
		/// Here the TESTSUCCESSOUTCOME JOURNALTEXT uses key 1517527241, which differs from the key
		/// of the matching RAT_2_12 entry (1513504441). Entries with parallel names under different
		/// quests are looked up under separate keys in these pairs.
		/// </summary>
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1517527241, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(698622058, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1220090713, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1354820694, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(535915511, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2041346234, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3546082231, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2727177048, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
		/// <summary>
		/// Actions 1 to 3 of RAT_2_3 each have ACTIONTEXT and a DEFAULTOUTCOME pair, matching the
		/// shape of the same actions in RAT_2_2.
		/// </summary>
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2862601755, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1442376472, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(623471289, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
		/// <summary>
		/// The final accessor in this file is RAT_2_3 action 4's ACTIONTEXT. Like all the others,
		/// it returns the looked-up text on success and the literal
		/// QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT when the key has no entry.
		/// </summary>
		public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT => MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3683857276, out string o) ? o : "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
	}
}
}
