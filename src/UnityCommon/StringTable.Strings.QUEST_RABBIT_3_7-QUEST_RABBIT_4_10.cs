/*
 * Quest text strings exposed as static read-only properties, one property per text entry, all read
 * through the StringTable singleton. Each getter passes a fixed uint key to Instance.TryGetText
 * and returns the text that call hands back through its out parameter. When the call returns
 * false, the getter returns a literal equal to the property's own name instead. Nothing is cached,
 * so every read repeats the lookup against whatever the singleton holds at that moment. The
 * properties share no state besides that singleton and can be read in any order, but each read
 * needs Instance to be reachable.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon {
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings {
			/// <summary>
			/// Every getter below follows this pattern. The out variable s is used only when
			/// TryGetText returns true; otherwise the name literal comes back. A missing entry
			/// therefore shows up as its own identifier: if key 2476349290u is absent, callers
			/// receive QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT.
			/// </summary>
			public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(2476349290u, out s)) return s; else return "QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// The key and the fallback literal are written separately and nothing ties them
			/// together. Renaming the property changes neither of them. Editing the number alone
			/// points the lookup at a different entry. Editing the literal alone only changes what
			/// appears when the lookup fails.
			/// </summary>
			public static string QUEST_RABBIT_3_7_QUESTINFODATA_ENCOUNTERTEXT { get{string s; if (Instance.TryGetText(1630156704u, out s)) return s; else return "QUEST_RABBIT_3_7_QUESTINFODATA_ENCOUNTERTEXT";} }
			/// <summary>
			/// The journal encounter text has its own key, separate from the encounter text above,
			/// so the two can hold different wording. A failed lookup for one does not affect the
			/// other.
			/// </summary>
			public static string QUEST_RABBIT_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT { get{string s; if (Instance.TryGetText(820915803u, out s)) return s; else return "QUEST_RABBIT_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";} }
			public static string QUEST_RABBIT_3_7_QUESTINFODATA_JOURNALRUMOURTEXT { get{string s; if (Instance.TryGetText(807610034u, out s)) return s; else return "QUEST_RABBIT_3_7_QUESTINFODATA_JOURNALRUMOURTEXT";} }
			public static string QUEST_RABBIT_3_7_QUESTINFODATA_RUMOURTEXT { get{string s; if (Instance.TryGetText(454110743u, out s)) return s; else return "QUEST_RABBIT_3_7_QUESTINFODATA_RUMOURTEXT";} }
			/// <summary>
			/// Because the getter holds no cache, a read made before the table can supply this key
			/// returns the fallback name, while a later read can return the real text.
			/// </summary>
			public static string QUEST_RABBIT_3_7_QUESTINFODATA_TITLE { get{string s; if (Instance.TryGetText(577271178u, out s)) return s; else return "QUEST_RABBIT_3_7_QUESTINFODATA_TITLE";} }
			/// <summary>
			/// Step 3_8 starts here with the same layout as the other steps: per-action texts
			/// indexed from 0, then the step-level encounter, journal encounter, journal rumour,
			/// rumour and title texts.
			/// </summary>
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get{string s; if (Instance.TryGetText(1849841259u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";} }
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(4071754600u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(3252849417u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// Action 0 of step 3_8 has a second outcome pair, TESTSUCCESSOUTCOME, next to
			/// DEFAULTOUTCOME. Actions 1 to 4 of this step have only the default pair, so there is
			/// no test-success property to read for them.
			/// </summary>
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(612417724u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";} }
			/// <summary>
			/// The getter only returns text; choosing between the default and the test-success
			/// outcome is left to the code that reads these properties.
			/// </summary>
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(4088479837u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// Each action gets an ACTIONTEXT plus a JOURNALTEXT and an OUTCOMETEXT for every
			/// outcome it has. That gives action 0 five properties and action 1 three.
			/// </summary>
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get{string s; if (Instance.TryGetText(2671096780u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";} }
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(1968048841u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(1149143658u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";} }
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get{string s; if (Instance.TryGetText(3492352301u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";} }
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(4159310378u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(3340405195u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// Action 3 of step 3_8 keeps the three-property shape: action text, default journal
			/// text and default outcome text, each with its own key.
			/// </summary>
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get{string s; if (Instance.TryGetText(18640526u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";} }
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(2055604619u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(1236699436u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// Action index 4 is the highest for step 3_8. The step therefore has 17 action
			/// properties: 5 for action 0 plus 3 each for actions 1 to 4.
			/// </summary>
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get{string s; if (Instance.TryGetText(839896047u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";} }
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(4246866156u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(3427960973u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// The step-level fields follow the actions in the order ENCOUNTERTEXT,
			/// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT, TITLE. This matches the tail of
			/// step 3_7 above.
			/// </summary>
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_ENCOUNTERTEXT { get{string s; if (Instance.TryGetText(927343393u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_ENCOUNTERTEXT";} }
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT { get{string s; if (Instance.TryGetText(910163644u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";} }
			/// <summary>
			/// The journal rumour text is looked up independently of the rumour text below. If one
			/// lookup succeeds and the other fails, one shows real text and the other shows its
			/// property name.
			/// </summary>
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_JOURNALRUMOURTEXT { get{string s; if (Instance.TryGetText(1096477363u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_JOURNALRUMOURTEXT";} }
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_RUMOURTEXT { get{string s; if (Instance.TryGetText(1244913976u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_RUMOURTEXT";} }
			/// <summary>
			/// The title closes step 3_8, which comes to 22 properties in all: 17 action properties
			/// plus 5 step-level fields.
			/// </summary>
			public static string QUEST_RABBIT_3_8_QUESTINFODATA_TITLE { get{string s; if (Instance.TryGetText(1937076235u, out s)) return s; else return "QUEST_RABBIT_3_8_QUESTINFODATA_TITLE";} }
			/// <summary>
			/// Step 3_9 repeats the layout with actions 0 to 3. Action 0 again carries the extra
			/// test-success pair, so there are 5 + 3 × 3 = 14 action properties before the
			/// step-level fields.
			/// </summary>
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get{string s; if (Instance.TryGetText(1939089100u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";} }
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(640843209u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(4116905322u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// This is the test-success journal text for action 0 of step 3_9. It follows the same
			/// fallback rule, so a missing entry shows this property's name rather than the
			/// default-outcome text.
			/// </summary>
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(767916957u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(4243979070u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";} }
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get{string s; if (Instance.TryGetText(2760344621u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";} }
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(2832104746u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(2013199563u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// Action 2 of step 3_9 has only the default outcome pair, like actions 1 and 3 of this
			/// step.
			/// </summary>
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get{string s; if (Instance.TryGetText(3581600142u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";} }
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(728398987u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(4204461100u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// Action 3 is the last action of step 3_9. Its three properties are followed directly
			/// by the step-level texts.
			/// </summary>
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get{string s; if (Instance.TryGetText(107888367u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";} }
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(2919660524u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(2100755341u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// The encounter text for step 3_9 opens its five step-level fields, which run through
			/// the title below.
			/// </summary>
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_ENCOUNTERTEXT { get{string s; if (Instance.TryGetText(224530082u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_ENCOUNTERTEXT";} }
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT { get{string s; if (Instance.TryGetText(999411485u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT";} }
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_JOURNALRUMOURTEXT { get{string s; if (Instance.TryGetText(1385344692u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_JOURNALRUMOURTEXT";} }
			/// <summary>
			/// Reading the rumour text triggers a fresh TryGetText call each time. Repeated reads
			/// in a loop repeat the lookup rather than reuse an earlier result.
			/// </summary>
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_RUMOURTEXT { get{string s; if (Instance.TryGetText(2035717209u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_RUMOURTEXT";} }
			/// <summary>
			/// The title ends step 3_9 at 14 + 5 = 19 properties. The next property starts step
			/// 4_1.
			/// </summary>
			public static string QUEST_RABBIT_3_9_QUESTINFODATA_TITLE { get{string s; if (Instance.TryGetText(3296881292u, out s)) return s; else return "QUEST_RABBIT_3_9_QUESTINFODATA_TITLE";} }
			/// <summary>
			/// Step 4_1 has the same shape as step 3_8: actions 0 to 4, with the extra test-success
			/// pair only on action 0. That makes 17 action properties, followed by the 5 step-level
			/// fields.
			/// </summary>
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get{string s; if (Instance.TryGetText(3926724709u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(2677373282u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(1858468099u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// The test-success journal text for action 0 of step 4_1. Its fallback literal names
			/// this exact property, so an absent key is easy to trace back to the entry.
			/// </summary>
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(1358863286u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(539958103u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get{string s; if (Instance.TryGetText(453012934u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(573667523u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(4049729636u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// Action 2 of step 4_1 has only the default outcome pair.
			/// </summary>
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get{string s; if (Instance.TryGetText(1274268455u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(2764929060u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(1946023877u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get{string s; if (Instance.TryGetText(2095523976u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(661223301u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(4137285414u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// Action 4 is the highest action index in step 4_1, as it is in step 3_8.
			/// </summary>
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get{string s; if (Instance.TryGetText(2916779497u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(2852484838u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(2033579655u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// The step-level fields for 4_1 begin here, in the same order as for the earlier
			/// steps.
			/// </summary>
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_ENCOUNTERTEXT { get{string s; if (Instance.TryGetText(692552283u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_ENCOUNTERTEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get{string s; if (Instance.TryGetText(2987047094u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_JOURNALRUMOURTEXT { get{string s; if (Instance.TryGetText(118314733u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_JOURNALRUMOURTEXT";} }
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_RUMOURTEXT { get{string s; if (Instance.TryGetText(2195520178u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_RUMOURTEXT";} }
			/// <summary>
			/// The title closes step 4_1. The listing places 4_10 directly after 4_1, so the steps
			/// here are not in numeric order, and a particular step is best found by its name.
			/// </summary>
			public static string QUEST_RABBIT_4_1_QUESTINFODATA_TITLE { get{string s; if (Instance.TryGetText(72365381u, out s)) return s; else return "QUEST_RABBIT_4_1_QUESTINFODATA_TITLE";} }
			/// <summary>
			/// Step 4_10 uses the same getter pattern, and its action 0 again has both a default
			/// and a test-success outcome pair.
			/// </summary>
			public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get{string s; if (Instance.TryGetText(872332341u, out s)) return s; else return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";} }
			public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(2256848178u, out s)) return s; else return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";} }
			/// <summary>
			/// The default outcome text for action 0 of step 4_10. Like every getter here, a lookup
			/// that returns false yields the property's name.
			/// </summary>
			public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get{string s; if (Instance.TryGetText(1437942995u, out s)) return s; else return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";} }
			/// <summary>
			/// The test-success journal text for action 0 of step 4_10. It has its own key, so it
			/// can be found or missing independently of the default journal text two properties
			/// above.
			/// </summary>
			public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get{string s; if (Instance.TryGetText(1934577542u, out s)) return s; else return "QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";} }
		}
	}
}
