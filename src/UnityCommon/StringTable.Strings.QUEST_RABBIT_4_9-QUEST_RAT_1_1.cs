/*
 * Supplies quest text through static read-only string properties on the nested Strings class. Each
 * property asks the StringTable singleton Instance for the text stored under one fixed numeric id.
 * Control runs from a property getter into Instance.TryGetText: when that call reports success,
 * the looked-up string is returned, and otherwise the getter returns a literal spelled like its
 * own property name. Nothing is cached and no state is kept here, so every read repeats the lookup
 * against whatever Instance is at that moment. The properties do not depend on one another and may
 * be read in any order.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : RaldeRa.UnityCommon.MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// The RABBIT_4_9 entries here start at action index 2 and run through index 4,
            /// followed by the quest-level texts. The whole list is in ordinal order of property
            /// name, so a new entry belongs at the position its name sorts to.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                // TryGetText receives the id 1988251183 and the out variable. stringValue is read
                // only on the true branch, so whatever it holds after a failed lookup is ignored.
                // In that case the literal QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT is
                // returned, which makes an absent entry visible as its own key name.
                get { string stringValue; return Instance.TryGetText(1988251183, out stringValue) ? stringValue : "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; }
            }
            /// <summary>
            /// Each action has the same trio of keys: the action text, then a journal text and an
            /// outcome text for its default outcome. The trio repeats for actions 3 and 4 below,
            /// each with its own id.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                // The journal text and the outcome text of one outcome are separate lookups with
                // separate ids. One can therefore be found while the other falls back to its key
                // name.
                get { string stringValue; return Instance.TryGetText(1087441708, out stringValue) ? stringValue : "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // The id 268536525 is below int.MaxValue (2147483647), so C# types this literal as
                // int. The same call also receives larger ids that cannot fit an int.
                get { string stringValue; return Instance.TryGetText(268536525, out stringValue) ? stringValue : "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                // The id 2809506704 exceeds int.MaxValue (2147483647), so C# types this literal as
                // uint, while ids such as 268536525 above are int literals. TryGetText must accept
                // a uint argument here, and narrowing its parameter to int would stop this line
                // from compiling.
                get { string stringValue; return Instance.TryGetText(2809506704, out stringValue) ? stringValue : "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                // The getter body is a single expression, so the lookup and the fallback choice
                // happen together on every read. The text is never stored, and a later read can
                // yield a different result if Instance changes.
                get { string stringValue; return Instance.TryGetText(3278703245, out stringValue) ? stringValue : "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(2459798062, out stringValue) ? stringValue : "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// Action 4 is the last action index listed for RABBIT_4_9. Its three entries follow
            /// the same action, journal and outcome layout as actions 2 and 3.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { string stringValue; return Instance.TryGetText(3630762225, out stringValue) ? stringValue : "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string stringValue; return Instance.TryGetText(1174997486, out stringValue) ? stringValue : "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(356092303, out stringValue) ? stringValue : "QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// After the per-action entries come five quest-level keys: encounter text, journal
            /// encounter text, journal rumour text, rumour text and title. They appear in that
            /// order because it is their ordinal name order.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ENCOUNTERTEXT
            {
                // The fallback literal and the property name are separate tokens that happen to be
                // spelled alike. Renaming the property does not change what a failed lookup
                // returns; only editing the literal does.
                get { string stringValue; return Instance.TryGetText(3659980387, out stringValue) ? stringValue : "QUEST_RABBIT_4_9_QUESTINFODATA_ENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                // The journal variants sit beside the plain texts as distinct keys. This lets the
                // journal show wording different from the encounter or rumour shown directly.
                get { string stringValue; return Instance.TryGetText(3701029822, out stringValue) ? stringValue : "QUEST_RABBIT_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { string stringValue; return Instance.TryGetText(2429253365, out stringValue) ? stringValue : "QUEST_RABBIT_4_9_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_RUMOURTEXT
            {
                // The id 4226978746 is still below uint.MaxValue (4294967295), so it remains a
                // uint literal. An id above that bound would become a long literal and would need
                // TryGetText to accept a long.
                get { string stringValue; return Instance.TryGetText(4226978746, out stringValue) ? stringValue : "QUEST_RABBIT_4_9_QUESTINFODATA_RUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_TITLE
            {
                // This title is the last RABBIT_4_9 entry, since TITLE sorts after RUMOURTEXT in
                // ordinal order.
                get { string stringValue; return Instance.TryGetText(2360871245, out stringValue) ? stringValue : "QUEST_RABBIT_4_9_QUESTINFODATA_TITLE"; }
            }
            /// <summary>
            /// RABBIT_5_1 lists a single action, index 0, with only a default outcome. This block
            /// therefore has three action keys plus the five quest-level keys.
            /// </summary>
            public static string QUEST_RABBIT_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { string stringValue; return Instance.TryGetText(2333375750, out stringValue) ? stringValue : "QUEST_RABBIT_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string stringValue; return Instance.TryGetText(3036416003, out stringValue) ? stringValue : "QUEST_RABBIT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(2217510820, out stringValue) ? stringValue : "QUEST_RABBIT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// The encounter text key starts the quest-level section for RABBIT_5_1, just as it
            /// does for RABBIT_4_9 above.
            /// </summary>
            public static string QUEST_RABBIT_5_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { string stringValue; return Instance.TryGetText(4128002588, out stringValue) ? stringValue : "QUEST_RABBIT_5_1_QUESTINFODATA_ENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { string stringValue; return Instance.TryGetText(1393698135, out stringValue) ? stringValue : "QUEST_RABBIT_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_5_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { string stringValue; return Instance.TryGetText(1162223406, out stringValue) ? stringValue : "QUEST_RABBIT_5_1_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_5_1_QUESTINFODATA_RUMOURTEXT
            {
                get { string stringValue; return Instance.TryGetText(91814419, out stringValue) ? stringValue : "QUEST_RABBIT_5_1_QUESTINFODATA_RUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_5_1_QUESTINFODATA_TITLE
            {
                // The id 3431322630 exceeds int.MaxValue, so this literal is a uint, like several
                // other ids in this file.
                get { string stringValue; return Instance.TryGetText(3431322630, out stringValue) ? stringValue : "QUEST_RABBIT_5_1_QUESTINFODATA_TITLE"; }
            }
            /// <summary>
            /// RABBIT_PROLOGUE entries follow RABBIT_5_1 because the character '5' sorts before 'P'
            /// in ordinal order. Within each prologue, action 0 has a test-success outcome in
            /// addition to its default outcome, while action 1 has only the default outcome.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { string stringValue; return Instance.TryGetText(507726590, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string stringValue; return Instance.TryGetText(2704786939, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(1885881756, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// The TESTSUCCESSOUTCOME pair adds a second journal text and outcome text to action 0.
            /// The DEFAULTOUTCOME pair sorts before it, because 'D' precedes 'T'.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { string stringValue; return Instance.TryGetText(3182922959, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(2364017776, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// Action 1 of the first prologue returns to the plain three-key layout: action text
            /// and one default-outcome pair.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { string stringValue; return Instance.TryGetText(1328982111, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string stringValue; return Instance.TryGetText(601081180, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(4077143293, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// The quest-level keys for the first prologue follow its actions in the same five-key
            /// order used by the other quests.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { string stringValue; return Instance.TryGetText(2796775188, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { string stringValue; return Instance.TryGetText(3863016271, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { string stringValue; return Instance.TryGetText(1826549798, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_RUMOURTEXT
            {
                get { string stringValue; return Instance.TryGetText(2971103755, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_RUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_TITLE
            {
                // The first prologue ends with its title. The second prologue then begins, because
                // the digit after PROLOGUE_ orders the blocks.
                get { string stringValue; return Instance.TryGetText(3804459262, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_TITLE"; }
            }
            /// <summary>
            /// The second prologue repeats the first prologue's layout exactly. Action 0 has
            /// default and test-success outcomes, action 1 has a default outcome, and the five
            /// quest-level keys follow.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { string stringValue; return Instance.TryGetText(596974431, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string stringValue; return Instance.TryGetText(3568842844, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(2749937661, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// The test-success journal text for the second prologue uses the uint literal
            /// 3338422192, above int.MaxValue.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { string stringValue; return Instance.TryGetText(3338422192, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(2519517009, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { string stringValue; return Instance.TryGetText(1418229952, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string stringValue; return Instance.TryGetText(1465137085, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(646231902, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// Quest-level entries for the second prologue start here and end with its title.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { string stringValue; return Instance.TryGetText(2093961877, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { string stringValue; return Instance.TryGetText(3952264112, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { string stringValue; return Instance.TryGetText(2115417127, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_RUMOURTEXT
            {
                get { string stringValue; return Instance.TryGetText(3761906988, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_RUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_TITLE
            {
                get { string stringValue; return Instance.TryGetText(869297023, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_TITLE"; }
            }
            /// <summary>
            /// The third prologue repeats the same layout once more, with its own ids for every
            /// key.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { string stringValue; return Instance.TryGetText(686222272, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string stringValue; return Instance.TryGetText(137931453, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(3613993566, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// Like the other test-success entries, this one is resolved only when read. A caller
            /// choosing between the default and test-success texts reads just the property it
            /// needs.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { string stringValue; return Instance.TryGetText(3493921425, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(2675016242, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { string stringValue; return Instance.TryGetText(1507477793, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string stringValue; return Instance.TryGetText(2329192990, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(1510287807, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// The encounter text for the third prologue uses id 1391148566, an int literal.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { string stringValue; return Instance.TryGetText(1391148566, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_ENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { string stringValue; return Instance.TryGetText(4041511953, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { string stringValue; return Instance.TryGetText(2404284456, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_RUMOURTEXT
            {
                get { string stringValue; return Instance.TryGetText(257742925, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_RUMOURTEXT"; }
            }
            public static string QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_TITLE
            {
                get { string stringValue; return Instance.TryGetText(2229102080, out stringValue) ? stringValue : "QUEST_RABBIT_PROLOGUE_3_QUESTINFODATA_TITLE"; }
            }
            /// <summary>
            /// RAT entries come after every RABBIT entry because 'B' sorts before 'T' at the third
            /// letter. RAT_1_1 uses the two-action layout seen in the prologues, with a
            /// test-success outcome only on action 0.
            /// </summary>
            public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { string stringValue; return Instance.TryGetText(1813688469, out stringValue) ? stringValue : "QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
            }
            public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string stringValue; return Instance.TryGetText(1371371922, out stringValue) ? stringValue : "QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(552466739, out stringValue) ? stringValue : "QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// The test-success pair for RAT_1_1 action 0 follows its default-outcome pair, as in
            /// the prologues.
            /// </summary>
            public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { string stringValue; return Instance.TryGetText(3666555878, out stringValue) ? stringValue : "QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(2847650695, out stringValue) ? stringValue : "QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// Action 1 of RAT_1_1 has only the default-outcome journal and outcome texts after its
            /// action text.
            /// </summary>
            public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { string stringValue; return Instance.TryGetText(2634943990, out stringValue) ? stringValue : "QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
            }
            public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string stringValue; return Instance.TryGetText(3562633459, out stringValue) ? stringValue : "QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
            public static string QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string stringValue; return Instance.TryGetText(2743728276, out stringValue) ? stringValue : "QUEST_RAT_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }
            /// <summary>
            /// The quest-level section for RAT_1_1 begins with its encounter text, looked up under
            /// id 3281909899, a uint literal.
            /// </summary>
            public static string QUEST_RAT_1_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { string stringValue; return Instance.TryGetText(3281909899, out stringValue) ? stringValue : "QUEST_RAT_1_1_QUESTINFODATA_ENCOUNTERTEXT"; }
            }
            public static string QUEST_RAT_1_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { string stringValue; return Instance.TryGetText(874010854, out stringValue) ? stringValue : "QUEST_RAT_1_1_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }
            /// <summary>
            /// Like every getter here, this one dereferences Instance afresh on each read. Reading
            /// any of these properties before the singleton is available therefore depends entirely
            /// on what the base class's Instance does in that case.
            /// </summary>
            public static string QUEST_RAT_1_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                // The id 924017949 fits in an int. This entry closes the ordinal sequence of
                // properties in the nested Strings class.
                get { string stringValue; return Instance.TryGetText(924017949, out stringValue) ? stringValue : "QUEST_RAT_1_1_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }
        }
    }
}
