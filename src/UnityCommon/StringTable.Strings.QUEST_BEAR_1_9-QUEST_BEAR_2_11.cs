/*
 * Provides read-only static string properties whose getters fetch display text from the
 * StringTable singleton by a fixed numeric key. Each getter calls TryGetText on
 * MonoBehaviourSingleton<StringTable>.Instance with its own key and returns the text it produced
 * when the call reports success. When the call reports failure, the getter returns a literal that
 * spells out its own property name, so a missing entry shows up as that name instead of text. The
 * getters keep no state and cache nothing. Each read performs a fresh lookup, and all shared data
 * lives in the StringTable instance.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Each property in this class pairs one fixed numeric key with one fallback literal.
			/// The key selects the entry that TryGetText looks up, and the literal, spelled exactly
			/// like the property name, is returned when no entry comes back.
			/// </summary>
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				// Only a getter is declared and the property is static, so callers read it as
				// Strings followed by the name, without holding a StringTable reference, and
				// nothing can assign to it.
				get
				{
					// No initializer is needed. Passed as an out argument, str must be assigned by
					// TryGetText before the call returns, and the compiler enforces that before
					// either branch reads it.
					string str;
					// 2263838593 exceeds int.MaxValue (2147483647), so C# types this literal as
					// uint, while a key such as 1444933410 below is an int literal. TryGetText
					// must accept both, through its parameter type or an implicit conversion,
					// since the same call shape takes either.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2263838593, out str))
						return str;
					// Reached only when TryGetText returns false. The literal is a compile-time
					// constant, so every miss hands back the same interned string instead of
					// building a new one.
					return "QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// Each read costs one access to Instance plus one TryGetText call. Nothing is cached,
			/// so a caller reading this property inside a loop repeats the lookup on every pass.
			/// </summary>
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					// Only the boolean result decides the branch. If TryGetText reports success
					// but leaves str empty or null, that value is returned as it is and the name
					// fallback is not used.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1444933410, out str))
						return str;
					return "QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Because the value is recomputed on every read, a caller that copies it into a field
			/// keeps the text as it was at that moment and will not see later changes in the table.
			/// </summary>
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string str;
					// Instance is dereferenced with no null check, so reading any of these
					// properties requires MonoBehaviourSingleton<StringTable>.Instance to resolve
					// to an object at that point.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(554425873, out str))
						return str;
					return "QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					// The key is a literal, not computed from the property name, so the link
					// between this name and 921837326 exists only in this call. Changing either
					// one leaves the other as it was.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(921837326, out str))
						return str;
					return "QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(102932143, out str))
						return str;
					return "QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Each group ends with ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT,
			/// RUMOURTEXT and TITLE. These follow every ACTIONS_ member because the names are
			/// sorted as text and E, J, R and T come after A.
			/// </summary>
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2659418374, out str))
						return str;
					return "QUEST_BEAR_1_9_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3088460033, out str))
						return str;
					return "QUEST_BEAR_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_1_9_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2720969496, out str))
						return str;
					return "QUEST_BEAR_1_9_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_1_9_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1517453629, out str))
						return str;
					return "QUEST_BEAR_1_9_QUESTINFODATA_RUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_1_9_QUESTINFODATA_TITLE
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3281631472, out str))
						return str;
					return "QUEST_BEAR_1_9_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Order is by text, not by number. The 2_1 group is followed by 2_10 and 2_11, not by
			/// 2_2, so a group's place in the class says nothing about its numeric neighbour.
			/// </summary>
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1720805961, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Within each ACTIONS_n entry the DEFAULTOUTCOME pair has a JOURNALTEXT and an
			/// OUTCOMETEXT property with separate keys. The two texts are therefore looked up
			/// independently, and one can be found while the other falls back.
			/// </summary>
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(767105862, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4243167975, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// In the 2_1 group only ACTIONS_0 carries TESTSUCCESSOUTCOME properties. ACTIONS_1
			/// through ACTIONS_4 have just ACTIONTEXT and the DEFAULTOUTCOME pair, which gives this
			/// group 22 properties.
			/// </summary>
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2854784922, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2035879739, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2542061482, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2958367399, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					// 2139462216 sits just below int.MaxValue (2147483647), so this literal is an
					// int, while the key 2958367399 just above is a uint. Both reach TryGetText
					// through the identical call.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2139462216, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3363317003, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(854661640, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(35756457, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string str;
					// 4184572524 is close to uint.MaxValue (4294967295) but still fits, so it
					// needs no suffix. A literal beyond 4294967295 would be typed long, and the
					// call would then depend on TryGetText accepting a long.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4184572524, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3045923177, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2227017994, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// ACTIONS_4 is the highest action index in the 2_1 group, so that group holds five
			/// action entries numbered 0 to 4.
			/// </summary>
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(710860749, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(942217418, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(123312235, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Seeing the text QUEST_BEAR_2_1_QUESTINFODATA_ENCOUNTERTEXT at run time means key
			/// 3127440575 was not found, because that exact string is produced only by the fallback
			/// below.
			/// </summary>
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3127440575, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(781128346, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1453939537, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1677256598, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_RUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_2_1_QUESTINFODATA_TITLE
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(57115561, out str))
						return str;
					return "QUEST_BEAR_2_1_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The 2_10 group repeats the 2_1 layout member for member: ACTIONS_0 with both outcome
			/// pairs, ACTIONS_1 to ACTIONS_4 with the default pair only, then the five non-action
			/// entries, each with its own key.
			/// </summary>
			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1091457689, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					// Keys do not follow the names' order. 3642532758 here is followed by
					// 2823627575 and then 4055351274, so no key range can be inferred from a
					// property's position in the class.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3642532758, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2823627575, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4055351274, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3236446091, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1912713210, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1538826999, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(719921816, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2733968731, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					// On success str is returned untouched. Whatever text the table stores for
					// 3730088536 reaches the caller without trimming, formatting or case change in
					// this code.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3730088536, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2911183353, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3555224252, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1626382777, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(807477594, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(81512477, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3817644314, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2998739131, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1243453199, out str))
						return str;
					// The fallback is written out rather than produced with nameof, so renaming
					// this property would leave the returned fallback text as it is, still
					// spelling the old name.
					return "QUEST_BEAR_2_10_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(151780074, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(428254625, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3734514662, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_RUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_2_10_QUESTINFODATA_TITLE
			{
				get
				{
					string str;
					// 554096121 and the 1_9 ACTIONS_1_ACTIONTEXT key 554425873 share their leading
					// digits but are different values. No two getters in this class pass the same
					// key, so each name maps to its own entry.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(554096121, out str))
						return str;
					return "QUEST_BEAR_2_10_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The 2_11 group opens with the same ACTIONS_0 layout as 2_1 and 2_10, including the
			/// TESTSUCCESSOUTCOME pair after the DEFAULTOUTCOME pair.
			/// </summary>
			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1180705530, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(211621367, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3687683480, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4210850507, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					// ACTIONS_0 in this group uses four separate outcome keys: 211621367,
					// 3687683480, 4210850507 and this 3391945324. The table can therefore supply a
					// default text without a success text, and only the absent one falls back to
					// its name.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3391945324, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2001961051, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2402882904, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1583977721, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2823216572, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(299177145, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3775239258, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3644472093, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2490438682, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1671533499, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(170760318, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(386732923, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3862795036, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string str;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(540639888, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string str;
					// Like the other getters, this one reads and writes no field of Strings, so
					// properties can be read in any order and repeatedly. Any side effect would
					// come only from Instance or TryGetText.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(241027915, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_11_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string str;
					// 717121954 is below int.MaxValue, so it is an int literal. str is local to
					// this getter, so reads of different properties never share a result variable
					// in this code, and any sharing would be inside TryGetText.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(717121954, out str))
						return str;
					return "QUEST_BEAR_2_11_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

		}
	}
}
