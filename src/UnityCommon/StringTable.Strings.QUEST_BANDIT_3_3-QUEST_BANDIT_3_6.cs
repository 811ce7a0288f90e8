/*
 * Exposes quest text as static string properties, each of which asks the StringTable singleton's
 * TryGetText for the text stored under its own fixed uint key. When that lookup reports failure,
 * the property returns a literal copy of its own name instead. Nothing is cached or shared here:
 * every read goes back through Instance, and the only order that matters is that the singleton can
 * be reached before a property is read. The properties cover quest stages 3_3 through 3_6, sorted
 * by name, and every getter follows the same three steps: lookup, early return on success, then
 * the name fallback.
 */
using RaldeRa.UnityCommon;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
			/// <summary>
			/// Reading this runs the lookup for key 2069171234u. If TryGetText returns false, the
			/// caller gets "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT",
			/// so a failed lookup shows the identifier on screen rather than an empty string.
			/// </summary>
			public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				// A getter with no backing field recomputes the value on each access. Two reads in
				// a row make two TryGetText calls, so callers that need the value often may want
				// to hold the returned string themselves.
				get
				{
					// Declared without an initializer. This still compiles because an out argument
					// must be assigned by the callee, and its value is read only on the branch
					// where the lookup reported success.
					string result;
					// Instance is evaluated anew on every read. If it were null, the member access
					// would throw NullReferenceException here, before the name fallback below is
					// ever reached.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2069171234u, out result ) )
					{
						// Returns result exactly as TryGetText set it. This getter does no null,
						// empty or whitespace check of its own, so whatever the table yields on
						// success reaches the caller unchanged.
						return result;
					}
					// The fallback literal matches the property name character for character.
					// Renaming the property without editing this string makes the two diverge, and
					// the fallback no longer identifies which property produced it.
					return "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Shares action 1 of stage 3_3 with the property above but looks up a different key,
			/// 1250266051u. The JOURNALTEXT and OUTCOMETEXT variants are separate table entries,
			/// not one text shown twice.
			/// </summary>
			public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					// The key and the fallback literal are independent. Changing the key alters
					// which text is found, changing the literal alters only the failure text, and
					// neither edit updates the other.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1250266051u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Within each stage, an action's ACTIONTEXT sorts ahead of its DEFAULTOUTCOME entries
			/// because the members are ordered alphabetically by full name.
			/// </summary>
			public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string result;
					// The u suffix makes each key a uint literal. 3715268742u is above
					// int.MaxValue (2147483647) and could not be held in an int, so the unsigned
					// type is needed for keys in this range.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3715268742u, out result ) )
					{
						return result;
					}
					// A failed lookup for key 3715268742u yields this string,
					// "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT", and never null.
					return "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					// 4260432771u is close to uint.MaxValue (4294967295) but still fits, so the
					// literal compiles as a uint without overflow.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4260432771u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3441527588u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string result;
					// Smaller keys such as 241556967u carry the u suffix too. That keeps every
					// argument the same uint type regardless of magnitude.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 241556967u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2156727012u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1337821829u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string result;
					// Works like every other getter. A success returns the table text for
					// 1062812488u, and a failure returns the name literal on the fallback line.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1062812488u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					// 53021253u is one of the smallest keys here. Size carries no meaning in this
					// code: each key is passed straight to TryGetText with no arithmetic applied.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 53021253u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3529083366u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE follow
			/// the ACTIONS entries for each stage because of the alphabetical order, not any order
			/// of use.
			/// </summary>
			public static string QUEST_BANDIT_3_3_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string result;
					// Looks up 3029013658u. On failure, the caller receives
					// "QUEST_BANDIT_3_3_QUESTINFODATA_ENCOUNTERTEXT" from the line after the if
					// block.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3029013658u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_3_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BANDIT_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1133080085u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// The journal variant of the rumour text has its own key, 3527274668u, separate from
			/// RUMOURTEXT's 341089617u, so each entry can be edited without affecting the other.
			/// </summary>
			public static string QUEST_BANDIT_3_3_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3527274668u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_3_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BANDIT_3_3_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 341089617u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_3_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// TITLE closes the stage 3_3 group. The next property starts stage 3_4 at ACTIONS_0.
			/// </summary>
			public static string QUEST_BANDIT_3_3_QUESTINFODATA_TITLE
			{
				get
				{
					string result;
					// Looks up key 2329999492u and returns "QUEST_BANDIT_3_3_QUESTINFODATA_TITLE"
					// on a failed lookup.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2329999492u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_3_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Stage 3_4 begins at ACTIONS_0. Like stages 3_5 and 3_6, its first action also has
			/// TESTSUCCESSOUTCOME entries alongside DEFAULTOUTCOME.
			/// </summary>
			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2162005541u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 741965602u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4218027715u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// TESTSUCCESSOUTCOME properties sort after DEFAULTOUTCOME for the same action and use
			/// their own keys, here 4155474294u for the journal text.
			/// </summary>
			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					// As elsewhere, the out value is ignored on failure. The getter returns the
					// literal on the fallback line instead of whatever TryGetText left in result.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4155474294u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3336569111u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2983261062u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2933227139u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2114321956u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3804516583u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 829521380u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					// 10616197u, the smallest key in this group, behaves no differently from the
					// others. The getter passes it unchanged to TryGetText.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 10616197u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 330804808u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3020782917u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2201877734u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1152060329u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 917077158u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 98171975u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string result;
					// Returns the table text for 2326200347u, or
					// "QUEST_BANDIT_3_4_QUESTINFODATA_ENCOUNTERTEXT" when the lookup fails.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2326200347u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1222327926u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3816141997u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BANDIT_3_4_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1131892850u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// TITLE closes the stage 3_4 group, followed by stage 3_5.
			/// </summary>
			public static string QUEST_BANDIT_3_4_QUESTINFODATA_TITLE
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3689804549u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_4_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Stage 3_5 runs ACTIONS_0 through ACTIONS_3 and then its five quest-level texts.
			/// </summary>
			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2251253382u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1606021507u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 787116324u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// The test-success journal text for stage 3_5 is read under key 16006231u. On failure,
			/// the caller sees
			/// "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT".
			/// </summary>
			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 16006231u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// The matching test-success outcome text is a separate entry, key 3492068344u, so the
			/// two can exist in the table independently.
			/// </summary>
			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3492068344u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3072508903u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3797283044u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2978377861u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3893764424u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1693577285u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 874672102u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// ACTIONS_3 is the last action of stage 3_5. After it come the encounter, rumour and
			/// title texts.
			/// </summary>
			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 420052649u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3884838822u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3065933639u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Looks up key 1623387036u. The encounter text and its journal variant,
			/// JOURNALENCOUNTERTEXT, are fetched through separate keys.
			/// </summary>
			public static string QUEST_BANDIT_3_5_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1623387036u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BANDIT_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1311575767u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BANDIT_3_5_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4105009326u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BANDIT_3_5_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1922696083u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Looks up 754642310u. On failure, the caller receives
			/// "QUEST_BANDIT_3_5_QUESTINFODATA_TITLE", which ends the stage 3_5 group.
			/// </summary>
			public static string QUEST_BANDIT_3_5_QUESTINFODATA_TITLE
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 754642310u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_5_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Stage 3_6 starts here and, like 3_4, includes ACTIONS_0 TESTSUCCESSOUTCOME entries.
			/// </summary>
			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2340501223u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2470077412u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1651172229u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Key 171505464u supplies the stage 3_6 test-success journal text. Its outcome
			/// counterpart follows under 3647567577u.
			/// </summary>
			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 171505464u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3647567577u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3161756744u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					// Returns the table text for 366371653u, or this property's own name when
					// TryGetText reports false.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 366371653u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3842433766u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3983012265u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2557633190u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1738728007u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string result;
					// Same lookup-then-fallback shape, using key 509300490u for the action 3 text
					// of stage 3_6.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 509300490u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 453927431u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string result;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3929989544u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// The final property in this span. Reading it calls TryGetText with 1330556011u and
			/// returns "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT" if the lookup fails.
			/// </summary>
			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string result;
					// Like each getter above, this touches Instance on every access. It therefore
					// depends on the singleton being reachable at the moment the property is read.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1330556011u, out result ) )
					{
						return result;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

        }

    }
}
