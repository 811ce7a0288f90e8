/*
 * Supplies the quest texts named QUEST_RAT_2_7 through QUEST_RAT_3_1 as read-only static
 * properties on StringTable.Strings, each tied to its own numeric key. Every getter reads the
 * StringTable singleton through Instance, calls TryGetText with its key, and returns the found
 * text or else a literal equal to the property's own name. Nothing is cached here, so each read
 * does a fresh lookup and depends on Instance at that moment. Properties are sorted by name, which
 * groups them per quest: action texts and their outcomes first, then encounter, journal, rumour
 * and title texts.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Quest 2_7's properties here begin at action 2, and each of its actions 2, 3 and 4
            /// has exactly three entries: an action text plus a default outcome journal text and
            /// outcome text.
            /// </summary>
            public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                // Worked case: if TryGetText finds key 2398337598, its out value is returned; if
                // it returns false, the out value is ignored and the caller gets the string
                // "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT", so a missing entry shows up
                // as its own identifier instead of blank text.
                get { string text; return Instance.TryGetText(2398337598, out text) ? text : "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                // The key and the fallback literal are kept in step by hand. When a getter is
                // copied to add an entry, both must change together, or the lookup returns another
                // entry's text while the fallback still names this one.
                get { string text; return Instance.TryGetText(2707338555, out text) ? text : "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // No code here ties a key to its property name, so renaming a property changes
                // only its fallback literal and leaves the lookup under 1888433372 untouched.
                get { string text; return Instance.TryGetText(1888433372, out text) ? text : "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                // Key 3219593119 is above int.MaxValue (2147483647), so TryGetText's key parameter
                // cannot be an int. Narrowing that parameter would stop this getter and the other
                // large-key getters from compiling.
                get { string text; return Instance.TryGetText(3219593119, out text) ? text : "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                // Each default outcome has two texts with separate keys, here 2707338555 for the
                // journal and 603632796 for the outcome text in the property above and this one,
                // so either can be found while the other falls back.
                get { string text; return Instance.TryGetText(603632796, out text) ? text : "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // The out variable is local to this getter, so repeated or overlapping reads never
                // share it. Only the boolean result from TryGetText decides which of the two
                // strings comes back.
                get { string text; return Instance.TryGetText(4079694909, out text) ? text : "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                // Action 4 is the highest action index used by any quest in this range. A new
                // action for quest 2_7 would go after its action 4 entries to keep the name order.
                get { string text; return Instance.TryGetText(4040848640, out text) ? text : "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string text; return Instance.TryGetText(2794894333, out text) ? text : "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string text; return Instance.TryGetText(1975989150, out text) ? text : "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_7_QUESTINFODATA_ENCOUNTERTEXT
            {
                // ENCOUNTERTEXT and the journal, rumour and title properties after it belong to
                // the quest rather than to one action. Quests 2_7, 2_8 and 2_9 each have one of
                // each, placed after their actions.
                get { string text; return Instance.TryGetText(2500480338, out text) ? text : "QUEST_RAT_2_7_QUESTINFODATA_ENCOUNTERTEXT"; }
            }

            public static string QUEST_RAT_2_7_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                // The journal encounter text has its own key (4111116237), separate from the plain
                // encounter text's key (2500480338). The two texts can therefore differ, and each
                // falls back to its own name independently.
                get { string text; return Instance.TryGetText(4111116237, out text) ? text : "QUEST_RAT_2_7_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }

            public static string QUEST_RAT_2_7_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                // Journal rumour and plain rumour texts follow the same split as the encounter
                // pair, each looked up under its own key.
                get { string text; return Instance.TryGetText(3701130596, out text) ? text : "QUEST_RAT_2_7_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }

            public static string QUEST_RAT_2_7_QUESTINFODATA_RUMOURTEXT
            {
                get { string text; return Instance.TryGetText(2472005897, out text) ? text : "QUEST_RAT_2_7_QUESTINFODATA_RUMOURTEXT"; }
            }

            public static string QUEST_RAT_2_7_QUESTINFODATA_TITLE
            {
                // Because the order is by full name, TITLE sorts last in each quest group. Reading
                // it when key 2213476668 is absent returns "QUEST_RAT_2_7_QUESTINFODATA_TITLE".
                get { string text; return Instance.TryGetText(2213476668, out text) ? text : "QUEST_RAT_2_7_QUESTINFODATA_TITLE"; }
            }

            /// <summary>
            /// Quest 2_8 starts at action 0. Action 0 is the only action in this quest with
            /// TESTSUCCESSOUTCOME texts besides its default outcome; actions 1 to 4 have default
            /// outcomes only.
            /// </summary>
            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { string text; return Instance.TryGetText(845074397, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string text; return Instance.TryGetText(3483838682, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // Worked case: when key 2664933499 is absent, this property yields
                // "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT". When it is
                // present, the property yields whatever TryGetText wrote to its out parameter.
                get { string text; return Instance.TryGetText(2664933499, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                // The test success journal text uses key 2295023406, independent of the default
                // outcome's keys. Either outcome can exist in the table while the other shows its
                // fallback name.
                get { string text; return Instance.TryGetText(2295023406, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                // Default and test success outcomes each split into a journal text and an outcome
                // text. That gives action 0 four outcome properties, against two for each later
                // action.
                get { string text; return Instance.TryGetText(1476118223, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { string text; return Instance.TryGetText(1666329918, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string text; return Instance.TryGetText(1380132923, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string text; return Instance.TryGetText(561227740, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { string text; return Instance.TryGetText(2487585439, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string text; return Instance.TryGetText(3571394460, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string text; return Instance.TryGetText(2752489277, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                // The getter has no side effect of its own beyond the TryGetText call, so reading
                // it repeatedly just repeats the same lookup under 3308840960.
                get { string text; return Instance.TryGetText(3308840960, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string text; return Instance.TryGetText(1467688701, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string text; return Instance.TryGetText(648783518, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { string text; return Instance.TryGetText(4130096481, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string text; return Instance.TryGetText(3658950238, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string text; return Instance.TryGetText(2840045055, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_ENCOUNTERTEXT
            {
                // Like every getter here, this one touches Instance before calling TryGetText.
                // Reading the 2_8 encounter text therefore requires the singleton to be reachable
                // at that point, not only when the table was filled.
                get { string text; return Instance.TryGetText(1797667027, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_ENCOUNTERTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { string text; return Instance.TryGetText(4200364078, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { string text; return Instance.TryGetText(3989997925, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_RUMOURTEXT
            {
                get { string text; return Instance.TryGetText(3262809130, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_RUMOURTEXT"; }
            }

            public static string QUEST_RAT_2_8_QUESTINFODATA_TITLE
            {
                // Title of quest 2_8 under key 3573281725. Its fallback is the exact property
                // name, which keeps an untranslated title recognisable in the interface.
                get { string text; return Instance.TryGetText(3573281725, out text) ? text : "QUEST_RAT_2_8_QUESTINFODATA_TITLE"; }
            }

            /// <summary>
            /// Quest 2_9 repeats 2_8's layout: action 0 with default and test success outcomes,
            /// then actions 1 to 4 with default outcomes only, then the per-quest texts.
            /// </summary>
            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { string text; return Instance.TryGetText(934322238, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                // Keys have no fixed width. Here 52927291 has eight digits where most others have
                // ten, so edits must not assume a digit count or pad the value.
                get { string text; return Instance.TryGetText(52927291, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string text; return Instance.TryGetText(3528989404, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                // Test success journal text for quest 2_9, action 0. If key 2450522639 is missing,
                // the caller sees the full property name in its place.
                get { string text; return Instance.TryGetText(2450522639, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { string text; return Instance.TryGetText(1631617456, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { string text; return Instance.TryGetText(1755577759, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string text; return Instance.TryGetText(2244188828, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // Worked case: a missing key 1425283645 returns
                // "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT". A found key
                // returns the table's text unchanged.
                get { string text; return Instance.TryGetText(1425283645, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { string text; return Instance.TryGetText(2576833280, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string text; return Instance.TryGetText(140483069, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string text; return Instance.TryGetText(3616545182, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { string text; return Instance.TryGetText(3398088801, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string text; return Instance.TryGetText(2331744606, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string text; return Instance.TryGetText(1512839423, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { string text; return Instance.TryGetText(4219344322, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string text; return Instance.TryGetText(228038847, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string text; return Instance.TryGetText(3704100960, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { string text; return Instance.TryGetText(1094853716, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_ENCOUNTERTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                // Every key in this file lies between 0 and 4294967295, so each fits an unsigned
                // 32-bit value. This one, 4289611919, is among the largest here.
                get { string text; return Instance.TryGetText(4289611919, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { string text; return Instance.TryGetText(4278865254, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_JOURNALRUMOURTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_RUMOURTEXT
            {
                get { string text; return Instance.TryGetText(4053612363, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_RUMOURTEXT"; }
            }

            public static string QUEST_RAT_2_9_QUESTINFODATA_TITLE
            {
                // Title of quest 2_9 under key 638119486, the last property of that quest group in
                // name order.
                get { string text; return Instance.TryGetText(638119486, out text) ? text : "QUEST_RAT_2_9_QUESTINFODATA_TITLE"; }
            }

            /// <summary>
            /// Quest 3_1 follows the same pattern from action 0: a test success outcome only on
            /// action 0, and default outcomes on every action shown.
            /// </summary>
            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { string text; return Instance.TryGetText(2921957847, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string text; return Instance.TryGetText(2089457364, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string text; return Instance.TryGetText(1270552181, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { string text; return Instance.TryGetText(3041468968, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                // The test success outcome text for quest 3_1 uses key 2222563785, separate from
                // its journal counterpart's key 3041468968.
                get { string text; return Instance.TryGetText(2222563785, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { string text; return Instance.TryGetText(3743213368, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string text; return Instance.TryGetText(4280718901, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string text; return Instance.TryGetText(3461813718, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { string text; return Instance.TryGetText(269501593, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { string text; return Instance.TryGetText(2177013142, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string text; return Instance.TryGetText(1358107959, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { string text; return Instance.TryGetText(1090757114, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                // The key 73307383 is shorter than its neighbours but is passed the same way; only
                // its match in the table decides between found text and fallback.
                get { string text; return Instance.TryGetText(73307383, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { string text; return Instance.TryGetText(3549369496, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { string text; return Instance.TryGetText(1912012635, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                // This last getter follows the same lookup and fallback rule as the rest. Any
                // property added after it needs its name in sorted order, its own key, and a
                // fallback literal identical to its name.
                get { string text; return Instance.TryGetText(2264568920, out text) ? text : "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; }
            }
        }
    }
}
