/*
 * Exposes localized text entries as static read-only properties on the nested Strings class, one
 * property per entry. Every getter follows the same path: it reads the StringTable singleton
 * through Instance, asks TryGetText for the text stored under a fixed unsigned key, and returns
 * that text when the lookup reports success. When the lookup reports failure, the getter returns a
 * literal copy of its own property name, so an absent entry shows up as a readable identifier
 * rather than as blank output. The getters keep no state and cache nothing, so each read repeats
 * the lookup, and they depend on Instance being reachable whenever a property is read.
 */
using UnityEngine;


namespace RaldeRa.UnityCommon {
    public partial class StringTable : MonoBehaviourSingleton<StringTable> {

        public static partial class Strings {
            /// <summary>
            /// The key 189857139u is the only link between this property and its table entry,
            /// because the property name plays no part in the lookup. Renaming the property leaves
            /// the lookup unchanged, while editing the key points the same property at a different
            /// entry or at none.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get {
                        // str needs no initial value because TryGetText takes it as an out
                        // argument and must assign it before returning; the getter reads it only
                        // on the success branch.
                        string str;
                        // Success depends only on TryGetText's bool result. Whatever it wrote into
                        // str is handed back as-is, with no further check of its content. For
                        // example, a true result with text T gives the caller T.
                        if (Instance.TryGetText(189857139u, out str)) 
                            return str; 
                        // Nothing in the code ties this literal to the property name or to the
                        // key; keeping them in step is manual. Worked case: if 189857139u is not
                        // found, TryGetText returns false and the caller receives the text
                        // QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT itself.
                        return "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }

            /// <summary>
            /// Journal text and outcome text for the same action use separate keys (2768093808u
            /// here, 1949188625u next), so each resolves on its own, and one can succeed while its
            /// neighbour falls back to its name.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(2768093808u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }

            /// <summary>
            /// The outcome text has its own fallback literal, so a missing entry here reads as
            /// ..._DEFAULTOUTCOME_OUTCOMETEXT and can be told apart from a missing journal entry
            /// for the same action.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(1949188625u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// The properties are static and have no setter, so callers read them as
            /// Strings.QUEST_WOLF_4_7_QUESTINFODATA_ENCOUNTERTEXT without holding a StringTable
            /// reference; the getter body is the only place the instance is reached.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ENCOUNTERTEXT { get {
                        string str;
                        if (Instance.TryGetText(3523068197u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_7_QUESTINFODATA_ENCOUNTERTEXT"; } }

            /// <summary>
            /// The lookup runs on every read, so callers get whatever TryGetText reports for
            /// 260124736u at that moment, and no earlier result is reused.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT { get {
                        string str;
                        if (Instance.TryGetText(260124736u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }

            /// <summary>
            /// The journal rumour text and the plain rumour text below use different keys
            /// (2331634359u and 2089590204u), so they can hold different wording or be absent
            /// independently.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_JOURNALRUMOURTEXT { get {
                        string str;
                        if (Instance.TryGetText(2331634359u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_7_QUESTINFODATA_JOURNALRUMOURTEXT"; } }

            /// <summary>
            /// The getter has no side effects of its own, so reading it repeatedly or in any order
            /// relative to its neighbours gives the same result as long as TryGetText's answer for
            /// 2089590204u does not change.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_RUMOURTEXT { get {
                        string str;
                        if (Instance.TryGetText(2089590204u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_7_QUESTINFODATA_RUMOURTEXT"; } }

            /// <summary>
            /// Worked case: if TryGetText finds 3909175823u and sets str to a title T, the first
            /// return hands back T and the fallback line is not reached. Otherwise the caller gets
            /// QUEST_WOLF_4_7_QUESTINFODATA_TITLE.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_TITLE { get {
                        string str;
                        if (Instance.TryGetText(3909175823u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_7_QUESTINFODATA_TITLE"; } }

            /// <summary>
            /// Declaration order has no effect on lookup. The properties are sorted by name, which
            /// keeps each quest stage's actions, encounter, journal, rumour and title entries
            /// together and places the 4_8 block right after 4_7.
            /// </summary>
            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get {
                        string str;
                        if (Instance.TryGetText(1289050192u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }

            /// <summary>
            /// The key 3457038157u is an unsigned literal, so it stays unsigned and is never read
            /// as a negative int; changing the u suffix or the value alters which entry is
            /// requested.
            /// </summary>
            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(3457038157u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(2638132974u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// In the 4_8 block, only action 0 has a TESTSUCCESSOUTCOME pair besides its default
            /// outcome. Actions 1 to 4 have only default-outcome entries, so callers asking for a
            /// test-success text on those actions have no property to use here.
            /// </summary>
            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(1747605281u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }

            /// <summary>
            /// The test-success outcome text for action 0 is looked up under 928700098u, separate
            /// from the default outcome's 2638132974u. A caller that chooses between the two gets
            /// independent fallbacks if either entry is missing.
            /// </summary>
            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(928700098u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// Action 1 follows the three-entry layout (action text, default journal text, default
            /// outcome text), with keys 2110305713u, 1353332398u and 534427215u.
            /// </summary>
            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get {
                        string str;
                        if (Instance.TryGetText(2110305713u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }

            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(1353332398u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(534427215u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// Action indices in the names run 0 to 4 without gaps in this block. The index exists
            /// only in the name and the fallback text, and nothing in the getter computes a key
            /// from it.
            /// </summary>
            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get {
                        string str;
                        if (Instance.TryGetText(2931561234u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }

            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(3544593935u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(2725688752u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// Each getter builds no key at runtime: 3752816755u is fixed when compiled, so two
            /// actions can only share text if their literal keys or their stored texts coincide.
            /// </summary>
            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get {
                        string str;
                        if (Instance.TryGetText(3752816755u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }

            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(1440888176u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(621982993u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// Action 4 is the highest index declared for stage 4_8; its three entries use keys
            /// 279104980u, 3632149713u and 2813244530u.
            /// </summary>
            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get {
                        string str;
                        if (Instance.TryGetText(279104980u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }

            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(3632149713u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(2813244530u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// The encounter text and the journal encounter text below are separate entries under
            /// 2820254886u and 349372577u, so a journal can show wording different from the live
            /// encounter.
            /// </summary>
            public static string QUEST_WOLF_4_8_QUESTINFODATA_ENCOUNTERTEXT { get {
                        string str;
                        if (Instance.TryGetText(2820254886u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_ENCOUNTERTEXT"; } }

            public static string QUEST_WOLF_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT { get {
                        string str;
                        if (Instance.TryGetText(349372577u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }

            /// <summary>
            /// If this entry is missing, the caller gets
            /// QUEST_WOLF_4_8_QUESTINFODATA_JOURNALRUMOURTEXT, which keeps the fallback distinct
            /// from the one for the plain rumour text.
            /// </summary>
            public static string QUEST_WOLF_4_8_QUESTINFODATA_JOURNALRUMOURTEXT { get {
                        string str;
                        if (Instance.TryGetText(2620501688u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_JOURNALRUMOURTEXT"; } }

            public static string QUEST_WOLF_4_8_QUESTINFODATA_RUMOURTEXT { get {
                        string str;
                        if (Instance.TryGetText(2880393437u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_RUMOURTEXT"; } }

            /// <summary>
            /// Title of stage 4_8; the same pattern applies: a found key 974013584u gives the
            /// stored text, and a miss gives the name string.
            /// </summary>
            public static string QUEST_WOLF_4_8_QUESTINFODATA_TITLE { get {
                        string str;
                        if (Instance.TryGetText(974013584u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_8_QUESTINFODATA_TITLE"; } }

            /// <summary>
            /// The 4_9 block mirrors the 4_8 layout, with action indices 0 to 4 and a test-success
            /// pair on action 0 only. Each corresponding key differs, so the two stages resolve
            /// their texts independently.
            /// </summary>
            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get {
                        string str;
                        if (Instance.TryGetText(1378298033u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(26126766u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(3502188879u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// Action 0's test-success journal text (1903104514u) and outcome text (1084199331u)
            /// are looked up separately from the default-outcome pair above them.
            /// </summary>
            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(1903104514u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(1084199331u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// From action 1 onward in 4_9, only default-outcome entries are declared, matching the
            /// three-property group per action seen in 4_8.
            /// </summary>
            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get {
                        string str;
                        if (Instance.TryGetText(2199553554u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(2217388303u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(1398483120u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get {
                        string str;
                        if (Instance.TryGetText(3020809075u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(113682544u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(3589744657u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// Nothing here checks that an action's outcome entries exist when its action text
            /// does; each of the three getters for action 3 succeeds or falls back on its own key.
            /// </summary>
            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get {
                        string str;
                        if (Instance.TryGetText(3842064596u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(2304944081u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(1486038898u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// The last action index declared for 4_9 is 4, with keys 368352821u, 201238322u and
            /// 3677300435u.
            /// </summary>
            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get {
                        string str;
                        if (Instance.TryGetText(368352821u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(201238322u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(3677300435u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// The stage-level entries for 4_9 follow its actions, in the same order as the other
            /// stages: encounter, journal encounter, journal rumour, rumour, title.
            /// </summary>
            public static string QUEST_WOLF_4_9_QUESTINFODATA_ENCOUNTERTEXT { get {
                        string str;
                        if (Instance.TryGetText(2117441575u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_ENCOUNTERTEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT { get {
                        string str;
                        if (Instance.TryGetText(438620418u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_JOURNALRUMOURTEXT { get {
                        string str;
                        if (Instance.TryGetText(2909369017u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_JOURNALRUMOURTEXT"; } }

            public static string QUEST_WOLF_4_9_QUESTINFODATA_RUMOURTEXT { get {
                        string str;
                        if (Instance.TryGetText(3671196670u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_RUMOURTEXT"; } }

            /// <summary>
            /// Title of stage 4_9; a miss on 2333818641u returns
            /// QUEST_WOLF_4_9_QUESTINFODATA_TITLE.
            /// </summary>
            public static string QUEST_WOLF_4_9_QUESTINFODATA_TITLE { get {
                        string str;
                        if (Instance.TryGetText(2333818641u, out str)) 
                            return str; 
                        return "QUEST_WOLF_4_9_QUESTINFODATA_TITLE"; } }

            /// <summary>
            /// Stage 5_1 declares a single action, index 0, with only default-outcome entries and
            /// no test-success pair, so it has three action properties before its stage-level
            /// entries.
            /// </summary>
            public static string QUEST_WOLF_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get {
                        string str;
                        if (Instance.TryGetText(3365933642u, out str)) 
                            return str; 
                        return "QUEST_WOLF_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }

            public static string QUEST_WOLF_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(2062656839u, out str)) 
                            return str; 
                        return "QUEST_WOLF_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(1243751656u, out str)) 
                            return str; 
                        return "QUEST_WOLF_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// Encounter text for 5_1 under 2585463776u; as elsewhere, the getter adds no
            /// formatting to what TryGetText returns.
            /// </summary>
            public static string QUEST_WOLF_5_1_QUESTINFODATA_ENCOUNTERTEXT { get {
                        string str;
                        if (Instance.TryGetText(2585463776u, out str)) 
                            return str; 
                        return "QUEST_WOLF_5_1_QUESTINFODATA_ENCOUNTERTEXT"; } }

            public static string QUEST_WOLF_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get {
                        string str;
                        if (Instance.TryGetText(2426256027u, out str)) 
                            return str; 
                        return "QUEST_WOLF_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }

            public static string QUEST_WOLF_5_1_QUESTINFODATA_JOURNALRUMOURTEXT { get {
                        string str;
                        if (Instance.TryGetText(1642339058u, out str)) 
                            return str; 
                        return "QUEST_WOLF_5_1_QUESTINFODATA_JOURNALRUMOURTEXT"; } }

            public static string QUEST_WOLF_5_1_QUESTINFODATA_RUMOURTEXT { get {
                        string str;
                        if (Instance.TryGetText(3830999639u, out str)) 
                            return str; 
                        return "QUEST_WOLF_5_1_QUESTINFODATA_RUMOURTEXT"; } }

            /// <summary>
            /// Title of stage 5_1, looked up under 3404270026u; the block ends here and the
            /// prologue entries follow in sorted order.
            /// </summary>
            public static string QUEST_WOLF_5_1_QUESTINFODATA_TITLE { get {
                        string str;
                        if (Instance.TryGetText(3404270026u, out str)) 
                            return str; 
                        return "QUEST_WOLF_5_1_QUESTINFODATA_TITLE"; } }

            /// <summary>
            /// The PROLOGUE_1 block declares actions 0 and 1, with a test-success pair on action 0
            /// only, followed by the usual five stage-level entries.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get {
                        string str;
                        if (Instance.TryGetText(1674693570u, out str)) 
                            return str; 
                        return "QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }

            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(2727825087u, out str)) 
                            return str; 
                        return "QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(1908919904u, out str)) 
                            return str; 
                        return "QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// Test-success journal text for prologue action 0 under 24500115u; it resolves
            /// independently of the default journal text under 2727825087u.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(24500115u, out str)) 
                            return str; 
                        return "QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(3500562228u, out str)) 
                            return str; 
                        return "QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// Action 1 of PROLOGUE_1 has only action text and default-outcome entries, under
            /// 2495949091u, 624119328u and 4100181441u.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get {
                        string str;
                        if (Instance.TryGetText(2495949091u, out str)) 
                            return str; 
                        return "QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }

            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get {
                        string str;
                        if (Instance.TryGetText(624119328u, out str)) 
                            return str; 
                        return "QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }

            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get {
                        string str;
                        if (Instance.TryGetText(4100181441u, out str)) 
                            return str; 
                        return "QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }

            /// <summary>
            /// Encounter text for PROLOGUE_1; like every getter here, it depends on Instance being
            /// reachable at the moment of reading, since it performs no check of its own.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ENCOUNTERTEXT { get {
                        string str;
                        if (Instance.TryGetText(3829333080u, out str)) 
                            return str; 
                        return "QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ENCOUNTERTEXT"; } }

            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get {
                        string str;
                        if (Instance.TryGetText(735015955u, out str)) 
                            return str; 
                        return "QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }

            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_JOURNALRUMOURTEXT { get {
                        string str;
                        if (Instance.TryGetText(83593066u, out str)) 
                            return str; 
                        return "QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_JOURNALRUMOURTEXT"; } }

            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_RUMOURTEXT { get {
                        string str;
                        if (Instance.TryGetText(3451219407u, out str)) 
                            return str; 
                        return "QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_RUMOURTEXT"; } }

            /// <summary>
            /// Title of PROLOGUE_1 under 4148167234u; a miss returns the property name as text.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_TITLE { get {
                        string str;
                        if (Instance.TryGetText(4148167234u, out str)) 
                            return str; 
                        return "QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_TITLE"; } }

            /// <summary>
            /// Only the action text of PROLOGUE_2's action 0 is declared here; no outcome,
            /// encounter, journal, rumour or title property for that stage appears in this class
            /// body.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get {
                        string str;
                        // Lookup under 1763941411u; the same success rule applies: a true result
                        // returns str unchanged.
                        if (Instance.TryGetText(1763941411u, out str)) 
                            return str; 
                        // Worked case: when 1763941411u is not found, callers see
                        // QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT in place of the
                        // localized text.
                        return "QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
        }
    }
}
