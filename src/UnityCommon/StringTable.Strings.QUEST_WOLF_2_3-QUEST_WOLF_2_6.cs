/*
 * Exposes a set of static string properties, each of which looks up one text entry through
 * Instance.TryGetText using a fixed numeric key written into that getter. When the lookup returns
 * true, the text it wrote to value is returned. Otherwise the getter returns a literal equal to
 * its own property name, so a missing entry still yields a readable key. Nothing is cached, so
 * every read repeats the lookup against whatever Instance refers to at that moment. The properties
 * are grouped by quest section, from 2_3 to 2_6, and are ordered by full name within each section.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable
    {
        public static partial class Strings
        {
            /// <summary>
            /// Every getter below has this same body. The local value is filled only through the
            /// out argument of TryGetText. A true result returns that text unchanged, with no null
            /// or length check here. A false result returns the literal instead. Example: if no
            /// entry exists for 4085996840, reading this property gives
            /// "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT". Because Strings
            /// is a static nested class, callers reach it as StringTable.Strings followed by the
            /// property name.
            /// </summary>
            public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(4085996840u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// Only the numeric key takes part in the lookup; the property name plays no part in
            /// it. Renaming a property changes neither its key nor its fallback, so the literal
            /// must be edited by hand to keep matching the name. Changing the key points the
            /// property at a different entry without any visible change at the call site.
            /// </summary>
            public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string value; if (Instance.TryGetText(1377052651u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(2801196264u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// The journal and outcome texts of one outcome use separate keys, 2801196264 and
            /// 1982291081 here. So one can be found while the other falls back to its name, and a
            /// caller can get real text next to a raw key.
            /// </summary>
            public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(1982291081u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// Actions 2 to 4 of section 2_3 each have the same three properties: ACTIONTEXT, then
            /// the default outcome's JOURNALTEXT, then its OUTCOMETEXT. That order is simply
            /// alphabetical order of the full names.
            /// </summary>
            public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string value; if (Instance.TryGetText(2198308172u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(697490505u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(4173552618u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// Action 4 is the highest action index in section 2_3. The section-level properties
            /// follow it directly, because names containing ACTIONS sort before ENCOUNTERTEXT.
            /// </summary>
            public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string value; if (Instance.TryGetText(3019563693u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(2888752042u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(2069846859u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// The section-level group has five properties, always in this order: ENCOUNTERTEXT,
            /// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE. A property added to a
            /// section keeps the layout consistent if it is placed by name in the same way.
            /// </summary>
            public static string QUEST_WOLF_2_3_QUESTINFODATA_ENCOUNTERTEXT { get { string value; if (Instance.TryGetText(3758388127u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_ENCOUNTERTEXT"; } }
            public static string QUEST_WOLF_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string value; if (Instance.TryGetText(3089831290u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
            /// <summary>
            /// Because ordering is by full name, both JOURNAL variants come before RUMOURTEXT. The
            /// rumour journal text and the rumour text therefore sit apart, even though their names
            /// differ only by the JOURNAL prefix.
            /// </summary>
            public static string QUEST_WOLF_2_3_QUESTINFODATA_JOURNALRUMOURTEXT { get { string value; if (Instance.TryGetText(3383314993u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
            public static string QUEST_WOLF_2_3_QUESTINFODATA_RUMOURTEXT { get { string value; if (Instance.TryGetText(3133788790u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_RUMOURTEXT"; } }
            /// <summary>
            /// Tracing a read: TITLE calls TryGetText with 341975689. If that call returns true,
            /// the stored text is returned. If it returns false, the caller receives
            /// "QUEST_WOLF_2_3_QUESTINFODATA_TITLE" exactly as written.
            /// </summary>
            public static string QUEST_WOLF_2_3_QUESTINFODATA_TITLE { get { string value; if (Instance.TryGetText(341975689u, out value)) return value; else return "QUEST_WOLF_2_3_QUESTINFODATA_TITLE"; } }
            /// <summary>
            /// Section 2_4 starts here. Its action 0 has a TESTSUCCESSOUTCOME journal and outcome
            /// pair in addition to the default pair, so it has five properties where actions 1 to 4
            /// have three each.
            /// </summary>
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string value; if (Instance.TryGetText(4118756746u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(3577696391u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(2758791208u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// The test-success getters work the same way as the default-outcome ones. Nothing in
            /// these properties chooses between the default and test-success texts; each getter
            /// returns only its own entry or its own name.
            /// </summary>
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(1750695259u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(931790076u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// Example for action 1: the ACTIONTEXT lookup uses 645044971. A true result returns
            /// the found text. A false result returns
            /// "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT".
            /// </summary>
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string value; if (Instance.TryGetText(645044971u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(1473990632u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(655085449u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// Action 2 follows the same three-property shape. Its default journal and outcome
            /// texts use keys 3665252169 and 2846346986, so each can be present or missing
            /// independently.
            /// </summary>
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string value; if (Instance.TryGetText(1466300492u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(3665252169u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(2846346986u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string value; if (Instance.TryGetText(2287556013u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(1561546410u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(742641227u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// Action 4 ends the action list of section 2_4, in the same place as in section 2_3.
            /// </summary>
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string value; if (Instance.TryGetText(3108811534u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(3752807947u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(2933902764u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// From here to TITLE come the five section-level properties of 2_4, in the same name
            /// order as in 2_3.
            /// </summary>
            public static string QUEST_WOLF_2_4_QUESTINFODATA_ENCOUNTERTEXT { get { string value; if (Instance.TryGetText(3055574816u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_ENCOUNTERTEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string value; if (Instance.TryGetText(3179079131u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { string value; if (Instance.TryGetText(3672182322u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
            public static string QUEST_WOLF_2_4_QUESTINFODATA_RUMOURTEXT { get { string value; if (Instance.TryGetText(3924592023u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_RUMOURTEXT"; } }
            /// <summary>
            /// With the title, section 2_4 has 22 properties: five for action 0, twelve for actions
            /// 1 to 4, and five at section level.
            /// </summary>
            public static string QUEST_WOLF_2_4_QUESTINFODATA_TITLE { get { string value; if (Instance.TryGetText(1701780746u, out value)) return value; else return "QUEST_WOLF_2_4_QUESTINFODATA_TITLE"; } }
            /// <summary>
            /// Section 2_5 repeats the 2_4 layout exactly. Action 0 again carries both outcome
            /// pairs, and there are 22 properties in total. Only the keys and the section number in
            /// the names and literals change.
            /// </summary>
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string value; if (Instance.TryGetText(4208004587u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(146785000u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(3622847113u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// The test-success journal text for action 0 in 2_5 uses key 1906194492. If that key
            /// is absent, the fallback literal names the TESTSUCCESSOUTCOME variant, not the
            /// default one, so the two cases stay distinguishable on screen.
            /// </summary>
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(1906194492u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(1087289309u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string value; if (Instance.TryGetText(734292812u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(2338046537u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(1519141354u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// Action 2 of section 2_5. As everywhere in this class, its three properties each
            /// perform a separate lookup on every read; none reuses another property's result.
            /// </summary>
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string value; if (Instance.TryGetText(1555548333u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(234340778u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(3710402891u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string value; if (Instance.TryGetText(2376803854u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(2425602315u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(1606697132u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string value; if (Instance.TryGetText(3198059375u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(321896556u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(3797958669u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// Section-level properties of 2_5 begin here. ENCOUNTERTEXT looks up 2352761505 and
            /// falls back to its own name.
            /// </summary>
            public static string QUEST_WOLF_2_5_QUESTINFODATA_ENCOUNTERTEXT { get { string value; if (Instance.TryGetText(2352761505u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_ENCOUNTERTEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string value; if (Instance.TryGetText(3268326972u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { string value; if (Instance.TryGetText(3961049651u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
            public static string QUEST_WOLF_2_5_QUESTINFODATA_RUMOURTEXT { get { string value; if (Instance.TryGetText(420427960u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_RUMOURTEXT"; } }
            /// <summary>
            /// Trace for the 2_5 title: TryGetText is called with 3061585803. A false result
            /// returns "QUEST_WOLF_2_5_QUESTINFODATA_TITLE".
            /// </summary>
            public static string QUEST_WOLF_2_5_QUESTINFODATA_TITLE { get { string value; if (Instance.TryGetText(3061585803u, out value)) return value; else return "QUEST_WOLF_2_5_QUESTINFODATA_TITLE"; } }
            /// <summary>
            /// Section 2_6 starts here. The u suffix types every key literal as uint. This matters
            /// for small values such as 2285132, which would otherwise be an int literal, while
            /// large values such as 4085996840 would be uint even without it.
            /// </summary>
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string value; if (Instance.TryGetText(2285132u, out value)) return value; else return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(1010840905u, out value)) return value; else return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(191935722u, out value)) return value; else return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// As in 2_4 and 2_5, action 0 of section 2_6 has both a default pair and a
            /// test-success pair, and the test-success properties sort after the default ones by
            /// name.
            /// </summary>
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(2061693725u, out value)) return value; else return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(1242788542u, out value)) return value; else return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string value; if (Instance.TryGetText(823540653u, out value)) return value; else return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(3202102442u, out value)) return value; else return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(2383197259u, out value)) return value; else return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// Action 2 of section 2_6. Copying one of these keys into another property would make
            /// both return the same found text, yet they would still fall back to different names
            /// when the entry is missing.
            /// </summary>
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string value; if (Instance.TryGetText(1644796174u, out value)) return value; else return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(1098396683u, out value)) return value; else return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(279491500u, out value)) return value; else return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string value; if (Instance.TryGetText(2466051695u, out value)) return value; else return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if (Instance.TryGetText(3289658220u, out value)) return value; else return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// The last property in this class is the default outcome text of action 3 in section
            /// 2_6. A read calls TryGetText with 2470753037 and otherwise returns
            /// "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT".
            /// </summary>
            public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if (Instance.TryGetText(2470753037u, out value)) return value; else return "QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
        }
    }
}
