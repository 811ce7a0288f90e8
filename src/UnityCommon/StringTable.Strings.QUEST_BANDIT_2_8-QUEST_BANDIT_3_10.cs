/*
 * Exposes quest text as static read-only properties, each resolving one fixed unsigned key through
 * the StringTable singleton. Every getter reads Instance, calls TryGetText with its key and an out
 * string, and returns that string when the call reports success. On failure it returns a literal
 * equal to its own property name, so a missing entry shows up as a readable identifier instead of
 * a blank label. Nothing is cached, so each read is a fresh lookup against whatever Instance
 * yields at that moment. The getters therefore depend on the singleton being available whenever
 * one of them is read.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
        	/// <summary>
        	/// The key literal and the fallback literal are independent. Renaming the property
        	/// changes neither of them, and editing the fallback text does not change which entry
        	/// is looked up. Keeping the fallback equal to the property name means an unresolved
        	/// key can still be traced to the member that asked for it.
        	/// </summary>
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string __value; if (Instance.TryGetText(638634089u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
        	/// <summary>
        	/// Because __value is an out argument, TryGetText must assign it on every path. On
        	/// success the getter returns it as-is, with no check for null or empty, so whatever
        	/// the table holds for this key is exactly what callers receive.
        	/// </summary>
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(1735440742u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	/// <summary>
        	/// The outcome text and the journal text of the same default outcome are separate
        	/// entries with separate keys. Either one can resolve while the other falls back to its
        	/// property name.
        	/// </summary>
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(916535559u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	/// <summary>
        	/// Action 2 has the same three-entry shape as action 1: action text, default-outcome
        	/// journal text and default-outcome outcome text, each on its own key.
        	/// </summary>
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string __value; if (Instance.TryGetText(1459889610u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(3926702279u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(3107797096u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	/// <summary>
        	/// Each action repeats the same three-getter pattern. Adding an action means adding
        	/// three properties, each with its own key and a fallback literal matching its name.
        	/// </summary>
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string __value; if (Instance.TryGetText(2281145131u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(1822996520u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(1004091337u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	/// <summary>
        	/// The keys do not follow the action index. Action 4's action text uses 3102400652u
        	/// while action 3's uses 2281145131u, so a key cannot be derived from a neighbour's.
        	/// </summary>
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string __value; if (Instance.TryGetText(3102400652u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(4014258057u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(3195352874u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	/// <summary>
        	/// Because the getter is static, callers write
        	/// StringTable.Strings.QUEST_BANDIT_2_8_QUESTINFODATA_ENCOUNTERTEXT without holding a
        	/// table reference, and the dependency on Instance stays inside the body. If Instance
        	/// yields null, the member call throws NullReferenceException before the fallback
        	/// literal can be returned.
        	/// </summary>
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_ENCOUNTERTEXT { get { string __value; if (Instance.TryGetText(374464094u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_ENCOUNTERTEXT"; } }
        	/// <summary>
        	/// Journal variants use different keys from their in-scene counterparts. This one is
        	/// looked up with 3172668249u, while the encounter text above uses 374464094u, so
        	/// either can be present in the table without the other.
        	/// </summary>
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string __value; if (Instance.TryGetText(3172668249u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
        	/// <summary>
        	/// Rumour text comes in a journal form and a plain form, each resolved independently. A
        	/// table that has only one of the two makes the other getter return its own name.
        	/// </summary>
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_JOURNALRUMOURTEXT { get { string __value; if (Instance.TryGetText(3927702640u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_RUMOURTEXT { get { string __value; if (Instance.TryGetText(2103844245u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_RUMOURTEXT"; } }
        	/// <summary>
        	/// Example: if TryGetText(1475100232u, out __value) returns false, this getter returns
        	/// the string "QUEST_BANDIT_2_8_QUESTINFODATA_TITLE". If it returns true and sets
        	/// __value to a title, that title is returned and the literal is never used.
        	/// </summary>
        	public static string QUEST_BANDIT_2_8_QUESTINFODATA_TITLE { get { string __value; if (Instance.TryGetText(1475100232u, out __value)) return __value; return "QUEST_BANDIT_2_8_QUESTINFODATA_TITLE"; } }
        	/// <summary>
        	/// Quest 2_9 begins with action 0. Besides the default outcome, this action carries a
        	/// second outcome pair marked TESTSUCCESSOUTCOME.
        	/// </summary>
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string __value; if (Instance.TryGetText(4201593705u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(408235110u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(3884297223u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	/// <summary>
        	/// In this file, test-success entries appear only under action 0. Actions 1 to 4 carry
        	/// just the default-outcome journal and outcome pair.
        	/// </summary>
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(3098030266u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
        	/// <summary>
        	/// The test-success outcome text resolves on its own key, 2279125083u. A table that
        	/// defines the journal line at 3098030266u but not this one therefore yields real
        	/// journal text here alongside the bare property name for this getter.
        	/// </summary>
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(2279125083u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
        	/// <summary>
        	/// From action 1 on, quest 2_9 returns to the plain three-entry shape: action text
        	/// followed by the default outcome's journal and outcome texts.
        	/// </summary>
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string __value; if (Instance.TryGetText(727881930u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(2599496647u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(1780591464u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string __value; if (Instance.TryGetText(1549137451u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(495790888u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(3971853001u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string __value; if (Instance.TryGetText(2370392972u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(2687052425u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(1868147242u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string __value; if (Instance.TryGetText(3191648493u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(583346666u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(4059408779u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	/// <summary>
        	/// Nothing is kept between reads, so any change in what TryGetText returns for
        	/// 3966618079u appears on the next access to this property.
        	/// </summary>
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_ENCOUNTERTEXT { get { string __value; if (Instance.TryGetText(3966618079u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_ENCOUNTERTEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string __value; if (Instance.TryGetText(3261916090u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
        	/// <summary>
        	/// As in quest 2_8, the journal rumour text and the plain rumour text are separate
        	/// lookups. Their fallbacks differ only by the JOURNAL part of the name.
        	/// </summary>
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_JOURNALRUMOURTEXT { get { string __value; if (Instance.TryGetText(4216569969u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_RUMOURTEXT { get { string __value; if (Instance.TryGetText(2894647478u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_RUMOURTEXT"; } }
        	/// <summary>
        	/// The title is resolved like every other entry. When it is missing, a caller
        	/// displaying quest titles shows "QUEST_BANDIT_2_9_QUESTINFODATA_TITLE" rather than an
        	/// empty string.
        	/// </summary>
        	public static string QUEST_BANDIT_2_9_QUESTINFODATA_TITLE { get { string __value; if (Instance.TryGetText(2834905289u, out __value)) return __value; return "QUEST_BANDIT_2_9_QUESTINFODATA_TITLE"; } }
        	/// <summary>
        	/// Quest 3_1 uses the same layout as 2_9: action 0 with default and test-success pairs,
        	/// actions 1 to 4 with default pairs only, then encounter, journal encounter, journal
        	/// rumour, rumour and title.
        	/// </summary>
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string __value; if (Instance.TryGetText(1894262018u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(2444765183u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(1625860000u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	/// <summary>
        	/// This is the same test-success journal pattern as in 2_9, on a different key,
        	/// 3688976595u. The two quests' texts never share an entry even where their names
        	/// differ only by quest number.
        	/// </summary>
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(3688976595u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(2870071412u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string __value; if (Instance.TryGetText(2715517539u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
        	/// <summary>
        	/// The out variable is declared without an initial value and is read only on the
        	/// success branch. The fallback branch returns a literal and ignores whatever
        	/// TryGetText left in __value.
        	/// </summary>
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(341059424u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(3817121537u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string __value; if (Instance.TryGetText(3536773060u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(2532320961u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(1713415778u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	/// <summary>
        	/// Each getter makes exactly one TryGetText call and has exactly two exits, the
        	/// looked-up value or the name literal, so no read of this property returns anything
        	/// else.
        	/// </summary>
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string __value; if (Instance.TryGetText(63061285u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(428615202u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(3904677315u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string __value; if (Instance.TryGetText(884316806u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(2619876739u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(1800971556u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	/// <summary>
        	/// The encounter text for quest 3_1 resolves on 139672984u. If that key is absent, the
        	/// literal "QUEST_BANDIT_3_1_QUESTINFODATA_ENCOUNTERTEXT" is returned.
        	/// </summary>
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_ENCOUNTERTEXT { get { string __value; if (Instance.TryGetText(139672984u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_ENCOUNTERTEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string __value; if (Instance.TryGetText(954584403u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
        	/// <summary>
        	/// Journal rumour text is looked up separately from the plain rumour text on the next
        	/// line, so the two can come from different table entries or fall back independently.
        	/// </summary>
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { string __value; if (Instance.TryGetText(2949540010u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_RUMOURTEXT { get { string __value; if (Instance.TryGetText(3054450447u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_RUMOURTEXT"; } }
        	/// <summary>
        	/// Example: a successful lookup on 3905356674u returns the stored title, and a failed
        	/// one returns "QUEST_BANDIT_3_1_QUESTINFODATA_TITLE", the exact characters of the
        	/// property name.
        	/// </summary>
        	public static string QUEST_BANDIT_3_1_QUESTINFODATA_TITLE { get { string __value; if (Instance.TryGetText(3905356674u, out __value)) return __value; return "QUEST_BANDIT_3_1_QUESTINFODATA_TITLE"; } }
        	/// <summary>
        	/// Quest 3_10 follows quest 3_1 here. Its action 0 again carries both the default and
        	/// the test-success outcome pairs.
        	/// </summary>
        	public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string __value; if (Instance.TryGetText(2520540274u, out __value)) return __value; return "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(3170715503u, out __value)) return __value; return "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(2351810320u, out __value)) return __value; return "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	/// <summary>
        	/// The test-success journal text for quest 3_10 uses key 1518905411u. As with the other
        	/// quests, it is paired with a separate outcome-text entry on the following line.
        	/// </summary>
        	public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(1518905411u, out __value)) return __value; return "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
        	/// <summary>
        	/// When this lookup fails, the getter returns the full name including
        	/// TESTSUCCESSOUTCOME, which tells a reader which of action 0's two outcome texts is
        	/// missing.
        	/// </summary>
        	public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(700000228u, out __value)) return __value; return "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
        	public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string __value; if (Instance.TryGetText(3341795795u, out __value)) return __value; return "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(1067009744u, out __value)) return __value; return "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	/// <summary>
        	/// Default outcome text for action 1 of quest 3_10, resolved on 248104561u. Only the
        	/// default pair is defined for this action, with no test-success texts.
        	/// </summary>
        	public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(248104561u, out __value)) return __value; return "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string __value; if (Instance.TryGetText(4163051316u, out __value)) return __value; return "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
        	public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string __value; if (Instance.TryGetText(3258271281u, out __value)) return __value; return "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
        	public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string __value; if (Instance.TryGetText(2439366098u, out __value)) return __value; return "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        	/// <summary>
        	/// The last getter follows the same rule as all the others. A successful lookup on
        	/// 689339541u returns the stored text, and a failed one returns
        	/// "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT".
        	/// </summary>
        	public static string QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string __value; if (Instance.TryGetText(689339541u, out __value)) return __value; return "QUEST_BANDIT_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
        }
    }
}
