/*
 * Exposes quest text as static read-only properties. Each property asks the StringTable singleton
 * for the entry under a fixed numeric key, and falls back to the property's own name when that
 * lookup fails. Every getter follows the same three steps: declare an out variable, call
 * TryGetText on Instance, then return either the found text or a literal copy of the name. Nothing
 * is cached, so each read repeats the lookup and reflects whatever TryGetText reports at that
 * moment. The properties are grouped per quest into title, rumour and encounter texts, journal
 * versions of those, and per-action prompt and outcome texts.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
/// <summary>
/// Quest 3_5 contributes only its title entry here; the getter has the same lookup-then-fallback
/// shape as every property that follows.
/// </summary>
public static string QUEST_RAT_3_5_QUESTINFODATA_TITLE
{
// The getter body runs on each read, so a caller that needs the same text repeatedly can keep the
// returned string rather than repeating the table lookup.
get
{
// Receives the text from TryGetText; it is read only when the call reports success, so its value
// after a failed lookup never reaches the caller.
string outString;
// The literal 2852823803 is above int.MaxValue, so C# types it as uint; TryGetText's key parameter
// must accept a uint, and narrowing it to int would stop this line from compiling.
if (Instance.TryGetText(2852823803, out outString)) {return outString;}
// Fallback for a missing entry: the caller gets the property's own name, e.g.
// QUEST_RAT_3_5_QUESTINFODATA_TITLE, so the gap is readable wherever the text is shown instead of
// appearing blank.
return "QUEST_RAT_3_5_QUESTINFODATA_TITLE";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
{
get
{
string outString;
// Key and fallback are independent literals: renaming this property changes neither of them, and
// the number, not the name, decides which table entry is read.
if (Instance.TryGetText(3368197052, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
// Each action has a pair of default-outcome strings, one for the journal and one for the outcome
// text, and each sits under its own key, so one can resolve while the other falls back.
if (Instance.TryGetText(2114769593, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(1295864410, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
{
get
{
string outString;
// Action 0 of quests 3_6, 3_7, 3_8 and 3_9 also has a test-success pair of journal and outcome
// texts; in the 3_6 to 3_8 blocks, actions 1 to 4 have only default outcomes.
if (Instance.TryGetText(3818965133, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(3000059950, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
{
get
{
string outString;
// Large and small keys are mixed: 4189452573 needs uint, while a key such as 11063834 on the next
// property fits in int and converts implicitly as a constant.
if (Instance.TryGetText(4189452573, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
// Worked case: if TryGetText finds key 11063834 it fills outString and returns true, and that text
// is returned at once; otherwise the name literal on the next line is returned.
if (Instance.TryGetText(11063834, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(3487125947, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
{
get
{
string outString;
// Action indexes run 0 to 4 for each of quests 3_6, 3_7 and 3_8, and each action's prompt text has
// its own key separate from its outcomes.
if (Instance.TryGetText(715740798, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
if (Instance.TryGetText(2202325371, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(1383420188, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
{
get
{
string outString;
// Instance is evaluated on every read with no check before TryGetText is called, so these getters
// rely on the singleton being reachable whenever they are read.
if (Instance.TryGetText(1536996319, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
if (Instance.TryGetText(98619612, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(3574681725, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
{
get
{
string outString;
// The getter returns no success flag; a caller that must detect a missing entry can only compare
// the result against the property's name.
if (Instance.TryGetText(2358251840, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
if (Instance.TryGetText(2289881149, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(1470975966, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_ENCOUNTERTEXT
{
get
{
string outString;
// The encounter text and its journal counterpart below use different keys, so the two wordings are
// stored separately and can differ or fail independently.
if (Instance.TryGetText(2343776658, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_ENCOUNTERTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT
{
get
{
string outString;
// Journal encounter text for quest 3_6; if the table lacks key 2428519437 the journal receives
// this literal name rather than the encounter text above.
if (Instance.TryGetText(2428519437, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_JOURNALRUMOURTEXT
{
get
{
string outString;
// Rumour texts follow the same split as encounter texts, with one key for the journal copy and
// another for the direct rumour text.
if (Instance.TryGetText(161204644, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_JOURNALRUMOURTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_RUMOURTEXT
{
get
{
string outString;
if (Instance.TryGetText(3872464201, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_RUMOURTEXT";
}
}public static string QUEST_RAT_3_6_QUESTINFODATA_TITLE
{
get
{
string outString;
// Title of quest 3_6; properties are ordered alphabetically by name within each quest, which has
// no effect on lookup or at run time.
if (Instance.TryGetText(4212628860, out outString)) {return outString;}
return "QUEST_RAT_3_6_QUESTINFODATA_TITLE";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
{
get
{
string outString;
// The quest 3_7 block repeats the 3_6 layout exactly, with new keys; none of its lookups share a
// key with the 3_6 properties.
if (Instance.TryGetText(3457444893, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
if (Instance.TryGetText(2978825498, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(2159920315, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
{
get
{
string outString;
// Test-success journal text for action 0 of quest 3_7, looked up under key 3974464366 with the
// name as fallback when absent.
if (Instance.TryGetText(3974464366, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(3155559183, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
{
get
{
string outString;
if (Instance.TryGetText(4278700414, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
// Because each property is static on the nested Strings class, callers reach it as
// StringTable.Strings followed by the name, without holding a StringTable reference.
if (Instance.TryGetText(875119739, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(56214556, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
{
get
{
string outString;
if (Instance.TryGetText(804988639, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
if (Instance.TryGetText(3066381276, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(2247476093, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
{
get
{
string outString;
// The next read calls TryGetText again, so any change in what it returns for this key is picked up
// without any reset of this class.
if (Instance.TryGetText(1626244160, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
if (Instance.TryGetText(962675517, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(143770334, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
{
get
{
string outString;
// Last action of quest 3_7; a new action would need a new property with its own key and its own
// matching name literal, copied from this pattern.
if (Instance.TryGetText(2447499681, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
if (Instance.TryGetText(3153937054, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(2335031871, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_ENCOUNTERTEXT
{
get
{
string outString;
// Encounter text for quest 3_7; a failed lookup here affects only this property, since no getter
// depends on another's result.
if (Instance.TryGetText(1640963347, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_ENCOUNTERTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT
{
get
{
string outString;
if (Instance.TryGetText(2517767278, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_JOURNALRUMOURTEXT
{
get
{
string outString;
if (Instance.TryGetText(450071973, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_JOURNALRUMOURTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_RUMOURTEXT
{
get
{
string outString;
if (Instance.TryGetText(368300138, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_RUMOURTEXT";
}
}public static string QUEST_RAT_3_7_QUESTINFODATA_TITLE
{
get
{
string outString;
// Title of quest 3_7, the final entry of its block before the quest 3_8 properties begin.
if (Instance.TryGetText(1277466621, out outString)) {return outString;}
return "QUEST_RAT_3_7_QUESTINFODATA_TITLE";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
{
get
{
string outString;
// The quest 3_8 block again holds actions 0 to 4, the encounter, rumour and journal texts, and a
// title, each under a distinct key.
if (Instance.TryGetText(3546692734, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
if (Instance.TryGetText(3842881403, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(3023976220, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
{
get
{
string outString;
// Key 4129963599 is near the top of the uint range, which is another reason the lookup parameter
// cannot be narrowed to int.
if (Instance.TryGetText(4129963599, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(3311058416, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
{
get
{
string outString;
if (Instance.TryGetText(72980959, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
if (Instance.TryGetText(1739175644, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
// Default outcome text for action 1 of quest 3_8; its journal sibling above uses key 1739175644,
// so the two entries resolve separately.
if (Instance.TryGetText(920270461, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
{
get
{
string outString;
if (Instance.TryGetText(894236480, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
if (Instance.TryGetText(3930437181, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(3111531998, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
{
get
{
string outString;
// Action 3 prompt of quest 3_8; when key 1715492001 is missing, the returned name shows exactly
// which quest, action and field had no entry.
if (Instance.TryGetText(1715492001, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
if (Instance.TryGetText(1826731422, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(1007826239, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
{
get
{
string outString;
if (Instance.TryGetText(2536747522, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
if (Instance.TryGetText(4017992959, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(3199087776, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_ENCOUNTERTEXT
{
get
{
string outString;
// Encounter text for quest 3_8, resolved in the same way as the encounter texts of quests 3_6 and
// 3_7.
if (Instance.TryGetText(938150036, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_ENCOUNTERTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT
{
get
{
string outString;
if (Instance.TryGetText(2607015119, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_JOURNALRUMOURTEXT
{
get
{
string outString;
if (Instance.TryGetText(738939302, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_JOURNALRUMOURTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_RUMOURTEXT
{
get
{
string outString;
if (Instance.TryGetText(1159103371, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_RUMOURTEXT";
}
}public static string QUEST_RAT_3_8_QUESTINFODATA_TITLE
{
get
{
string outString;
// Title of quest 3_8; with key 2637271678 absent the title reads
// QUEST_RAT_3_8_QUESTINFODATA_TITLE.
if (Instance.TryGetText(2637271678, out outString)) {return outString;}
return "QUEST_RAT_3_8_QUESTINFODATA_TITLE";
}
}public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
{
get
{
string outString;
// Quest 3_9 starts with action 0, which, like the earlier quests, carries both default-outcome and
// test-success strings.
if (Instance.TryGetText(3635940575, out outString)) {return outString;}
return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
}
}public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
if (Instance.TryGetText(411970012, out outString)) {return outString;}
return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(3888032125, out outString)) {return outString;}
return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
{
get
{
string outString;
// Test-success journal text of quest 3_9 action 0, under key 4285462832, again a value that only
// fits an unsigned or wider key type.
if (Instance.TryGetText(4285462832, out outString)) {return outString;}
return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
}
}public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
{
get
{
string outString;
if (Instance.TryGetText(3466557649, out outString)) {return outString;}
return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
}
}public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
{
get
{
string outString;
// Action 1 of quest 3_9 has its prompt text and its default-outcome journal text among these
// properties.
if (Instance.TryGetText(162228800, out outString)) {return outString;}
return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
}
}public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
{
get
{
string outString;
// As in every getter here, success returns the table text immediately and the line after it runs
// only on a failed lookup.
if (Instance.TryGetText(2603231549, out outString)) {return outString;}
return "QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
}
}
        }
    }
}
