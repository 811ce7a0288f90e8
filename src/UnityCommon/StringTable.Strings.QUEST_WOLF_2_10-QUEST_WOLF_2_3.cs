/*
 * Exposes quest text for the QUEST_WOLF_2 entries as static read-only string properties, each
 * resolved through the StringTable singleton on every read. Every getter follows the same path: it
 * calls MonoBehaviourSingleton<StringTable>.Instance.TryGetText with a fixed unsigned key, returns
 * the text that call hands back when it reports success, and otherwise returns a literal copy of
 * the property's own name. Nothing is cached, so each read repeats the lookup. The properties
 * share no fields, only that one instance, so they can be read in any order and none depends on
 * another having been read first.
 */
using System.Xml.Serialization;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Callers reach this as
			/// StringTable.Strings.QUEST_WOLF_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT without
			/// holding a StringTable reference of their own, because the getter fetches the table
			/// through the singleton's Instance each time.
			/// </summary>
			public static string QUEST_WOLF_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				// Worked trace: if TryGetText(1729142984u, out empty) reports true and fills empty
				// with some text T, the getter returns T. If it reports false, the getter returns
				// the literal name below, so a missing entry shows up in the UI as its own
				// identifier rather than as blank text.
				get
				{
					// Receives the looked-up text; despite its name it is not an empty-string
					// default. It is read only on the success branch, so whatever TryGetText
					// leaves in it after a failed lookup is ignored.
					string empty;
					// The bool named text is the success flag, not the string. The numeric key is
					// the only link between this property and its table entry, so editing the
					// number points the property at a different entry, or at none, without any
					// compile error.
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1729142984u, out empty);
					// Only the flag decides the branch: a lookup that succeeds but yields an empty
					// string still returns that empty string, not the fallback name.
					if (text)
					{
						return empty;
					}
					// The fallback matches the property name character for character, so a
					// displayed identifier can be searched for and leads straight back to this
					// getter; renaming the property without changing this literal breaks that
					// match.
					return "QUEST_WOLF_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Same lookup-or-name pattern as the property above, with its own key; a failure here
			/// does not affect the neighbouring property, which still makes its own separate
			/// lookup.
			/// </summary>
			public static string QUEST_WOLF_2_10_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string empty;
					// The result is never stored in a field, so code that reads this property
					// repeatedly pays for a TryGetText call on every read.
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2082727999u, out empty);
					if (text)
					{
						return empty;
					}
					// A miss returns this name verbatim; nothing marks it as a fallback, so
					// callers cannot tell a missing entry from table text that happens to equal
					// the name.
					return "QUEST_WOLF_2_10_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3902030916u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_10_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Worked trace for a miss: TryGetText(1811725207u, out empty) returns false, execution
			/// skips the if body, and the caller receives the string
			/// QUEST_WOLF_2_10_QUESTINFODATA_TITLE.
			/// </summary>
			public static string QUEST_WOLF_2_10_QUESTINFODATA_TITLE
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1811725207u, out empty);
					if (text)
					{
						// Returns the table's text exactly as received; no formatting, trimming or
						// casing is applied in the getter.
						return empty;
					}
					return "QUEST_WOLF_2_10_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The 2_11 entries start here. Its action strings run from ACTIONS_0 to ACTIONS_3, and
			/// ACTIONS_0 is the one index in this group with TESTSUCCESSOUTCOME text besides its
			/// DEFAULTOUTCOME text.
			/// </summary>
			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string empty;
					// Worked trace: a successful lookup under 2758068440u returns the stored
					// action text, while a failed one falls through to the literal
					// QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT.
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2758068440u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Journal text and outcome text of the same outcome are separate properties with
			/// separate keys, so a caller showing both makes two independent lookups, and one can
			/// fall back to its name while the other succeeds.
			/// </summary>
			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3124606933u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2305701750u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Pairs with the DEFAULTOUTCOME properties of ACTIONS_0 above, but this getter does
			/// not choose between outcomes; it returns only its own entry, and deciding which
			/// outcome text applies is left to the caller.
			/// </summary>
			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3921075113u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3102169930u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// From ACTIONS_1 onward the group exposes only ACTIONTEXT and DEFAULTOUTCOME strings.
			/// </summary>
			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3579323961u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1020901174u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					// Members are arranged by name, not by key: 201995991u here is smaller than
					// the keys of the properties around it, so the key sequence carries no
					// meaning.
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(201995991u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string empty;
					// Like every getter here, this one has no parameters and no setter, so the key
					// cannot be swapped at run time; another entry needs another property.
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(105612186u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3212162711u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2393257528u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// ACTIONS_3 is the highest action index in the 2_11 group.
			/// </summary>
			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(926867707u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1108456952u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(289551769u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT are distinct entries with distinct keys;
			/// reading one never falls back to the other, only to its own name.
			/// </summary>
			public static string QUEST_WOLF_2_11_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3323078190u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1818390825u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// JOURNALRUMOURTEXT and RUMOURTEXT below are likewise looked up independently, each
			/// under its own key.
			/// </summary>
			public static string QUEST_WOLF_2_11_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2371595328u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(397866853u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Worked trace: TryGetText(3171530264u, out empty) succeeding with a title string
			/// returns that title; failing returns QUEST_WOLF_2_11_QUESTINFODATA_TITLE.
			/// </summary>
			public static string QUEST_WOLF_2_11_QUESTINFODATA_TITLE
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3171530264u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_11_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The 2_12 entries start here; this group runs from ACTIONS_0 to ACTIONS_4, one action
			/// index more than 2_11.
			/// </summary>
			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2847316281u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3988662838u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3169757655u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					// 4076574346u lies above int.MaxValue (2147483647), so any code that copies
					// these keys into a signed 32-bit int would change their value; they must stay
					// unsigned.
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4076574346u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3257669163u, out empty);
					if (text)
					{
						return empty;
					}
					// The literal is a compile-time constant, so returning it on a miss allocates
					// no new string.
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3668571802u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1884957079u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1066051896u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(194860027u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4076218616u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3257313433u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1016115548u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1972512857u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1153607674u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// ACTIONS_4 is the highest action index in the 2_12 group.
			/// </summary>
			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1837371069u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4163774394u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					// Each action index repeats the same trio of ACTIONTEXT,
					// DEFAULTOUTCOME_JOURNALTEXT and DEFAULTOUTCOME_OUTCOMETEXT, each backed by
					// its own key.
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3344869211u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2620264879u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1907638666u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2660462657u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1188670086u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Worked trace: a miss on key 236368025u returns QUEST_WOLF_2_12_QUESTINFODATA_TITLE
			/// to the caller.
			/// </summary>
			public static string QUEST_WOLF_2_12_QUESTINFODATA_TITLE
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(236368025u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_12_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The 2_2 entries come after 2_12 because the members follow the character order of
			/// their names: after the shared QUEST_WOLF_2_ prefix, '1' sorts before '2', so 2_10,
			/// 2_11 and 2_12 all precede 2_2.
			/// </summary>
			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string empty;
					// Worked trace: success under 3940261064u returns the stored text; failure
					// returns QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT.
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3940261064u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1849584581u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1030679398u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// TESTSUCCESSOUTCOME text exists here for ACTIONS_0 only, matching the layout of the
			/// earlier groups.
			/// </summary>
			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1439696793u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(620791610u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(466549289u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4040846118u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3221940935u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1287804810u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1937140359u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1118235176u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2109060331u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4128401896u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3309496713u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// ACTIONS_4 is the highest action index in the 2_2 group, as in 2_12.
			/// </summary>
			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2930315852u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2024696137u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1205790954u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string empty;
					// The lookup goes through Instance on every read, so the text returned is
					// whatever that instance holds at the moment of the call.
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(166234142u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3000583449u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3094447664u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2342985557u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// Worked trace: TryGetText(3277137928u, out empty) failing returns
			/// QUEST_WOLF_2_2_QUESTINFODATA_TITLE; succeeding returns the stored title.
			/// </summary>
			public static string QUEST_WOLF_2_2_QUESTINFODATA_TITLE
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3277137928u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_2_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The 2_3 entries start here, following the same name-ordered layout: ACTIONS_0 with
			/// both outcome kinds, then ACTIONS_1.
			/// </summary>
			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4029508905u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2713640486u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1894735303u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1595196026u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Worked trace: a hit under 776290843u returns the success-outcome text; a miss
			/// returns QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT.
			/// </summary>
			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(776290843u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// ACTIONS_1 here begins with ACTIONTEXT and then its DEFAULTOUTCOME journal entry, as
			/// the action entries of the other groups do.
			/// </summary>
			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string empty;
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(555797130u, out empty);
					if (text)
					{
						return empty;
					}
					return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Same pattern once more: a success flag from TryGetText selects between the table
			/// text and this property's own name.
			/// </summary>
			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string empty;
					// Key 609934727u is tied to this property alone; keeping the key and the
					// fallback name in step is what lets a missing entry be traced back here.
					bool text = MonoBehaviourSingleton<StringTable>.Instance.TryGetText(609934727u, out empty);
					if (text)
					{
						return empty;
					}
					// Reached only when the lookup under 609934727u fails, so this identifier
					// appearing in the UI means that entry could not be found.
					return "QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
		}
	}
}
