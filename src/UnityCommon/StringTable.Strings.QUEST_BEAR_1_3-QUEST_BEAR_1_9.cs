/*
 * Provides the display text for a run of bear quest steps as static read-only properties. Each
 * property asks the StringTable singleton for the text stored under its own fixed unsigned key
 * and, when the lookup fails, returns its own name instead. Every getter follows the same path:
 * read MonoBehaviourSingleton<StringTable>.Instance, call TryGetText with the key and an out
 * string, return that string on success, and otherwise return the name literal. Nothing is cached
 * here, so each read repeats the lookup and reflects what the table holds at that moment.
 */
using UnityEngine;
using System;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Text of action 1 in quest step 1_3. Like every property below, it has no setter and
			/// no backing field, so its value comes only from the table lookup or from the fallback
			/// literal.
			/// </summary>
			public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				// The getter runs on every access and stores nothing between reads, so if the
				// table's contents change, the next read returns the new text.
				get
				{
					// No initializer is needed because TryGetText fills this through an out
					// parameter. C# requires the callee to assign it before returning, so it is
					// defined on both branches even though only the success branch reads it.
					string String;
					// The numeric key, not the property name, decides which entry is read.
					// Renaming the property or editing the fallback literal leaves the lookup
					// unchanged, while changing the number points the property at a different
					// entry or at none. Instance is dereferenced with no null check, so if it is
					// null when this runs, the read throws a NullReferenceException.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(18938827u, out String))
					{
						// The found text is returned as it is, with no check for null or empty, so
						// the caller gets whatever the table stored under the key.
						return String;
					}
					// This fallback runs when TryGetText reports failure. It returns the
					// property's own identifier, so this branch always yields a non-null string,
					// and a missing entry shows up as this uppercase name wherever the text is
					// used.
					return "QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Journal text for the default outcome of action 1 in step 1_3. The keys follow no
			/// visible order in this file, so each one must be checked on its own whenever entries
			/// are added or moved.
			/// </summary>
			public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					// Trace: if the table holds an entry under 32469192u, that text is returned.
					// If not, TryGetText returns false and the getter returns
					// "QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT".
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(32469192u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Outcome text that pairs with the journal text above. The two use separate keys, so
			/// one can be found while the other falls back to its name.
			/// </summary>
			public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3508531305u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Encounter text for step 1_3. It is looked up independently of the journal encounter
			/// text below, so the two can differ in wording and in whether they are found at all.
			/// </summary>
			public static string QUEST_BEAR_1_3_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2581330944u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_3_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal copy of the encounter text, read under its own key rather than derived from
			/// ENCOUNTERTEXT.
			/// </summary>
			public static string QUEST_BEAR_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2552972987u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal copy of the rumour text. It is also resolved separately, so an entry missing
			/// here does not affect RUMOURTEXT.
			/// </summary>
			public static string QUEST_BEAR_1_3_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(987765522u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_3_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			/// <summary>
			/// Rumour text for step 1_3, read through the same lookup-then-fallback sequence as its
			/// neighbours.
			/// </summary>
			public static string QUEST_BEAR_1_3_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1067601527u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_3_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title of step 1_3, which closes that step's group. Within a step, properties appear
			/// in alphabetical order of their names rather than in key order; declaration order has
			/// no effect on what any getter returns.
			/// </summary>
			public static string QUEST_BEAR_1_3_QUESTINFODATA_TITLE
			{
				get
				{
					string String;
					// Trace: a hit on 3712735722u returns the stored title, and a miss returns
					// "QUEST_BEAR_1_3_QUESTINFODATA_TITLE".
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3712735722u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_3_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Step 1_4 opens with action 0. Unlike action 1, action 0 has test-success outcome
			/// texts in addition to its default outcome texts.
			/// </summary>
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string String;
					// Same sequence as above: the singleton is looked up again on this call, the
					// key is passed with the out variable, and the bool result picks the branch.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3581898443u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Default outcome journal text for action 0 of step 1_4.
			/// </summary>
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3000230856u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for action 0 of step 1_4, kept under a key separate from the
			/// journal text above.
			/// </summary>
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2181325673u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Test-success journal text for action 0. It has a separate key from the default
			/// outcome journal text, so the caller's choice of property decides which text is
			/// shown; nothing here picks between them.
			/// </summary>
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1486342428u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Test-success outcome text that pairs with the journal text above. Each member of the
			/// pair can fall back to its name independently.
			/// </summary>
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(667437245u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 1 of step 1_4 has action text plus default outcome journal and outcome texts
			/// only.
			/// </summary>
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(108186668u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Default outcome journal text for action 1 of step 1_4.
			/// </summary>
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(896525097u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for action 1 of step 1_4.
			/// </summary>
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(77619914u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Encounter text for step 1_4.
			/// </summary>
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1878517633u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_4_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal encounter text for step 1_4.
			/// </summary>
			public static string QUEST_BEAR_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2642220828u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal rumour text for step 1_4.
			/// </summary>
			public static string QUEST_BEAR_1_4_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1276632851u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_4_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			/// <summary>
			/// Rumour text for step 1_4.
			/// </summary>
			public static string QUEST_BEAR_1_4_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1858404760u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_4_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title of step 1_4.
			/// </summary>
			public static string QUEST_BEAR_1_4_QUESTINFODATA_TITLE
			{
				get
				{
					string String;
					// Trace: if key 777573483u is present, the stored title comes back. Otherwise
					// the caller gets "QUEST_BEAR_1_4_QUESTINFODATA_TITLE", never null from this
					// branch.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(777573483u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_4_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Step 1_5 repeats the layout of step 1_4: action 0 with default and test-success
			/// outcomes, action 1 with default outcomes only, then encounter, rumour and title
			/// texts.
			/// </summary>
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3671146284u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Default outcome journal text for action 0 of step 1_5.
			/// </summary>
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3864286761u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for action 0 of step 1_5.
			/// </summary>
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3045381578u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Test-success journal text for action 0 of step 1_5. Keys never repeat within this
			/// file, so no two properties here read the same entry.
			/// </summary>
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1641841661u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Test-success outcome text for action 0 of step 1_5.
			/// </summary>
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(822936478u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action text for action 1 of step 1_5.
			/// </summary>
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(197434509u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Default outcome journal text for action 1 of step 1_5.
			/// </summary>
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1760581002u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for action 1 of step 1_5.
			/// </summary>
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(941675819u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Encounter text for step 1_5.
			/// </summary>
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1175704322u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_5_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal encounter text for step 1_5.
			/// </summary>
			public static string QUEST_BEAR_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2731468669u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal rumour text for step 1_5.
			/// </summary>
			public static string QUEST_BEAR_1_5_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1565500180u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_5_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			/// <summary>
			/// Rumour text for step 1_5.
			/// </summary>
			public static string QUEST_BEAR_1_5_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2649207993u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_5_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title of step 1_5. As with every title here, a missing entry yields the identifier
			/// string instead of an empty title.
			/// </summary>
			public static string QUEST_BEAR_1_5_QUESTINFODATA_TITLE
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2137378540u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_5_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Step 1_6 follows the same layout as steps 1_4 and 1_5.
			/// </summary>
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string String;
					// Every getter builds its own local String, so concurrent or repeated reads of
					// different properties share no state in this code beyond the singleton
					// itself.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3760394125u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Default outcome journal text for action 0 of step 1_6.
			/// </summary>
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(433375370u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for action 0 of step 1_6.
			/// </summary>
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3909437483u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Test-success journal text for action 0 of step 1_6.
			/// </summary>
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1797340894u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Test-success outcome text for action 0 of step 1_6.
			/// </summary>
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(978435711u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action text for action 1 of step 1_6.
			/// </summary>
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(286682350u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Default outcome journal text for action 1 of step 1_6.
			/// </summary>
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2624636907u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for action 1 of step 1_6.
			/// </summary>
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1805731724u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Encounter text for step 1_6.
			/// </summary>
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(472891011u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_6_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal encounter text for step 1_6.
			/// </summary>
			public static string QUEST_BEAR_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2820716510u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal rumour text for step 1_6.
			/// </summary>
			public static string QUEST_BEAR_1_6_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1854367509u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_6_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			/// <summary>
			/// Rumour text for step 1_6.
			/// </summary>
			public static string QUEST_BEAR_1_6_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3440011226u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_6_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title of step 1_6.
			/// </summary>
			public static string QUEST_BEAR_1_6_QUESTINFODATA_TITLE
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3497183597u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_6_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Step 1_7 follows the same layout as the steps before it.
			/// </summary>
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string String;
					// When adding a property in this pattern, the fallback literal should match
					// the property name exactly, because that literal is what appears when the key
					// is not found.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3849641966u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Default outcome journal text for action 0 of step 1_7.
			/// </summary>
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1297431275u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for action 0 of step 1_7.
			/// </summary>
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(478526092u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Test-success journal text for action 0 of step 1_7.
			/// </summary>
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1952840127u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Test-success outcome text for action 0 of step 1_7.
			/// </summary>
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1133934944u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action text for action 1 of step 1_7.
			/// </summary>
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(375930191u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Default outcome journal text for action 1 of step 1_7.
			/// </summary>
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3488692812u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for action 1 of step 1_7.
			/// </summary>
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2669787629u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Encounter text for step 1_7.
			/// </summary>
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4065044996u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_7_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal encounter text for step 1_7.
			/// </summary>
			public static string QUEST_BEAR_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2909964351u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal rumour text for step 1_7.
			/// </summary>
			public static string QUEST_BEAR_1_7_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2143234838u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_7_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			/// <summary>
			/// Rumour text for step 1_7.
			/// </summary>
			public static string QUEST_BEAR_1_7_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4230814459u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_7_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title of step 1_7.
			/// </summary>
			public static string QUEST_BEAR_1_7_QUESTINFODATA_TITLE
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(562021358u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_7_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Step 1_8 follows the same layout again.
			/// </summary>
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3938889807u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Default outcome journal text for action 0 of step 1_8.
			/// </summary>
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2161487180u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for action 0 of step 1_8.
			/// </summary>
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1342581997u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Test-success journal text for action 0 of step 1_8.
			/// </summary>
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2108339360u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Test-success outcome text for action 0 of step 1_8.
			/// </summary>
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1289434177u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action text for action 1 of step 1_8.
			/// </summary>
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(465178032u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Default outcome journal text for action 1 of step 1_8.
			/// </summary>
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(57781421u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for action 1 of step 1_8.
			/// </summary>
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3533843534u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Encounter text for step 1_8.
			/// </summary>
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3362231685u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_8_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal encounter text for step 1_8.
			/// </summary>
			public static string QUEST_BEAR_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2999212192u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal rumour text for step 1_8.
			/// </summary>
			public static string QUEST_BEAR_1_8_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2432102167u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_8_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			/// <summary>
			/// Rumour text for step 1_8.
			/// </summary>
			public static string QUEST_BEAR_1_8_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(726650396u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_8_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Title of step 1_8.
			/// </summary>
			public static string QUEST_BEAR_1_8_QUESTINFODATA_TITLE
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1921826415u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_8_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Step 1_9 starts here with the action 0 text. Its lookup works exactly like the
			/// others.
			/// </summary>
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4028137648u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Default outcome journal text for action 0 of step 1_9.
			/// </summary>
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string String;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3025543085u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Default outcome text for action 0 of step 1_9, the last property in this file.
			/// </summary>
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string String;
					// Trace: a hit on 2206637902u returns the stored text, and a miss returns
					// "QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT".
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2206637902u, out String))
					{
						return String;
					}
					return "QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
		}
	}
}
