/*
 * Serves localised text for the QUEST_BEAR_3_2 to QUEST_BEAR_3_6 entries through read-only static
 * properties on the nested Strings class, each tied to one fixed uint key. Every getter asks the
 * singleton StringTable.Instance for the text under its key through TryGetText, and returns that
 * text when the lookup succeeds. When the lookup fails, the getter returns its own property name
 * as a string literal, so a missing entry shows up as a readable token rather than as blank text.
 * Nothing is stored between reads: each access repeats the lookup on the shared instance, so
 * StringTable.Instance is dereferenced every time any property here is read.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Every property in this class follows the same steps: declare v, call TryGetText with
            /// the property's own key, return v on true, otherwise return the name literal. Traced
            /// here: if key 1346410861u has no entry, the caller receives
            /// "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT" as the displayed
            /// text.
            /// </summary>
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(1346410861u, out v)) { return v; } return "QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// The key and the fallback literal are separate values. Renaming the property does not
            /// change which key is read, and it does not change the fallback either unless the
            /// literal is edited to match.
            /// </summary>
            public static string QUEST_BEAR_3_2_QUESTINFODATA_ENCOUNTERTEXT { get { string v; if (StringTable.Instance.TryGetText(1565110273u, out v)) { return v; } return "QUEST_BEAR_3_2_QUESTINFODATA_ENCOUNTERTEXT"; } }
            /// <summary>
            /// 3571994524 is above int.MaxValue (2147483647), so it compiles only as a uint
            /// literal; the u suffix matters here. Every key in this class carries the suffix, even
            /// those that would also fit in an int.
            /// </summary>
            public static string QUEST_BEAR_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string v; if (StringTable.Instance.TryGetText(3571994524u, out v)) { return v; } return "QUEST_BEAR_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
            /// <summary>
            /// JOURNALRUMOURTEXT and RUMOURTEXT read different keys (2786715539u and 364354072u),
            /// so the table can hold different wording for each. Nothing in these getters ties the
            /// two together or falls back from one to the other.
            /// </summary>
            public static string QUEST_BEAR_3_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { string v; if (StringTable.Instance.TryGetText(2786715539u, out v)) { return v; } return "QUEST_BEAR_3_2_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
            /// <summary>
            /// When TryGetText returns true, v goes back to the caller exactly as the table
            /// produced it. This getter does no trimming, formatting or substitution, and it makes
            /// no null or empty check.
            /// </summary>
            public static string QUEST_BEAR_3_2_QUESTINFODATA_RUMOURTEXT { get { string v; if (StringTable.Instance.TryGetText(364354072u, out v)) { return v; } return "QUEST_BEAR_3_2_QUESTINFODATA_RUMOURTEXT"; } }
            /// <summary>
            /// Within each quest group, properties are sorted by name, so TITLE comes after
            /// RUMOURTEXT. This order has no effect at run time; it only decides where a new entry
            /// should be placed.
            /// </summary>
            public static string QUEST_BEAR_3_2_QUESTINFODATA_TITLE { get { string v; if (StringTable.Instance.TryGetText(480910571u, out v)) { return v; } return "QUEST_BEAR_3_2_QUESTINFODATA_TITLE"; } }
            /// <summary>
            /// The QUEST_BEAR_3_3 group starts here. Its actions are numbered 0 to 3, and each
            /// action has an ACTIONTEXT entry plus a DEFAULTOUTCOME journal and outcome pair.
            /// </summary>
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(305952684u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
            /// <summary>
            /// Each outcome has two texts, JOURNALTEXT and OUTCOMETEXT, under distinct keys
            /// (2854260393u and 2035355210u here), so the same result can be worded differently in
            /// the journal than in the outcome text.
            /// </summary>
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(2854260393u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(2035355210u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// In each group here, action 0 alone adds a TESTSUCCESSOUTCOME journal and outcome
            /// pair beside its default pair. Actions 1 and higher carry only the default pair.
            /// </summary>
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(705756285u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// 4181818398u is the largest key in this class and still fits within uint's maximum of
            /// 4294967295, so the lookup takes it as is with no wraparound.
            /// </summary>
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(4181818398u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(1127208205u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(750554634u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// 4226616747u is another key above the int range. Changing any key to a value over
            /// 4294967295 would fail to compile as a uint literal rather than wrap around silently.
            /// </summary>
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(4226616747u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(1948463726u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(2941816171u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(2122910988u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(2769719247u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(838110412u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// Keys are not in numeric order. 19205229u sits between 838110412u and 862296962u in
            /// the file, and the lookup depends only on the value passed, never on where the
            /// property appears.
            /// </summary>
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(19205229u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT follow the same split as the rumour pair:
            /// separate keys (862296962u and 3661242365u), separate fallbacks, and no link between
            /// them in this code.
            /// </summary>
            public static string QUEST_BEAR_3_3_QUESTINFODATA_ENCOUNTERTEXT { get { string v; if (StringTable.Instance.TryGetText(862296962u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_ENCOUNTERTEXT"; } }
            public static string QUEST_BEAR_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string v; if (StringTable.Instance.TryGetText(3661242365u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
            public static string QUEST_BEAR_3_3_QUESTINFODATA_JOURNALRUMOURTEXT { get { string v; if (StringTable.Instance.TryGetText(3075582868u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
            public static string QUEST_BEAR_3_3_QUESTINFODATA_RUMOURTEXT { get { string v; if (StringTable.Instance.TryGetText(1155157305u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_RUMOURTEXT"; } }
            /// <summary>
            /// If the title key 1840715628u is absent, a caller shows
            /// "QUEST_BEAR_3_3_QUESTINFODATA_TITLE". Because a fallback always equals the property
            /// name, the missing entry can be found directly from the displayed text.
            /// </summary>
            public static string QUEST_BEAR_3_3_QUESTINFODATA_TITLE { get { string v; if (StringTable.Instance.TryGetText(1840715628u, out v)) { return v; } return "QUEST_BEAR_3_3_QUESTINFODATA_TITLE"; } }
            /// <summary>
            /// The QUEST_BEAR_3_4 group starts here. Its actions run from 0 to 4, one more than in
            /// QUEST_BEAR_3_3, and action 0 again carries the TESTSUCCESSOUTCOME pair.
            /// </summary>
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(395200525u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(3718316298u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(2899411115u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// Adding a test-success pair to another action means adding two more properties with
            /// their own keys. Nothing derives them from the default pair above.
            /// </summary>
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(861255518u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// Here, if key 42350335u is missing, the caller gets the literal
            /// "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT" back, the
            /// same form every other property uses.
            /// </summary>
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(42350335u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(1216456046u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(1614610539u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(795705356u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(2037711567u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(3805872076u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(2986966893u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(2858967088u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(1702166317u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(883261134u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// ACTIONS_4 is the highest action index in this class, appearing under QUEST_BEAR_3_2,
            /// 3_4 and 3_5. QUEST_BEAR_3_3 stops at ACTIONS_3.
            /// </summary>
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(3680222609u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(3893427854u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(3074522671u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// Each quest group carries the same five descriptive entries: ENCOUNTERTEXT,
            /// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE. Each reads its own
            /// key.
            /// </summary>
            public static string QUEST_BEAR_3_4_QUESTINFODATA_ENCOUNTERTEXT { get { string v; if (StringTable.Instance.TryGetText(159483651u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_ENCOUNTERTEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string v; if (StringTable.Instance.TryGetText(3750490206u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { string v; if (StringTable.Instance.TryGetText(3364450197u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
            public static string QUEST_BEAR_3_4_QUESTINFODATA_RUMOURTEXT { get { string v; if (StringTable.Instance.TryGetText(1945960538u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_RUMOURTEXT"; } }
            /// <summary>
            /// 3200520685u exceeds int.MaxValue, like several other keys here. Because the key is a
            /// uint literal, no cast or sign conversion happens before TryGetText receives it.
            /// </summary>
            public static string QUEST_BEAR_3_4_QUESTINFODATA_TITLE { get { string v; if (StringTable.Instance.TryGetText(3200520685u, out v)) { return v; } return "QUEST_BEAR_3_4_QUESTINFODATA_TITLE"; } }
            /// <summary>
            /// The QUEST_BEAR_3_5 group starts here. It uses the same layout as QUEST_BEAR_3_4:
            /// actions 0 to 4, with the test-success pair only on action 0.
            /// </summary>
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(484448366u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(287404907u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(3763467020u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// Between the default pair and the test-success pair of one action, the property names
            /// differ only in the outcome segment. A mix-up between them would not be caught by the
            /// compiler, since both are plain strings.
            /// </summary>
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(1016754751u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(197849568u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(1305703887u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(2478666444u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(1659761261u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(2126959408u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(374960685u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(3851022798u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(2948214929u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
            /// <summary>
            /// The getter cannot tell a missing entry from a failed lookup for any other reason.
            /// Any false result from TryGetText leads to the name literal.
            /// </summary>
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(2566222222u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(1747317039u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(3769470450u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(462516463u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(3938578576u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// Nothing is cached between reads. Reading this property twice performs two separate
            /// lookups of key 3751637636u on StringTable.Instance.
            /// </summary>
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ENCOUNTERTEXT { get { string v; if (StringTable.Instance.TryGetText(3751637636u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_ENCOUNTERTEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string v; if (StringTable.Instance.TryGetText(3839738047u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { string v; if (StringTable.Instance.TryGetText(3653317526u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
            public static string QUEST_BEAR_3_5_QUESTINFODATA_RUMOURTEXT { get { string v; if (StringTable.Instance.TryGetText(2736763771u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_RUMOURTEXT"; } }
            /// <summary>
            /// The QUEST_BEAR_3_5 title reads key 265358446u. It closes this group before the
            /// QUEST_BEAR_3_6 entries begin.
            /// </summary>
            public static string QUEST_BEAR_3_5_QUESTINFODATA_TITLE { get { string v; if (StringTable.Instance.TryGetText(265358446u, out v)) { return v; } return "QUEST_BEAR_3_5_QUESTINFODATA_TITLE"; } }
            /// <summary>
            /// The QUEST_BEAR_3_6 entries in this class cover action 0 only: its ACTIONTEXT, its
            /// default outcome pair and its test-success pair.
            /// </summary>
            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string v; if (StringTable.Instance.TryGetText(573696207u, out v)) { return v; } return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(1151460812u, out v)) { return v; } return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(332555629u, out v)) { return v; } return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string v; if (StringTable.Instance.TryGetText(1172253984u, out v)) { return v; } return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// This is the last property here. As with every other one, a caller that sees
            /// "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT" on screen
            /// knows that TryGetText returned false for key 353348801u.
            /// </summary>
            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string v; if (StringTable.Instance.TryGetText(353348801u, out v)) { return v; } return "QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
        }
    }
}
