using System.Linq;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// StringTable with static strings generated from StringTable.xml.
    /// </summary>
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {

        public static partial class Strings
        {
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1373170891,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2574569870,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 88370315,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3564432428,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3395825391,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2279631852,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1460726669,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4217080912,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 175926093,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3651988206,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// encounterText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_ENCOUNTERTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1336540834,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_ENCOUNTERTEXT"; } }
            /// <summary>
            /// journalEncounterText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4287348509,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
            /// <summary>
            /// journalRumourText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1465032372,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
            /// <summary>
            /// rumourText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_RUMOURTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4012147801,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_RUMOURTEXT"; } }
            /// <summary>
            /// Quest title string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_4_QUESTINFODATA_TITLE { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4124727948,out value ) ) return value; return  "QUEST_WOLF_4_4_QUESTINFODATA_TITLE"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1021306669,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 864870442,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 45965259,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1281107582,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 462202399,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1842562190,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3056131979,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2237226796,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2663817711,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 952426220,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 133521037,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3485073232,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3143687757,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2324782574,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 11361457,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1039981998,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 221076815,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// encounterText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_ENCOUNTERTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 633727523,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_ENCOUNTERTEXT"; } }
            /// <summary>
            /// journalEncounterText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 81629054,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
            /// <summary>
            /// journalRumourText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1753899701,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
            /// <summary>
            /// rumourText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_RUMOURTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 507983738,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_RUMOURTEXT"; } }
            /// <summary>
            /// Quest title string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_5_QUESTINFODATA_TITLE { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1189565709,out value ) ) return value; return  "QUEST_WOLF_4_5_QUESTINFODATA_TITLE"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1110554510,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1728926347,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 910021164,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1436606815,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 617701632,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1931810031,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3920187884,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3101282701,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2753065552,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1816482125,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 997576942,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3574321073,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4007743662,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3188838479,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 100609298,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1904037903,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1085132720,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// encounterText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_ENCOUNTERTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4225881508,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_ENCOUNTERTEXT"; } }
            /// <summary>
            /// journalEncounterText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 170876895,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT"; } }
            /// <summary>
            /// journalRumourText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_JOURNALRUMOURTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2042767030,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_JOURNALRUMOURTEXT"; } }
            /// <summary>
            /// rumourText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_RUMOURTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1298786971,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_RUMOURTEXT"; } }
            /// <summary>
            /// Quest title string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_6_QUESTINFODATA_TITLE { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2549370766,out value ) ) return value; return  "QUEST_WOLF_4_6_QUESTINFODATA_TITLE"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1199802351,out value ) ) return value; return  "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2592982252,out value ) ) return value; return  "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1774077069,out value ) ) return value; return  "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1592106048,out value ) ) return value; return  "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 773200865,out value ) ) return value; return  "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2021057872,out value ) ) return value; return  "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 489276493,out value ) ) return value; return  "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3965338606,out value ) ) return value; return  "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2842313393,out value ) ) return value; return  "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2680538030,out value ) ) return value; return  "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1861632847,out value ) ) return value; return  "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; } }
            /// <summary>
            /// action.actionText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3663568914,out value ) ) return value; return  "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; } }
            /// <summary>
            /// outcome.journalText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 576832271,out value ) ) return value; return  "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; } }
            /// <summary>
            /// outcome.outcomeText string from StringTable.xml.
            /// </summary>
            public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { string value; if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4052894384,out value ) ) return value; return  "QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; } }

        }
    }
}
