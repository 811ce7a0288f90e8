/*
 * Serves quest text as static string properties, each of which asks the StringTable singleton for
 * the entry under one fixed unsigned key and falls back to its own name when the lookup fails.
 * Every getter reads MonoBehaviourSingleton<StringTable>.Instance at the moment of access, so the
 * returned text follows whatever that object holds then, and nothing is cached here. Properties
 * come in groups 3_6 through 3_9: action texts with default-outcome journal and outcome texts, a
 * test-success pair for action 0 in groups 3_7 to 3_9, then encounter, rumour and title strings.
 * No property takes arguments or keeps state, so call order is free, but Instance must be
 * reachable whenever a property is read.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// The 3_6 group begins at action 4's default outcome: its journal text is fetched
			/// under key 2645188968, and if TryGetText reports false the caller receives this
			/// property's own name instead.
			/// </summary>
			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					// text is filled only through the out parameter and is read only on the true
					// branch, so whatever TryGetText leaves in it after a false result is never
					// returned.
					string text;
					// Instance is read again on every access rather than held in a field, so
					// whichever object it returns at that moment answers the lookup.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2645188968u, out text))
					{
						// A true result hands back the table's text unchanged, with no further
						// check on its content.
						return text;
					}
					// The fallback literal matches the property name exactly, so a missing entry
					// shows up wherever it is displayed as this identifier and can be traced back
					// to the property by name.
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Outcome text for the same action 4 uses its own key, 1826283785, so the journal and
			/// outcome strings for one action can differ, and each falls back on its own.
			/// </summary>
			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					// Trace: if key 1826283785 is absent, TryGetText returns false, this branch is
					// skipped, and the getter returns
					// "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT".
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1826283785u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Encounter text for 3_6 comes first among the non-action strings; the order is
			/// encounter, journal encounter, journal rumour, rumour, then title, and groups 3_7 to
			/// 3_9 repeat that order.
			/// </summary>
			public static string QUEST_BANDIT_3_6_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(920573725u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// The journal form of the encounter text reads its own key, 1400823608, so changing
			/// the plain encounter entry in the table leaves this one untouched.
			/// </summary>
			public static string QUEST_BANDIT_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1400823608u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal rumour text. A missing entry is not treated as an error here; the false
			/// branch simply yields the name string.
			/// </summary>
			public static string QUEST_BANDIT_3_6_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(98909359u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			/// <summary>
			/// Plain rumour text under key 2713499316. Because nothing is cached, two reads can
			/// return different text if the table's contents change between them.
			/// </summary>
			public static string QUEST_BANDIT_3_6_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2713499316u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title for 3_6. If key 2114447367 is missing, the literal
			/// "QUEST_BANDIT_3_6_QUESTINFODATA_TITLE" is returned in its place.
			/// </summary>
			public static string QUEST_BANDIT_3_6_QUESTINFODATA_TITLE
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2114447367u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_6_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The 3_7 group covers actions 0 to 4. Each action has an action text plus
			/// default-outcome journal and outcome texts, and only action 0 adds a test-success
			/// pair.
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2429749064u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// The default-outcome journal text for action 0 uses key 3334133317, apart from the
			/// action text's key 2429749064, so the two strings are stored and fall back
			/// independently.
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3334133317u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for action 0, read under 2515228134. It is a separate entry
			/// from the test-success outcome below, and neither getter reads the other.
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2515228134u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// In the 3_7 group only action 0 has a test-success journal property; actions 1 to 4
			/// offer the default outcome alone.
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(327004697u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Outcome half of the test-success pair, under key 3803066810. A failed lookup returns
			/// this property's name, not the default-outcome text, so the fallback never moves on
			/// to a sibling entry.
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3803066810u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 1 text. No key is ever computed from the action index: every key is written
			/// out as a literal, so adding an action means adding a new getter with its own key.
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3251004585u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Default-outcome journal text for action 1, under key 1230427558.
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1230427558u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for action 1. It falls back to its own name when key 411522375
			/// is absent.
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(411522375u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 2 repeats the three-property shape of action 1: action text, then default
			/// journal text, then default outcome text.
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4072260106u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3421689095u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Trace: a false result for key 2602783912 gives
			/// "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT".
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2602783912u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 3 text for 3_7, under key 598548331. Same shape and same fallback rule as the
			/// actions before it.
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(598548331u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1317983336u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(499078153u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 4 is the highest action index in each of the groups 3_6 through 3_9 in this
			/// class.
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1419803852u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3509244873u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for action 4 of 3_7, under key 2690339690.
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2690339690u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// The 3_7 encounter text opens the same five-string tail used by 3_6, starting with
			/// key 217760414.
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(217760414u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BANDIT_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1490071449u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal rumour text for 3_7, under key 387776688. It is independent of the plain
			/// rumour text that follows.
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(387776688u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BANDIT_3_7_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3504302549u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title for 3_7. On a failed lookup of 3474252424, the getter returns
			/// "QUEST_BANDIT_3_7_QUESTINFODATA_TITLE".
			/// </summary>
			public static string QUEST_BANDIT_3_7_QUESTINFODATA_TITLE
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3474252424u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_7_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The 3_8 group mirrors 3_7 property for property: five actions, a test-success pair
			/// on action 0 only, then the encounter, rumour and title tail.
			/// </summary>
			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2518996905u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Default-outcome journal text for action 0 of 3_8, under key 4198189222. Each getter
			/// reads Instance again, even when properties are read one after another.
			/// </summary>
			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4198189222u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3379284039u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Test-success journal text for 3_8 action 0, under key 482503930. It falls back to
			/// its own name, never to the default-outcome journal text.
			/// </summary>
			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(482503930u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Test-success outcome text for 3_8 action 0, under key 3958566043.
			/// </summary>
			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3958566043u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 1 text for 3_8. From here through action 4, no test-success properties appear
			/// in this group.
			/// </summary>
			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3340252426u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2094483463u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1275578280u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 2 text for 3_8, under key 4161507947.
			/// </summary>
			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4161507947u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4285745000u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3466839817u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 3 text for 3_8. Like every getter, it passes the literal key straight to
			/// TryGetText with no transformation.
			/// </summary>
			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(687796172u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2182039241u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1363134058u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 4 text for 3_8, under key 1509051693.
			/// </summary>
			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1509051693u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(78333482u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for 3_8 action 4. A false result for 3554395595 returns the
			/// property's name.
			/// </summary>
			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3554395595u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Encounter text for 3_8, under key 3809914399. It begins the non-action strings of
			/// this group.
			/// </summary>
			public static string QUEST_BANDIT_3_8_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3809914399u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BANDIT_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1579319290u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BANDIT_3_8_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(676644017u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			/// <summary>
			/// Trace: if TryGetText(138486u, out text) returns false, callers receive
			/// "QUEST_BANDIT_3_8_QUESTINFODATA_RUMOURTEXT".
			/// </summary>
			public static string QUEST_BANDIT_3_8_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(138486u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title for 3_8, under key 539090185.
			/// </summary>
			public static string QUEST_BANDIT_3_8_QUESTINFODATA_TITLE
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(539090185u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_8_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The 3_9 group has the same layout as 3_7 and 3_8: actions 0 to 4, a test-success
			/// pair on action 0, then the encounter, rumour and title tail.
			/// </summary>
			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2608244746u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(767277831u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4243339944u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Test-success journal text for 3_9 action 0, under key 638003163.
			/// </summary>
			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(638003163u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Test-success outcome text for 3_9 action 0. On a failed lookup of 4114065276, the
			/// literal name comes back.
			/// </summary>
			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4114065276u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 1 text for 3_9, under key 3429500267.
			/// </summary>
			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3429500267u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2958539368u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2139634185u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 2 text for 3_9. Its journal and outcome texts below use keys 854833609 and
			/// 35928426.
			/// </summary>
			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4250755788u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(854833609u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(35928426u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 3 text for 3_9, under key 777044013.
			/// </summary>
			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(777044013u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3046095146u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2227189963u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 4 text for 3_9, the last action in the class.
			/// </summary>
			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1598299534u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(942389387u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for 3_9 action 4, under key 123484204.
			/// </summary>
			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(123484204u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Encounter text for 3_9, under key 3107101088.
			/// </summary>
			public static string QUEST_BANDIT_3_9_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3107101088u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BANDIT_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1668567131u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal rumour text for 3_9, under key 965511346.
			/// </summary>
			public static string QUEST_BANDIT_3_9_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(965511346u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BANDIT_3_9_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(790941719u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title for 3_9 is the final property. Like the others, it returns
			/// "QUEST_BANDIT_3_9_QUESTINFODATA_TITLE" when key 1898895242 is not found.
			/// </summary>
			public static string QUEST_BANDIT_3_9_QUESTINFODATA_TITLE
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1898895242u, out text))
					{
						return text;
					}
					return "QUEST_BANDIT_3_9_QUESTINFODATA_TITLE";
				}
			}
		}
	}
}
