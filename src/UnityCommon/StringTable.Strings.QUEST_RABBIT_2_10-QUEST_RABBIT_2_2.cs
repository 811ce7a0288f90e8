/*
 * Exposes read-only static string properties on the nested Strings class, and every one of them
 * follows the same pattern: it passes a fixed numeric key to StringTable.Instance.TryGetText. When
 * that call returns true, the text it wrote to its out argument is returned. Otherwise the getter
 * returns a literal spelling out the property's own name, so a failed lookup shows a recognisable
 * key name instead of nothing. The getters hold no state and cache nothing, so every read goes
 * back to the singleton. The only order the code needs is that StringTable.Instance be usable
 * whenever a property is read, because each getter dereferences it directly.
 */
namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// A table used to encapsulate all of the string
	/// values that can be displayed to the player.
	/// </summary>
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		/// <summary>
		/// Type-safe wrapper types for each string.
		/// </summary>
		public static partial class Strings
		{
			/// <summary>
			/// Both the key and the fallback literal are written out in the getter body, and
			/// neither is derived from the property name. Renaming the property therefore changes
			/// neither, and the literal must be edited by hand if it should keep matching the name.
			/// </summary>
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				// Nothing is kept between reads. Every access calls TryGetText again and returns
				// whatever it gives at that moment, so a caller that needs the text repeatedly
				// pays for one lookup per read.
				get
				{
					// Left unassigned because C# requires TryGetText to assign an out argument
					// before it returns. The variable is therefore defined on both branches, even
					// though only the success branch reads it.
					string value;
					// The lookup depends only on the literal 1087609092, and the property name
					// plays no part in it. Two properties given the same key would therefore
					// return the same table text.
					if (StringTable.Instance.TryGetText(
						1087609092, out value))
					{
						// The table's text is passed through exactly as written into value, with
						// no null, empty or formatting check in this getter.
						return value;
					}

					// Reached only when TryGetText returns false. For example, with no entry for
					// 1087609092, a caller displays
					// QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT,
					// which points straight at this property.
					return "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}
			/// <summary>
			/// Same lookup-then-fallback shape as the property above, but with key 268703909. Each
			/// key stays paired with its own literal, so a failed lookup can be traced to exactly
			/// one property.
			/// </summary>
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						268703909, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;
					// 3775404052 is larger than int.MaxValue (2147483647), so C# types the literal
					// as uint. The call compiles only because TryGetText's key parameter accepts
					// uint values, and narrowing that parameter to int would stop keys like this
					// one from converting.
					if (StringTable.Instance.TryGetText(
						3775404052, out value))
					{
						return value;
					}

					// On a failed lookup, the name literal appears where player text would be;
					// here that is QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT for key
					// 3775404052.
					return "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}
			/// <summary>
			/// Every DEFAULTOUTCOME here comes as a JOURNALTEXT and OUTCOMETEXT pair with separate
			/// keys. The two texts are looked up independently, so one can resolve while the other
			/// falls back to its name.
			/// </summary>
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2226126609, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					// Key 1407221426 differs from the 2226126609 used by the JOURNALTEXT sibling
					// above. Swapping the two literals would silently show each text in the
					// other's place, since nothing checks that a key fits its property.
					if (StringTable.Instance.TryGetText(
						1407221426, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// Within a quest group, the properties are ordered by name, so ACTIONS_2 follows every
			/// ACTIONS_1 entry. Placement in the class has no effect on which entry a getter reads.
			/// </summary>
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						301692277, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						122420850, out value))
					{
						return value;
					}

					// For example, if key 122420850 is missing, the getter returns
					// QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT, the
					// same string that names this property.
					return "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3598482963, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string value;
					// Each getter fetches StringTable.Instance at the moment of the call rather
					// than holding a reference. A read therefore uses whichever instance the
					// singleton exposes at that time.
					if (StringTable.Instance.TryGetText(
						1122947798, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2313682387, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1494777204, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// ENCOUNTERTEXT comes after all ACTIONS_ entries because 'E' sorts after 'A'. The
			/// ordering follows names only.
			/// </summary>
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3390064745, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_10_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			/// <summary>
			/// JOURNALENCOUNTERTEXT uses key 2014470916, not the 3390064745 of ENCOUNTERTEXT above,
			/// so the two are separate table entries. Filling in one does not supply the other.
			/// </summary>
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2014470916, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3418780667, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_10_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			/// <summary>
			/// RUMOURTEXT and JOURNALRUMOURTEXT are likewise separate entries, with keys 768002944
			/// and 3418780667, and each falls back to its own name.
			/// </summary>
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						768002944, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_10_QUESTINFODATA_RUMOURTEXT";
				}
			}
			public static string QUEST_RABBIT_2_10_QUESTINFODATA_TITLE
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2704461139, out value))
					{
						return value;
					}

					// Last fallback of the 2_10 group; like the others, it returns a fixed literal
					// and never null.
					return "QUEST_RABBIT_2_10_QUESTINFODATA_TITLE";
				}
			}
			/// <summary>
			/// The 2_11 group repeats the 2_10 layout, property for property, with a fresh key for
			/// each. Within ACTIONS_0, ACTIONTEXT sorts ahead of DEFAULTOUTCOME and
			/// TESTSUCCESSOUTCOME.
			/// </summary>
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3043396372, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						898920977, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						80015794, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// In every quest group shown here, only ACTIONS_0 has TESTSUCCESSOUTCOME properties,
			/// while the other actions have just DEFAULTOUTCOME ones.
			/// </summary>
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1243108325, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						424203142, out value))
					{
						return value;
					}

					// For example, if TryGetText returns false for 424203142, the caller receives
					// QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT.
					return "QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3864651893, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3090182514, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					// 2271277331 also exceeds int.MaxValue, so it too relies on TryGetText taking
					// a key type that holds uint values.
					if (StringTable.Instance.TryGetText(
						2271277331, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						390940118, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						986476755, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						167571572, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1212195639, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3177738292, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2358833109, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// 2_11's ENCOUNTERTEXT follows its ACTIONS_3 entries, just as in the 2_10 group.
			/// </summary>
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2687251434, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2103718757, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3707647996, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1558806177, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_11_QUESTINFODATA_RUMOURTEXT";
				}
			}
			public static string QUEST_RABBIT_2_11_QUESTINFODATA_TITLE
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						4064266196, out value))
					{
						return value;
					}

					// Last fallback of the 2_11 group, returned only when key 4064266196 is not
					// found.
					return "QUEST_RABBIT_2_11_QUESTINFODATA_TITLE";
				}
			}
			/// <summary>
			/// Start of the 2_12 group, laid out the same way as 2_11. Adding an entry means
			/// writing another property with its own key and matching literal, since nothing here
			/// builds names or keys from indexes.
			/// </summary>
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3132644213, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1762976882, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						944071699, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1398607558, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						579702375, out value))
					{
						// A successful lookup returns the table's text unchanged, even if the
						// table stored an empty string for key 579702375.
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3953899734, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3954238419, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3135333236, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						480187959, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1850532660, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1031627477, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1301443480, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						4041794197, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			/// <summary>
			/// Each property here is a separate getter with its own body, so changing the fallback
			/// behaviour means editing every one of them, not a shared helper.
			/// </summary>
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3222889014, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1984438123, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2192966598, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3996515325, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2349609410, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_RUMOURTEXT";
				}
			}
			/// <summary>
			/// Last entry of the 2_12 group; a missing key 1129103957 yields
			/// QUEST_RABBIT_2_12_QUESTINFODATA_TITLE.
			/// </summary>
			public static string QUEST_RABBIT_2_12_QUESTINFODATA_TITLE
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1129103957, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_12_QUESTINFODATA_TITLE";
				}
			}
			/// <summary>
			/// The 2_2 group comes after 2_10, 2_11 and 2_12 because ordinal comparison at the
			/// character after "2_" puts '1' ahead of '2'.
			/// </summary>
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2907703172, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2823343745, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2004438562, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// The 2_2 group does have a TESTSUCCESSOUTCOME pair on ACTIONS_0, with keys 2139449429
			/// and 1320544246.
			/// </summary>
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2139449429, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1320544246, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						3728958693, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						719637986, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						4195700099, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						255246918, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2910899523, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2091994340, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1076502439, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						807193764, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						4283255877, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// Unlike the 2_10, 2_11 and 2_12 groups, the 2_2 group continues to an ACTIONS_4
			/// entry. It follows the same three-property pattern of ACTIONTEXT plus a
			/// DEFAULTOUTCOME pair.
			/// </summary>
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1897757960, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						2998455301, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					// 2179550118 is another key above int.MaxValue; the lookup itself is identical
					// to the smaller keys.
					if (StringTable.Instance.TryGetText(
						2179550118, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// ENCOUNTERTEXT follows ACTIONS_4 here, keeping the name order used throughout the
			/// class.
			/// </summary>
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(
						1708772954, out value))
					{
						return value;
					}

					return "QUEST_RABBIT_2_2_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			public static string QUEST_RABBIT_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;
					// Looked up on every read like the rest; a missing key 1968025557 yields the
					// literal below.
					if (StringTable.Instance.TryGetText(
						1968025557, out value))
					{
						return value;
					}

					// Last fallback in the class. Like every other getter, it returns its name
					// literal rather than null when TryGetText returns false.
					return "QUEST_RABBIT_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
		}
	}
}
