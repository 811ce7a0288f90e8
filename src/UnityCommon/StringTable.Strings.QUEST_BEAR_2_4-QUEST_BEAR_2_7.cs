/*
 * Maps quest text keys for quests QUEST_BEAR_2_4 to QUEST_BEAR_2_7 to display strings through
 * static read-only properties on the nested Strings class. Each getter passes one fixed numeric
 * key to TryGetText on StringTable.Instance. It returns the text found there, or, when the lookup
 * fails, the property's own name as a literal placeholder. Nothing is cached here, so every read
 * goes back to the singleton and reflects whatever text it holds at that moment. The properties
 * share no state with one another and can be read in any order, but each read dereferences
 * StringTable.Instance.
 */
using System.Collections.Concurrent;
using UnityEngine.SceneManagement;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable: MonoBehaviourSingleton<StringTable>
	{
		/// <summary>
		/// Strings embedded in the generated StringTable.
		/// </summary>
		public static partial class Strings
		{
			/// <summary>
			/// A get-only property, so callers can read it but never assign it. The lookup result
			/// is not stored, so two reads can return different text if the table's contents change
			/// between them.
			/// </summary>
			public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					// Left unassigned on purpose: C# requires TryGetText to assign an out
					// parameter before it returns, so no initial value is needed here.
					string text;
					// The literal 3446829355 is larger than int.MaxValue (2147483647), so
					// TryGetText's key parameter must take a type wider than int or an unsigned
					// one. The text is returned only when the call reports success.
					if(StringTable.Instance.TryGetText(3446829355, out text)) return text;
					// The fallback is the property's own name rather than null or empty, so a
					// missing entry stays visible on screen and points back to this property. For
					// example, a miss on key 3446829355 yields exactly this name.
					return "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			/// <summary>
			/// Same lookup-then-fallback shape as the property above, with key 2627924172. The key
			/// literal and the fallback name are the only parts that differ, so an edit to either
			/// one should keep the pair matched.
			/// </summary>
			public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					// If TryGetText reports false, whatever it placed in text is ignored, and
					// control falls through to the name literal on the next line.
					if(StringTable.Instance.TryGetText(2627924172, out text)) return text;
					return "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// Key 157348751 fits in the int range, unlike many keys in this file. The keys do not
			/// ascend with the property order, so no key can be worked out from its neighbours;
			/// each one has to be read from its own literal.
			/// </summary>
			public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(157348751, out text)) return text;
					return "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					// Journal and outcome texts for the same action use separate keys (1343123596
					// here, 524218413 below), so each can be present or missing in the table
					// independently of the other.
					if(StringTable.Instance.TryGetText(1343123596, out text)) return text;
					return "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(524218413, out text)) return text;
					return "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// Encounter text for quest 2_4 follows the per-action entries. A missed lookup on key
			/// 1019000642 returns the string QUEST_BEAR_2_4_QUESTINFODATA_ENCOUNTERTEXT unchanged.
			/// </summary>
			public static string QUEST_BEAR_2_4_QUESTINFODATA_ENCOUNTERTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1019000642, out text)) return text;
					return "QUEST_BEAR_2_4_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			
			/// <summary>
			/// The journal variant of the encounter text has its own key, 1048871869, separate from
			/// ENCOUNTERTEXT. Translating one does not supply the other.
			/// </summary>
			public static string QUEST_BEAR_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1048871869, out text)) return text;
					return "QUEST_BEAR_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			
			/// <summary>
			/// Key 2320541524 also exceeds int.MaxValue. Narrowing it to int would either fail to
			/// compile or wrap to a negative value with an explicit cast, depending on how the
			/// change is made.
			/// </summary>
			public static string QUEST_BEAR_2_4_QUESTINFODATA_JOURNALRUMOURTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2320541524, out text)) return text;
					return "QUEST_BEAR_2_4_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_4_QUESTINFODATA_RUMOURTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(4049666297, out text)) return text;
					return "QUEST_BEAR_2_4_QUESTINFODATA_RUMOURTEXT";
				}
			}
			
			/// <summary>
			/// Worked case: when the table has an entry under 4136530732, that text is returned.
			/// When it has none, the caller receives the string QUEST_BEAR_2_4_QUESTINFODATA_TITLE.
			/// </summary>
			public static string QUEST_BEAR_2_4_QUESTINFODATA_TITLE 
			{
				get { 
					string text;
					// The single TryGetText call is the only contact with the table. No exception
					// handling wraps it, so anything it throws reaches the caller of the property.
					if(StringTable.Instance.TryGetText(4136530732, out text)) return text;
					return "QUEST_BEAR_2_4_QUESTINFODATA_TITLE";
				}
			}
			
			/// <summary>
			/// The quest 2_5 group starts here. Actions 0 through 4 each have an action text plus a
			/// default-outcome journal text and outcome text, and only action 0 also has a
			/// test-success pair.
			/// </summary>
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2077797325, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(4223329482, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3404424299, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Test-success text uses a key (3476781854) separate from action 0's default outcome
			/// (4223329482). The getter does not know which outcome happened, so the caller must
			/// choose which property to read.
			/// </summary>
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3476781854, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}
			
			/// <summary>
			/// Second half of action 0's test-success pair, with key 2657876671. A missed lookup
			/// returns this name unchanged.
			/// </summary>
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2657876671, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2899052846, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2119623723, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1300718540, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3720308367, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					// 15917964 is a full key even though it has fewer digits than its neighbours.
					// Digit count carries no meaning in this lookup; only the exact value passed
					// to TryGetText matters.
					if(StringTable.Instance.TryGetText(15917964, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3491980077, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(246596592, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					// Each read repeats the TryGetText call, since nothing is memoized here. A
					// caller that uses this text many times in one pass can keep the returned
					// string in a local variable instead.
					if(StringTable.Instance.TryGetText(2207179501, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1388274318, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1067852113, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(103473742, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3579535855, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// From here to TITLE, quest 2_5 follows the same closing sequence as quest 2_4:
			/// ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT, then TITLE.
			/// </summary>
			public static string QUEST_BEAR_2_5_QUESTINFODATA_ENCOUNTERTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(316187331, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_JOURNALENCOUNTERTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1138119710, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_5_QUESTINFODATA_JOURNALRUMOURTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2609408853, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			
			/// <summary>
			/// The rumour text (key 545502234) and the journal rumour text (key 2609408853) are
			/// looked up independently, so either one can fall back to its name while the other
			/// resolves.
			/// </summary>
			public static string QUEST_BEAR_2_5_QUESTINFODATA_RUMOURTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(545502234, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_RUMOURTEXT";
				}
			}
			
			/// <summary>
			/// Title of quest 2_5, with key 1201368493. On a miss, the caller receives
			/// QUEST_BEAR_2_5_QUESTINFODATA_TITLE.
			/// </summary>
			public static string QUEST_BEAR_2_5_QUESTINFODATA_TITLE 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1201368493, out text)) return text;
					return "QUEST_BEAR_2_5_QUESTINFODATA_TITLE";
				}
			}
			
			/// <summary>
			/// The quest 2_6 group has the same layout as 2_5: five actions with default outcomes,
			/// a test-success pair on action 0 only, then the encounter, rumour and title texts.
			/// </summary>
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2167045166, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(792418091, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(4268480204, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Test-success journal text for quest 2_6, action 0, with key 3632281087. As with 2_5,
			/// it is a separate key from the default outcome.
			/// </summary>
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3632281087, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2813375904, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2988300687, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2983679628, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2164774445, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3809556208, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(879973869, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					// The key 61068686 is passed exactly as written. The getter does no
					// transformation, so whatever key the table stores this text under must match
					// this literal.
					if(StringTable.Instance.TryGetText(61068686, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(335844433, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3071235406, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2252330223, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1157099954, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(967529647, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(148624464, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// Key 3908341316 exceeds int.MaxValue, like the title key below (2561173550).
			/// </summary>
			public static string QUEST_BEAR_2_6_QUESTINFODATA_ENCOUNTERTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3908341316, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_JOURNALENCOUNTERTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1227367551, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_JOURNALRUMOURTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2898276182, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_6_QUESTINFODATA_RUMOURTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1336305467, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_RUMOURTEXT";
				}
			}
			
			/// <summary>
			/// Title of quest 2_6. A missed lookup on 2561173550 returns
			/// QUEST_BEAR_2_6_QUESTINFODATA_TITLE.
			/// </summary>
			public static string QUEST_BEAR_2_6_QUESTINFODATA_TITLE 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2561173550, out text)) return text;
					return "QUEST_BEAR_2_6_QUESTINFODATA_TITLE";
				}
			}
			
			/// <summary>
			/// The quest 2_7 group repeats the 2_6 action layout: action 0 with default and
			/// test-success outcomes, then actions 1 to 4 with default outcomes only.
			/// </summary>
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2256293007, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1656473996, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(837568813, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Test-success journal text for quest 2_7, action 0, with key 3787780320. The matching
			/// outcome text below uses 2968875137.
			/// </summary>
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3787780320, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(2968875137, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3077548528, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3847735533, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3028830350, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3898804049, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1744029774, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(925124591, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(425092274, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3935291311, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3116386128, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// Action 4 of quest 2_7 has its action text under key 1246347795, followed by its own
			/// default-outcome journal and outcome keys.
			/// </summary>
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1246347795, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1831585552, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1012680369, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// Encounter text for quest 2_7. A miss on key 3205528005 yields
			/// QUEST_BEAR_2_7_QUESTINFODATA_ENCOUNTERTEXT.
			/// </summary>
			public static string QUEST_BEAR_2_7_QUESTINFODATA_ENCOUNTERTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3205528005, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			
			public static string QUEST_BEAR_2_7_QUESTINFODATA_JOURNALENCOUNTERTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(1316615392, out text)) return text;
					return "QUEST_BEAR_2_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			
			/// <summary>
			/// The last property in the class uses the same lookup-then-fallback getter. Its key,
			/// 3187143511, is again above int.MaxValue.
			/// </summary>
			public static string QUEST_BEAR_2_7_QUESTINFODATA_JOURNALRUMOURTEXT 
			{
				get { 
					string text;
					if(StringTable.Instance.TryGetText(3187143511, out text)) return text;
					// As everywhere else in this class, the fallback literal matches the property
					// name character for character, which keeps an unresolved string traceable to
					// its source.
					return "QUEST_BEAR_2_7_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
		}
	}
}
