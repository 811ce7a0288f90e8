/*
 * Serves localized quest text for several quest stages as static read-only properties nested in
 * the shared StringTable singleton. Each getter asks the singleton instance's TryGetText for the
 * entry stored under one fixed numeric id and returns that text when the lookup reports success.
 * When the lookup fails, the getter returns its own property name as a string, so a missing entry
 * shows up as a readable key. Nothing is cached in these properties: every read goes back through
 * the instance, so the text follows whatever the table holds at the moment of the call. The
 * getters share no state beyond that singleton and can be read in any order.
 */
using UnityEngine;
using UnityEngine.Events;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
			/// <summary>
			/// Action text for action 0 of stage 4_8, resolved through the table under id
			/// 3453810226. If that id has no entry, the getter falls back to this property's name.
			/// </summary>
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					// TryGetText fills value through its out parameter, and value is read only
					// when the call reports success, so whatever it holds after a failed lookup is
					// never used.
					string value;

					// Reaches the table through MonoBehaviourSingleton<StringTable>.Instance on
					// every read instead of keeping a reference, so each lookup uses whichever
					// instance the singleton exposes at that moment.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3453810226, out value))
					{
						return value;
					}

					// Fallback path. The literal matches the property name exactly, so a table
					// with no entry for 3453810226 makes this property return
					// "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT", which can be searched
					// for directly in the code.
					return "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Journal line for the default outcome of action 0. Like every getter here, it pairs
			/// one fixed id with a fallback equal to its own name, so renaming the property without
			/// changing the literal makes the two diverge.
			/// </summary>
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					// The id 3238615343 is above int.MaxValue (2147483647), so TryGetText must
					// take an unsigned or wider integer key. A key parameter of type int would
					// reject this constant at compile time.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3238615343, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Outcome text shown for the default result of action 0. It is a separate table entry
			/// from the journal line above, so the two can be worded independently.
			/// </summary>
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2419710160, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// In this file, stage 4_8 defines test-success text only for action 0. Its journal and
			/// outcome strings are each looked up under their own id, the same as the default
			/// outcome pair.
			/// </summary>
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3318192643, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Test-success outcome text for action 0, using id 2499287460. As with every property
			/// here, a failed lookup returns the name literal rather than an empty string.
			/// </summary>
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2499287460, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action indexes in stage 4_8 run from 0 to 3 with no gaps. Each action has at least
			/// an action text and a default outcome pair of journal and outcome text.
			/// </summary>
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;

					// The ids do not follow the order of the properties (4275065747 here, then
					// 1134909584 in the next getter), so a property's key can only be read at its
					// own getter and cannot be worked out from its neighbours.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4275065747, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					// Default-outcome journal text for action 1. Actions 1 to 3 of this stage have
					// only a default outcome, with no test-success variant.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1134909584, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					// Lookup for the default-outcome text of action 1. The boolean result alone
					// decides between table text and the fallback name.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(316004401, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string value;

					// Action 2 of stage 4_8 follows the same three-entry pattern as action 1:
					// action text, default journal text and default outcome text.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(801353972, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3326171121, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					// Default-outcome text of action 2. On success the getter returns exactly what
					// TryGetText wrote into value, with no trimming or formatting.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2507265938, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string value;

					// Action 3 is the last action of stage 4_8.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1622609493, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1222465362, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					// Default-outcome text for action 3, the last action entry of this stage
					// before the stage-level texts that follow.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(403560179, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Encounter text for stage 4_8. It sits beside a journal copy (JOURNALENCOUNTERTEXT)
			/// that uses a different id, so the table can hold different wording for the two.
			/// </summary>
			public static string QUEST_BEAR_4_8_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(783680712, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;

					// Journal form of the encounter text, resolved independently of ENCOUNTERTEXT.
					// A missing entry here falls back to its own name, even when the non-journal
					// text is present.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2514132611, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal form of the rumour text. Rumour and journal-rumour follow the same split as
			/// the encounter pair.
			/// </summary>
			public static string QUEST_BEAR_4_8_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1268860890, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_4_8_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;

					// Rumour text for stage 4_8, looked up under id 3005467711.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3005467711, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title of stage 4_8, the last stage-level string in this group. The stage-level block
			/// is the same for each stage here: encounter, journal encounter, journal rumour,
			/// rumour and title.
			/// </summary>
			public static string QUEST_BEAR_4_8_QUESTINFODATA_TITLE
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3408763570, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_8_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Stage 4_9 starts here. Its action 0 has both default and test-success outcomes, and
			/// actions 1 to 4 have default outcomes only.
			/// </summary>
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3543058067, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4102671248, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3283766065, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					// Test-success journal text for action 0 of stage 4_9, kept as a separate
					// entry from the default-outcome journal text above it.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3473691876, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2654786693, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;

					// 69346292 is small enough to be an int literal. As a non-negative constant it
					// still converts implicitly to the key type that the larger ids need, so small
					// and large ids use the same call.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(69346292, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1998965489, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1180060306, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string value;

					// Action 2 of stage 4_9. The getter body is identical to every other property
					// here except for the id and the fallback literal.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(890601813, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4190227026, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3371321843, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string value;

					// Action 3 of stage 4_9. Its default journal and outcome entries follow under
					// their own ids.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1711857334, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2086521267, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1267616084, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// In this file, only stage 4_9 has an action with index 4, so actions 0 to 4 give this
			/// stage five actions in total.
			/// </summary>
			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2533112855, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4277782804, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					// Default-outcome text of action 4, the last action entry of stage 4_9 before
					// its stage-level texts.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3458877621, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;

					// Encounter text for stage 4_9. The fallback literal differs from stage 4_8's
					// only by the stage number, so the fallback alone shows which stage lacks a
					// table entry.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(80867401, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2603380452, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;

					// Journal rumour text for stage 4_9, under id 1557728219.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1557728219, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3796270944, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_RUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_4_9_QUESTINFODATA_TITLE
			{
				get
				{
					string value;

					// Title of stage 4_9, looked up under id 473601331.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(473601331, out value))
					{
						return value;
					}

					return "QUEST_BEAR_4_9_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Stage 5_1 has a single action (index 0), which has only default-outcome text.
			/// </summary>
			public static string QUEST_BEAR_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1235726380, out value))
					{
						return value;
					}

					return "QUEST_BEAR_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1844234025, out value))
					{
						return value;
					}

					return "QUEST_BEAR_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					// Default-outcome text for the only action of stage 5_1.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1025328842, out value))
					{
						return value;
					}

					return "QUEST_BEAR_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_5_1_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;

					// Encounter text for stage 5_1, followed by the same stage-level block of
					// journal, rumour and title strings as the earlier stages.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(548889602, out value))
					{
						return value;
					}

					return "QUEST_BEAR_5_1_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(296048765, out value))
					{
						return value;
					}

					return "QUEST_BEAR_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_5_1_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(290698260, out value))
					{
						return value;
					}

					return "QUEST_BEAR_5_1_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_5_1_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;

					// Rumour text for stage 5_1. Id 3956073913 is again above the int range.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3956073913, out value))
					{
						return value;
					}

					return "QUEST_BEAR_5_1_QUESTINFODATA_RUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_5_1_QUESTINFODATA_TITLE
			{
				get
				{
					string value;

					// Title of stage 5_1, the last string of that stage in this file.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1544052716, out value))
					{
						return value;
					}

					return "QUEST_BEAR_5_1_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The first prologue stage starts here. Its action 0 has default and test-success
			/// outcomes, and action 1 has default outcomes only.
			/// </summary>
			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2292496228, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(465649249, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3941711362, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					// Test-success journal text for action 0 of prologue stage 1. A failed lookup
					// returns the full name, including the TESTSUCCESSOUTCOME segment.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3614623797, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2795718614, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;

					// Action 1 of prologue stage 1, the last action of that stage.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3113751749, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2656910786, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1838005603, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;

					// Encounter text for prologue stage 1, resolved independently of its journal
					// variant just below.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1699125818, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1352818613, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3666036300, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2099578609, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_RUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_TITLE
			{
				get
				{
					string value;

					// Title of prologue stage 1, looked up under id 2915098148.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2915098148, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_1_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Prologue stage 2 mirrors stage 1's action layout: action 0 has default and
			/// test-success outcomes, and action 1 has a default outcome only.
			/// </summary>
			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2381744069, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1329705154, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(510799971, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					// Test-success journal text for action 0 of prologue stage 2, looked up under
					// id 3770123030.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3770123030, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2951217847, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;

					// Action 1 of prologue stage 2. Its two default-outcome entries follow.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3202999590, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3520966691, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;

					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2702061508, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;

					// Encounter text for prologue stage 2, under id 996312507.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(996312507, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;

					// Journal encounter text for prologue stage 2, under id 1442066454.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1442066454, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;

					// Journal rumour text for prologue stage 2, the last property in this file. It
					// uses the same success-or-name fallback as every getter above.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3954903629, out value))
					{
						return value;
					}

					return "QUEST_BEAR_PROLOGUE_2_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
		}
    }
}
