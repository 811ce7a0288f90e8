/*
 * Exposes text entries as static string properties on StringTable.Strings, each tied to one fixed
 * numeric key. Every getter asks the shared MonoBehaviourSingleton<StringTable> instance for the
 * text under its key through TryGetText and returns that text when the call reports true. When the
 * call reports false, the getter returns a string literal spelled the same as its own property
 * name. No getter stores anything, so every read repeats the lookup against whatever the singleton
 * holds at that moment.
 */
using UnityEngine;
using System.Xml.Serialization;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
		public static partial class Strings
		{
			/// <summary>
			/// Worked case for this getter: if TryGetText(615530980, out cached_value) returns
			/// true, the text it wrote is returned; if it returns false, the caller gets the
			/// literal "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"
			/// instead.
			/// </summary>
			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					// Left unassigned because an out argument must be assigned by TryGetText
					// before it returns normally; the getter reads this local only on the branch
					// where the call reported true.
					string cached_value;
					// Instance is read on every call and not kept in a field, so the getter
					// consults whichever object Instance returns at the moment of the read, and a
					// change to that object's text shows up on the next read.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (615530980, out cached_value))
					{
					    // A hit hands back the table's text unchanged; nothing in this getter
					    // trims, formats, or checks the value for null or empty before returning
					    // it.
					    return cached_value;
					}
					// Because the fallback repeats the property name rather than being null, a
					// caller always gets something printable on a miss, and an entry absent from
					// the table shows up as its key name. The literal is separate from the
					// property identifier, so renaming the property leaves this text as it is.
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Same key-then-fallback shape as the property above, but with its own number; that
			/// number alone decides which table entry a reader of this property receives.
			/// </summary>
			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (4091593093, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Sits beside the DEFAULTOUTCOME pair for action 0 under separate keys, so the default
			/// and test-success texts can differ; nothing in the getter chooses between them, and
			/// that choice rests with whoever reads the property.
			/// </summary>
			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (4285388088, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3466482905, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// From action 1 onward in group 3_4, each ACTIONTEXT is followed only by
			/// DEFAULTOUTCOME journal and outcome texts; the getter body matches the others and
			/// differs only in key and fallback literal.
			/// </summary>
			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2314105416, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2806792517, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (1987887334, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Worked miss: if TryGetText(3135360937, ...) reports false, whatever it wrote into
			/// cached_value is ignored and the getter returns
			/// "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT".
			/// </summary>
			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3135360937, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (703086758, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (4179148871, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// To change which entry this property reads, edit the number passed to TryGetText; it
			/// is the only input to the lookup, and editing the property name or the literal
			/// affects neither the key nor the hit.
			/// </summary>
			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3956616458, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2894348295, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2075443112, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Like every property here, this one has a getter and no setter, so callers can only
			/// read text through it and cannot push a value back into the table from this class.
			/// </summary>
			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (482904683, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (790642536, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (4266704649, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// The per-quest texts for 3_4 (encounter, journal encounter, journal rumour, rumour,
			/// title) follow the action entries, each with the same single lookup and name-shaped
			/// fallback.
			/// </summary>
			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ENCOUNTERTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3738596637, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (553172280, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// JOURNALRUMOURTEXT and the RUMOURTEXT property after it use different keys, so a hit
			/// for one says nothing about the other; either can fall back to its own name while the
			/// other returns table text.
			/// </summary>
			public static string QUEST_RABBIT_3_4_QUESTINFODATA_JOURNALRUMOURTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (4235975343, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_RABBIT_3_4_QUESTINFODATA_RUMOURTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2376668340, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Closes group 3_4. Members are laid out in name order, but no getter depends on
			/// another or on position, so reordering or moving one changes nothing about what it
			/// returns.
			/// </summary>
			public static string QUEST_RABBIT_3_4_QUESTINFODATA_TITLE 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (792823303, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_4_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Group 3_5 starts with ACTIONS_0_ACTIONTEXT and then repeats the 3_4 layout; these
			/// getters share no state with each other beyond the singleton they all query.
			/// </summary>
			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					// A hit and a miss each cost exactly one TryGetText call; the getter never
					// retries, never tries a second key, and goes straight to its literal when
					// this call reports false.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (1582097736, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (1479586885, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (660681702, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Test-success journal text for action 0 of 3_5, read under its own key; only action 0
			/// in each group in this class has TESTSUCCESSOUTCOME properties alongside the default
			/// ones.
			/// </summary>
			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (145920025, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3621982138, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Worked hit: if the table holds text under 2403353257, TryGetText returns true with
			/// that text in cached_value and the getter returns it without touching the fallback
			/// literal below.
			/// </summary>
			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2403353257, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3670848422, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2851943239, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Identical body to its neighbours; when several of these properties are read in a
			/// row, each performs its own lookup, so the table is asked once per property read.
			/// </summary>
			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3224608778, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (1567142663, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (748237480, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (4045864299, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3758404200, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2939499017, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Last action slot in group 3_5 is action 4, matching 3_4; the getter's result depends
			/// only on its key 572152524 and the table's answer for it.
			/// </summary>
			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (572152524, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (1654698441, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (835793258, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Encounter text for 3_5; like the rest, a null result is possible only if TryGetText
			/// reports true while writing null, since the fallback branch always yields a non-null
			/// literal.
			/// </summary>
			public static string QUEST_RABBIT_3_5_QUESTINFODATA_ENCOUNTERTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3035783326, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (642420121, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_JOURNALRUMOURTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (229875376, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_RABBIT_3_5_QUESTINFODATA_RUMOURTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3167471573, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Closes group 3_5 with its title; a miss here returns
			/// "QUEST_RABBIT_3_5_QUESTINFODATA_TITLE", which differs from the 3_4 title fallback
			/// only in the group number embedded in the text.
			/// </summary>
			public static string QUEST_RABBIT_3_5_QUESTINFODATA_TITLE 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2152628360, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_5_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Group 3_6 begins here with the same layout; its action entries run from 0 through 3
			/// before the per-quest texts.
			/// </summary>
			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (1671345577, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2343642790, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (1524737607, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 0 of 3_6 again carries both TESTSUCCESSOUTCOME texts, each with a distinct
			/// key from the DEFAULTOUTCOME pair read just above.
			/// </summary>
			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (301419258, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3777481371, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2492601098, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (239937031, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3715999144, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// The key 3313856619 passed below is a uint-sized literal; each key in this class is a
			/// bare number with no named constant, so the getter line is the one place it appears.
			/// </summary>
			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3313856619, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2431198568, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (1612293385, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (4135112140, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (327492809, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3803554922, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Per-quest encounter text for 3_6, read under its own key; the journal encounter,
			/// journal rumour, rumour and title getters that follow repeat the pattern for the rest
			/// of the group.
			/// </summary>
			public static string QUEST_RABBIT_3_6_QUESTINFODATA_ENCOUNTERTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2332970015, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_RABBIT_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (731667962, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_RABBIT_3_6_QUESTINFODATA_JOURNALRUMOURTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (518742705, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_RABBIT_3_6_QUESTINFODATA_RUMOURTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3958274806, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Closes group 3_6; a reader that gets "QUEST_RABBIT_3_6_QUESTINFODATA_TITLE" back
			/// knows from that text alone that the table reported no entry for key 3512433417.
			/// </summary>
			public static string QUEST_RABBIT_3_6_QUESTINFODATA_TITLE 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3512433417, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_6_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Group 3_7 begins with the same structure: ACTIONTEXT for action 0, then its
			/// DEFAULTOUTCOME and TESTSUCCESSOUTCOME journal and outcome texts.
			/// </summary>
			public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (1760593418, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3207698695, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2388793512, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Test-success journal text for 3_7 action 0; as elsewhere, the outcome the caller
			/// picks decides whether this getter or the DEFAULTOUTCOME one is read.
			/// </summary>
			public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (456918491, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3932980604, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// From action 1 in 3_7, only DEFAULTOUTCOME journal and outcome texts follow each
			/// ACTIONTEXT, the same as in the earlier groups.
			/// </summary>
			public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (2581848939, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (1103992936, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (285087753, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Worked miss: a false result from TryGetText(3403104460, ...) makes the getter return
			/// "QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT", with cached_value discarded.
			/// </summary>
			public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3403104460, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Final getter in this class body; adding a new entry means copying this shape with a
			/// fresh key and a matching fallback literal, since no shared helper builds these
			/// properties.
			/// </summary>
			public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT 
			{
				get
				{
					string cached_value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText (3295254473, out cached_value))
					{
					    return cached_value;
					}
					return "QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

		}
    }
}
