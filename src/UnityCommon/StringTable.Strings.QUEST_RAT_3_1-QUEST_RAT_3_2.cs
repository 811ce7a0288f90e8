/*
 * Looks up quest texts by fixed keys. Each static read-only property in the nested Strings class
 * passes one uint key to TryGetText on the StringTable singleton and returns the text it finds.
 * When the lookup reports failure, the property returns its own name as a literal, so a missing
 * entry shows as a readable key instead of a blank. No property stores a result, so every read
 * goes through the singleton's Instance again and gets whatever the table holds at that moment.
 * The properties keep no state of their own; the one thing they share is that singleton, which
 * must be reachable whenever any of them is read.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Every property below repeats this pattern: one uint key goes to TryGetText, the
			/// found text is returned on success, and the property name is returned on failure.
			/// Quest 3_1 has only one action property here, for action index 4, and it holds only
			/// the default outcome text, with no action text or journal text beside it.
			/// </summary>
			public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				// The getter has no backing field, so two reads in a row make two lookups. A
				// caller that needs the same text many times, for example once per frame, can keep
				// the returned string itself.
				get
				{
					// It is declared without a value because an out parameter obliges TryGetText
					// to assign it before returning. Its content only matters when the call
					// reports true.
					string text;
					// The key 1445663737u is the only link between this property and its table
					// entry. Changing the literal points the property at another entry while the
					// name stays the same, so keys must stay paired with their names.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1445663737u, out text))
					{
						// This returns what TryGetText gave, with no further check of its content,
						// so the caller gets whatever the table stores for this key.
						return text;
					}

					// Failure path: the literal matches the property name. A missing entry for key
					// 1445663737u therefore yields the string
					// QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT. If the
					// property is renamed, the literal has to change with it, or the fallback will
					// show the old name.
					return "QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// The remaining properties for quest 3_1 are its encounter, journal encounter, journal
			/// rumour, rumour and title texts. Each follows the same lookup-then-fallback path with
			/// a key of its own.
			/// </summary>
			public static string QUEST_RAT_3_1_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string text;
					// This key differs from the journal encounter key below, so the plain and
					// journal forms of the encounter can hold different wording.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1562875917u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_1_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// This is the journal form of the encounter text, kept under its own key 1982280232u.
			/// A failed lookup returns this property's name; it does not fall back to the plain
			/// encounter text above.
			/// </summary>
			public static string QUEST_RAT_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1982280232u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// This is the journal form of the rumour text. Like every property here, it has no
			/// chain to a related property when its entry is missing; it falls back only to its own
			/// name.
			/// </summary>
			public static string QUEST_RAT_3_1_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3011835295u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_1_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			/// <summary>
			/// The rumour text resolves on its own key 4213415332u. Reading it does not depend on
			/// whether the journal rumour text resolved.
			/// </summary>
			public static string QUEST_RAT_3_1_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4213415332u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_1_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title of quest 3_1. If key 1708570871u is found, the table's text comes back;
			/// otherwise the caller gets the string QUEST_RAT_3_1_QUESTINFODATA_TITLE.
			/// </summary>
			public static string QUEST_RAT_3_1_QUESTINFODATA_TITLE
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1708570871u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_1_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The properties are ordered by plain character comparison of their names. That is why
			/// 3_10, 3_11 and 3_12 sit between 3_1 and 3_2: when 3_10 is compared with 3_2, the
			/// character '1' sorts before '2'. Quest 3_10 has action texts and default outcome
			/// texts for actions 0 through 4.
			/// </summary>
			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2074764263u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Action 0 of quest 3_10 has two outcome pairs, a default pair and a test-success
			/// pair, each made of a journal text and an outcome text. Actions 1 to 4 have only the
			/// default pair.
			/// </summary>
			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					// The key 35492068u is written with the u suffix like every other key, so the
					// literal is typed uint to match the other calls.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(35492068u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3511554181u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// The test-success texts are separate entries. If the table lacks them, these
			/// properties return their names while the default-outcome properties above can still
			/// resolve.
			/// </summary>
			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1625990200u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(807085017u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// From action 1 onward, each action index has three properties: action text, default
			/// journal text and default outcome text. The same three repeat for actions 2, 3 and 4
			/// of quest 3_10.
			/// </summary>
			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2896019784u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2226753605u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1407848422u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// These are the three texts for action 2 of quest 3_10, each with an independent key,
			/// so a missing outcome entry leaves the action text readable.
			/// </summary>
			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3717275305u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(123047846u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3599109959u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 3 follows the same three-property form; only the keys and names differ from
			/// action 2.
			/// </summary>
			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(243563530u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2314309383u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1495404200u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 4 is the highest action index shown for quest 3_10. Adding another action
			/// would mean new properties in this same form, each with a key that matches its table
			/// entry.
			/// </summary>
			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1064819051u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(210603624u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3686665737u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// After the actions come quest 3_10's encounter, journal encounter, journal rumour,
			/// rumour and title texts, the same five quest-level fields that quest 3_1 has.
			/// </summary>
			public static string QUEST_RAT_3_10_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1152427037u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_RAT_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1135086648u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_RAT_3_10_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(299207087u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_RAT_3_10_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1528406964u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title of quest 3_10. On a failed lookup for key 3512513799u, this returns
			/// QUEST_RAT_3_10_QUESTINFODATA_TITLE.
			/// </summary>
			public static string QUEST_RAT_3_10_QUESTINFODATA_TITLE
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3512513799u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_10_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Quest 3_11 matches quest 3_10 field for field: action 0 has default and test-success
			/// outcome pairs, actions 1 to 4 have default pairs only, and the five quest-level
			/// texts follow.
			/// </summary>
			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2164012104u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(899547973u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(80642790u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// These are the test-success texts for action 0 of quest 3_11. Each key is looked up
			/// on its own, so one missing entry affects no other property.
			/// </summary>
			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1781489433u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(962584250u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// The texts for action 1 of quest 3_11 begin here, in the same action, journal,
			/// outcome order used for quest 3_10.
			/// </summary>
			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2985267625u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3090809510u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2271904327u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3806523146u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(987103751u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(168198568u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(332811371u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3178365288u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2359460105u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 4 closes the action list for quest 3_11, just as it does for quest 3_10.
			/// </summary>
			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1154066892u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1074659529u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(255754346u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// These are the quest-level texts for quest 3_11. The encounter and journal encounter
			/// texts are separate entries, so either can fall back to its name alone.
			/// </summary>
			public static string QUEST_RAT_3_11_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(449613726u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1224334489u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(588074416u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_RAT_3_11_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2319210197u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title of quest 3_11, key 577351560u. It falls back to the string
			/// QUEST_RAT_3_11_QUESTINFODATA_TITLE.
			/// </summary>
			public static string QUEST_RAT_3_11_QUESTINFODATA_TITLE
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(577351560u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_11_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Quest 3_12 has fewer actions than quests 3_10 and 3_11: action 0 has both outcome
			/// pairs, actions 1 and 2 have default pairs, and there is no index 3 or 4.
			/// </summary>
			public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2253259945u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1763603878u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(944698695u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// These are the test-success journal and outcome texts for action 0 of quest 3_12,
			/// read on separate keys from the default outcome pair above.
			/// </summary>
			public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1936988666u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1118083483u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3074515466u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3954865415u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3135960232u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 2 is the last action index for quest 3_12; its default outcome texts are
			/// followed directly by the quest-level encounter text.
			/// </summary>
			public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3895770987u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1851159656u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1032254473u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// These are the quest-level texts for quest 3_12, in the same order as the other
			/// quests: encounter, journal encounter, journal rumour, rumour, title.
			/// </summary>
			public static string QUEST_RAT_3_12_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4041767711u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_RAT_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1313582330u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_RAT_3_12_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(876941745u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_RAT_3_12_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3110013430u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title of quest 3_12. If key 1937156617u is missing, this returns
			/// QUEST_RAT_3_12_QUESTINFODATA_TITLE.
			/// </summary>
			public static string QUEST_RAT_3_12_QUESTINFODATA_TITLE
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1937156617u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_12_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Quest 3_2 starts here. As the upper end of the name range in the file path, it
			/// closes the file. Its action 0 again has a default outcome pair and a test-success
			/// outcome pair.
			/// </summary>
			public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3011205688u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2953513269u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2134608086u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// These are the test-success texts for action 0 of quest 3_2, under keys 3196968201u
			/// and 2378063018u, each with its own name as the fallback.
			/// </summary>
			public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3196968201u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2378063018u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 1 of quest 3_2 has the action text and default outcome pair only, with no
			/// test-success pair.
			/// </summary>
			public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3832461209u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(849807510u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(30902327u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action text for action 2 of quest 3_2, looked up under key 358749434u. On failure it
			/// returns QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT, as with every other
			/// property.
			/// </summary>
			public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string text;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(358749434u, out text))
					{
						return text;
					}

					return "QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
		}
	}
}
