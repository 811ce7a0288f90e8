/*
 * Serves quest text as static string properties, each of which pairs a fixed numeric key with a
 * readable fallback literal. A read goes straight to the shared StringTable instance and asks
 * TryGetText for that key. If the call reports success, the text it produced is returned;
 * otherwise the getter returns a literal spelled like the property's own name. Nothing is stored
 * between calls, so each read repeats the lookup against whatever the table holds at that moment.
 * The properties do not depend on one another and can be read in any order, as long as
 * StringTable.Instance is usable at the time of the read.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Rumour text for quest 2_7, the first property here. It sets the shape that the
			/// following getters repeat: one keyed lookup, a return of the found text on success,
			/// and a literal fallback on failure.
			/// </summary>
			public static string QUEST_BEAR_2_7_QUESTINFODATA_RUMOURTEXT
			{
				// The getter has no backing field, so two reads in a row make two separate
				// TryGetText calls and can return different text if the table's contents change
				// between them.
				get
				{
					// The local is read only on the success branch. When TryGetText returns false
					// its value is ignored, so whatever the out parameter holds after a failed
					// lookup never reaches the caller.
					string text;
					// Key 2127108700u is the only link between this property and a table entry,
					// because the member name plays no part in the lookup. Renaming the property
					// leaves the fetched text unchanged, while editing this number points the
					// property at a different entry.
					if (StringTable.Instance.TryGetText(2127108700u, out text))
					{
						// The text is passed on exactly as TryGetText supplied it, with no
						// trimming or formatting done here.
						return text;
					}
					// Worked case: if TryGetText(2127108700u, ...) returns false, the caller gets
					// "QUEST_BEAR_2_7_QUESTINFODATA_RUMOURTEXT". A missing entry therefore shows
					// up on screen as this identifier rather than as empty text.
					return "QUEST_BEAR_2_7_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title for quest 2_7. It uses the same lookup-then-fallback shape with its own key
			/// and its own literal.
			/// </summary>
			public static string QUEST_BEAR_2_7_QUESTINFODATA_TITLE
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3920978607u, out text))
					{
						return text;
					}
					// The fallback is a hand-written literal and is not built with nameof. If the
					// property is renamed, this string stays as typed, so the two can drift apart;
					// here they match exactly.
					return "QUEST_BEAR_2_7_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The quest 2_8 group starts here. Action 0 has five strings: action text,
			/// default-outcome journal and outcome text, and test-success journal and outcome text.
			/// Actions 1 to 4 of this quest have only action text and default-outcome strings.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2345540848u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Journal text and outcome text for the same outcome have separate keys, so a caller
			/// that shows both reads two properties and triggers two lookups.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2520529901u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// On failure this returns
			/// "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT", the same
			/// spelling as the property. The fallback text therefore tells a reader exactly which
			/// member produced it.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1701624718u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Among quest 2_8's actions, only action 0 has test-success properties. A caller that
			/// looks up test-success text for actions 1 to 4 of this quest finds no matching
			/// member.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3943279553u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Like its journal counterpart above, this has its own key, 3124374370u, so the two
			/// test-success strings can be filled or left missing independently in the table.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3124374370u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// From action 1 onward, each action of quest 2_8 has three properties: action text
			/// plus the default-outcome journal text and outcome text.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3166796369u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					// A failed lookup here affects only this property. Neighbouring properties of
					// the same action still return table text if their own keys are found.
					if (StringTable.Instance.TryGetText(416824142u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3892886255u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 2 of quest 2_8 follows the same three-property layout as action 1.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3988051890u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2608085679u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1789180496u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 3 of quest 2_8 follows the same layout, with separate keys for action text,
			/// journal text and outcome text.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(514340115u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(504379920u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3980442033u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 4 is the last action for quest 2_8. Its outcome properties are followed by
			/// the quest-level encounter, journal, rumour and title texts.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1335595636u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2695641457u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1876736274u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Encounter text for quest 2_8. The journal encounter and journal rumour properties
			/// below use keys that differ from the plain encounter and rumour keys. This lets the
			/// table hold separate wording for the journal and for the in-scene text.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2502714694u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1405863233u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// The journal rumour key (3476010840u) differs from the rumour key (2917911933u). When
			/// both lookups fail, the caller sees two different fallback literals and can tell them
			/// apart.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3476010840u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_2_8_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2917911933u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// The title closes quest 2_8's group. Within a quest, the properties run actions
			/// first, then encounter, journal and rumour texts, and the title last.
			/// </summary>
			public static string QUEST_BEAR_2_8_QUESTINFODATA_TITLE
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(985816368u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_8_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Quest 2_9 repeats quest 2_8's layout: five strings for action 0, three for each of
			/// actions 1 to 4, then encounter, journal encounter, journal rumour, rumour and title.
			/// </summary>
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2434788689u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3384585806u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2565680623u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 0 of quest 2_9 again has test-success journal and outcome text as well as the
			/// default-outcome pair.
			/// </summary>
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(4098778786u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3279873603u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 1 of quest 2_9 has only action text and default-outcome strings.
			/// </summary>
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3256044210u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1280880047u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(461974864u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(4077299731u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3472141584u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Worked case: a table without key 2653236401u makes this getter return
			/// "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT". The
			/// neighbouring action 2 properties still resolve through their own keys.
			/// </summary>
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2653236401u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(603587956u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1368435825u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(549530642u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 4 of quest 2_9 is its last action before the quest-level texts.
			/// </summary>
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1424843477u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3559697362u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2740792179u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Quest-level encounter text for quest 2_9. It is independent of any action's outcome
			/// text.
			/// </summary>
			public static string QUEST_BEAR_2_9_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1799901383u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1495111074u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3764878169u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_2_9_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3708715166u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// The title closes quest 2_9's group in the same position as quest 2_8's title.
			/// </summary>
			public static string QUEST_BEAR_2_9_QUESTINFODATA_TITLE
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2345621425u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_2_9_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Quest 3_1 repeats the same layout: action 0 has both outcome kinds, actions 1 to 4
			/// have default outcomes only, and the quest-level texts and title come last.
			/// </summary>
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(127457002u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1126148583u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(307243400u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Test-success strings again appear only for action 0 of this quest.
			/// </summary>
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(394757819u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3870819932u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(948712523u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3317410120u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2498504937u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 2 of quest 3_1 uses the three-property layout: action text, default-outcome
			/// journal text and default-outcome outcome text.
			/// </summary>
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1769968044u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1213704361u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(394799178u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2591223565u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3404965898u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2586060715u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3412479086u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1301260139u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(482354956u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Quest 3_1's encounter, journal encounter, journal rumour and rumour texts follow,
			/// each with its own key and its own name-shaped fallback.
			/// </summary>
			public static string QUEST_BEAR_3_1_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2267923584u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3482746683u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2497848210u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_3_1_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3868518135u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title of quest 3_1. On failure it returns "QUEST_BEAR_3_1_QUESTINFODATA_TITLE".
			/// </summary>
			public static string QUEST_BEAR_3_1_QUESTINFODATA_TITLE
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3416072810u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_1_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Quest 3_10 comes directly after quest 3_1 here, so the members are not in ordinal
			/// string order; an ordinal comparison puts "3_10" before "3_1_" because '0' sorts
			/// below '_'. A member's position in the class has no effect on its lookup.
			/// </summary>
			public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(50549594u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(2606040663u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(1787135480u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 0 of quest 3_10 also has test-success journal and outcome properties
			/// alongside its default-outcome pair.
			/// </summary>
			public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(183868203u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(3659930316u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 1 text for quest 3_10, the last property here. Like the others, it queries
			/// the table on every access and falls back to its name-shaped literal whenever
			/// TryGetText returns false.
			/// </summary>
			public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string text;
					if (StringTable.Instance.TryGetText(871805115u, out text))
					{
						return text;
					}
					return "QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}
		}
	}
}
