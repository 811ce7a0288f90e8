/*
 * Provides one read-only static string property per table entry, with the properties in ascending
 * text order of their names. Each getter asks the StringTable singleton `Instance` for text under
 * a fixed numeric key through `TryGetText`. When that lookup succeeds it returns the text;
 * otherwise it returns its own property name as a string literal. Nothing is stored or cached in
 * these getters, so the only state involved is whatever `Instance` holds, and every read repeats
 * the lookup. Both `StringTable` and the nested `Strings` class are partial, so further
 * declarations can add members to the same types.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
        
		public static partial class Strings {
            /// <summary>
            /// Reading this property looks up key 2093676759. If `TryGetText` returns true, the
            /// found text is returned. If it returns false, the getter returns the string
            /// "ACH_100_042_TITLE". So a missing entry reaches the caller as its identifier, not as
            /// an empty value.
            /// </summary>
            public static string ACH_100_042_TITLE {
				get {
					// The variable needs no initial value: as an out argument, C# requires
					// `TryGetText` to assign it before returning, so it is definitely assigned
					// when read after a true result.
					string text;
					// Only the bool result picks the branch. If `TryGetText` reports success with
					// a null or empty string, that value is returned as is and does not fall back
					// to the name. `Instance` is read on every call, so the singleton must be
					// reachable whenever the property is read.
					if (Instance.TryGetText(2093676759, out text)) {
						return text;
					}
					
					// The name appears as data only in this fallback literal. Lookup uses the
					// number alone, so renaming the property does not change which entry is found.
					// Keep the literal equal to the property name so the name-as-fallback pattern
					// holds.
					return "ACH_100_042_TITLE";
				}
			}
			/// <summary>
			/// For each number from 043 to 049, the DESCRIPTION property sorts just before the
			/// TITLE property. Each has its own key and its own fallback, so one resolving says
			/// nothing about whether the other will.
			/// </summary>
			public static string ACH_100_043_DESCRIPTION {
				get {
					string text;
					if (Instance.TryGetText(1019160314, out text)) {
						return text;
					}
					
					return "ACH_100_043_DESCRIPTION";
				}
			}
			public static string ACH_100_043_TITLE {
				get {
					string text;
					// 3385144728 is above int.MaxValue (2147483647), so in C# this literal has
					// type uint. The key parameter of `TryGetText` must therefore accept values
					// beyond the int range; narrowing it to int would stop keys like this one from
					// compiling.
					if (Instance.TryGetText(3385144728, out text)) {
						return text;
					}
					
					return "ACH_100_043_TITLE";
				}
			}
			public static string ACH_100_044_DESCRIPTION {
				get {
					string text;
					if (Instance.TryGetText(2350788731, out text)) {
						return text;
					}
					
					return "ACH_100_044_DESCRIPTION";
				}
			}
			public static string ACH_100_044_TITLE {
				get {
					string text;
					if (Instance.TryGetText(381645401, out text)) {
						return text;
					}
					
					return "ACH_100_044_TITLE";
				}
			}
			public static string ACH_100_045_DESCRIPTION {
				get {
					string text;
					if (Instance.TryGetText(3682417148, out text)) {
						return text;
					}
					
					return "ACH_100_045_DESCRIPTION";
				}
			}
			public static string ACH_100_045_TITLE {
				get {
					string text;
					if (Instance.TryGetText(1673113370, out text)) {
						return text;
					}
					
					return "ACH_100_045_TITLE";
				}
			}
			public static string ACH_100_046_DESCRIPTION {
				get {
					string text;
					if (Instance.TryGetText(719078269, out text)) {
						return text;
					}
					
					return "ACH_100_046_DESCRIPTION";
				}
			}
			public static string ACH_100_046_TITLE {
				get {
					string text;
					if (Instance.TryGetText(2964581339, out text)) {
						return text;
					}
					
					return "ACH_100_046_TITLE";
				}
			}
			public static string ACH_100_047_DESCRIPTION {
				get {
					string text;
					if (Instance.TryGetText(2050706686, out text)) {
						return text;
					}
					
					return "ACH_100_047_DESCRIPTION";
				}
			}
			public static string ACH_100_047_TITLE {
				get {
					string text;
					if (Instance.TryGetText(4256049308, out text)) {
						return text;
					}
					
					return "ACH_100_047_TITLE";
				}
			}
			public static string ACH_100_048_DESCRIPTION {
				get {
					string text;
					if (Instance.TryGetText(3382335103, out text)) {
						return text;
					}
					
					return "ACH_100_048_DESCRIPTION";
				}
			}
			public static string ACH_100_048_TITLE {
				get {
					string text;
					if (Instance.TryGetText(1252549981, out text)) {
						return text;
					}
					
					return "ACH_100_048_TITLE";
				}
			}
			public static string ACH_100_049_DESCRIPTION {
				get {
					string text;
					if (Instance.TryGetText(418996224, out text)) {
						return text;
					}
					
					return "ACH_100_049_DESCRIPTION";
				}
			}
			public static string ACH_100_049_TITLE {
				get {
					string text;
					if (Instance.TryGetText(2544017950, out text)) {
						return text;
					}
					
					return "ACH_100_049_TITLE";
				}
			}
			/// <summary>
			/// Same two-path getter with its own key. It sits after ACH_100_049_TITLE because,
			/// where the names first differ, a digit sorts before a letter.
			/// </summary>
			public static string ACH_PS4_PLAT_DESCRIPTION {
				get {
					string text;
					if (Instance.TryGetText(2637646426, out text)) {
						return text;
					}
					
					return "ACH_PS4_PLAT_DESCRIPTION";
				}
			}
			public static string ACH_PS4_PLAT_TITLE {
				get {
					string text;
					if (Instance.TryGetText(4047393016, out text)) {
						return text;
					}
					
					return "ACH_PS4_PLAT_TITLE";
				}
			}
			/// <summary>
			/// ACT1 names follow every ACH name because the third character, T, comes after H.
			/// Within ACT1_00, OPENINGSEQUENCE comes before QUESTSPAWNEDSEQUENCE because O comes
			/// before Q.
			/// </summary>
			public static string ACT1_00_OPENINGSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT {
				get {
					string text;
					if (Instance.TryGetText(2513571885, out text)) {
						return text;
					}
					
					return "ACT1_00_OPENINGSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			/// <summary>
			/// The CUSTOMCONTROLLERTEXT and TEXT variants of this element are two separate
			/// properties, with keys 1107060340 and 418065781 and separate fallbacks. Nothing here
			/// links them, so a caller that wants one to stand in for the other must handle that
			/// itself.
			/// </summary>
			public static string ACT1_00_QUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_CUSTOMCONTROLLERTEXT {
				get {
					string text;
					if (Instance.TryGetText(1107060340, out text)) {
						return text;
					}
					
					return "ACT1_00_QUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_CUSTOMCONTROLLERTEXT";
				}
			}
			public static string ACT1_00_QUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT {
				get {
					string text;
					if (Instance.TryGetText(418065781, out text)) {
						return text;
					}
					
					return "ACT1_00_QUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT1_00_QUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(1448721598, out text)) {
						return text;
					}
					
					return "ACT1_00_QUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT1_00_QUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(2780350015, out text)) {
						return text;
					}
					
					return "ACT1_00_QUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}
			/// <summary>
			/// The element index is part of the name only. The getter computes nothing from the 0,
			/// 1, 2 run, so each element's text comes solely from its own literal key.
			/// </summary>
			public static string ACT1_00_QUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(4111978432, out text)) {
						return text;
					}
					
					return "ACT1_00_QUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
				}
			}
			public static string ACT1_00_QUESTSPAWNEDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT {
				get {
					string text;
					if (Instance.TryGetText(549241985, out text)) {
						return text;
					}
					
					return "ACT1_00_QUESTSPAWNEDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}

			/// <summary>
			/// The ACT1_01 getters do not depend on the ACT1_00 ones. To add an entry, copy a whole
			/// getter, give it the table's key for that entry, and set the fallback literal to the
			/// new property name.
			/// </summary>
			public static string ACT1_01_FIRSTPLAINSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(345370058, out text)) {
						return text;
					}
					
					return "ACT1_01_FIRSTPLAINSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT1_01_FIRSTPLAINSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT {
				get {
					string text;
					if (Instance.TryGetText(344103821, out text)) {
						return text;
					}
					
					return "ACT1_01_FIRSTPLAINSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}

			/// <summary>
			/// The CUSTOMCONTROLLERTEXT variant precedes the TEXT variant because, after the shared
			/// PROMPT_ prefix, C sorts before T. Place new variants by the same text order.
			/// </summary>
			public static string ACT1_02_DEPLETEACTIONPOINTSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_CUSTOMCONTROLLERTEXT {
				get {
					string text;
					if (Instance.TryGetText(502085881, out text)) {
						return text;
					}
					
					return "ACT1_02_DEPLETEACTIONPOINTSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_CUSTOMCONTROLLERTEXT";
				}
			}
			public static string ACT1_02_DEPLETEACTIONPOINTSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(165254650, out text)) {
						return text;
					}
					
					return "ACT1_02_DEPLETEACTIONPOINTSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT1_02_DEPLETEACTIONPOINTSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT {
				get {
					string text;
					if (Instance.TryGetText(3602832317, out text)) {
						return text;
					}
					
					return "ACT1_02_DEPLETEACTIONPOINTSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}

			/// <summary>
			/// Nothing remembers the result of a read. Two reads of this property perform two
			/// lookups through `Instance`, so a caller that uses the text repeatedly can keep the
			/// returned string itself.
			/// </summary>
			public static string ACT1_03_STARTSECONDTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(2412354160, out text)) {
						return text;
					}
					
					return "ACT1_03_STARTSECONDTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT1_03_STARTSECONDTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(3743982577, out text)) {
						return text;
					}
					
					return "ACT1_03_STARTSECONDTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}

			public static string ACT1_04_QUESTDESCRIPTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(2498107508, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTDESCRIPTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT1_04_QUESTDESCRIPTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(3829735925, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTDESCRIPTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}

			public static string ACT1_04_QUESTRESOLUTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(3666416580, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTRESOLUTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT1_04_QUESTRESOLUTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(703077701, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTRESOLUTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}
			public static string ACT1_04_QUESTRESOLUTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(2034706118, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTRESOLUTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
				}
			}

			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(1205670990, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(2537299407, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}
			/// <summary>
			/// Names are in text order, not numeric order, so element 10 sits between elements 1
			/// and 2. When adding elements, place them by the same text comparison rather than by
			/// their number.
			/// </summary>
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_10_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(2741404479, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_10_PROMPT_TEXT";
				}
			}
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(3868927824, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
				}
			}
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(905588945, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT";
				}
			}
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(2237217362, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT";
				}
			}
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(3568845779, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT";
				}
			}
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_6_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(605506900, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_6_PROMPT_TEXT";
				}
			}
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_7_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(1937135317, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_7_PROMPT_TEXT";
				}
			}
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_8_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(3268763734, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_8_PROMPT_TEXT";
				}
			}

			/// <summary>
			/// The QUESTTESTTOKEN run follows QUESTTESTACTION because the names first differ at T
			/// versus A. Its getters repeat the key-then-fallback pattern and share nothing beyond
			/// `Instance`.
			/// </summary>
			public static string ACT1_04_QUESTTESTTOKENSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(2831468497, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTTESTTOKENSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT1_04_QUESTTESTTOKENSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(4163096914, out text)) {
						return text;
					}
					
					return "ACT1_04_QUESTTESTTOKENSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}

			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT {
				get {
					string text;
					if (Instance.TryGetText(3673064678, out text)) {
						return text;
					}
					
					return "ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(4142623119, out text)) {
						return text;
					}
					
					return "ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(1179284240, out text)) {
						return text;
					}
					
					return "ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}
			/// <summary>
			/// Here element 2 of this run has both a CUSTOMCONTROLLERTEXT and a TEXT property,
			/// while elements 0 and 1 have only TEXT. Code that picks a variant by element index
			/// cannot rely on the controller variant existing for every index.
			/// </summary>
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_CUSTOMCONTROLLERTEXT {
				get {
					string text;
					if (Instance.TryGetText(3343740304, out text)) {
						return text;
					}
					
					return "ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_CUSTOMCONTROLLERTEXT";
				}
			}
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(2510912657, out text)) {
						return text;
					}
					
					return "ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
				}
			}
			/// <summary>
			/// The PROLOGUEADVISOR entries for this step run from index 0 to 6, each with its own
			/// key. The indexes are not derived from anything, so renumbering means editing both
			/// the property name and its fallback literal to match.
			/// </summary>
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT {
				get {
					string text;
					if (Instance.TryGetText(3641340370, out text)) {
						return text;
					}
					
					return "ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
				}
			}
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT {
				get {
					string text;
					if (Instance.TryGetText(678001491, out text)) {
						return text;
					}
					
					return "ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
				}
			}
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT {
				get {
					string text;
					if (Instance.TryGetText(2009629908, out text)) {
						return text;
					}
					
					return "ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT";
				}
			}
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT {
				get {
					string text;
					if (Instance.TryGetText(3341258325, out text)) {
						return text;
					}
					
					return "ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT";
				}
			}
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_4_ADVICE_TEXT {
				get {
					string text;
					if (Instance.TryGetText(377919446, out text)) {
						return text;
					}
					
					return "ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_4_ADVICE_TEXT";
				}
			}
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_5_ADVICE_TEXT {
				get {
					string text;
					if (Instance.TryGetText(1709547863, out text)) {
						return text;
					}
					
					return "ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_5_ADVICE_TEXT";
				}
			}
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_6_ADVICE_TEXT {
				get {
					string text;
					if (Instance.TryGetText(3041176280, out text)) {
						return text;
					}
					
					return "ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_6_ADVICE_TEXT";
				}
			}

			/// <summary>
			/// Digits inside a name, as in DAY2, have no meaning to the code. The getter uses the
			/// whole name only as fallback text and never parses it.
			/// </summary>
			public static string ACT1_06_DAY2STARTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(3495129054, out text)) {
						return text;
					}
					
					return "ACT1_06_DAY2STARTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT1_06_DAY2STARTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(531790175, out text)) {
						return text;
					}
					
					return "ACT1_06_DAY2STARTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}
			/// <summary>
			/// This name ends in QUESTDESCRIPTION_TEXT rather than PROMPT_TEXT or ADVICE_TEXT, but
			/// the getter has the same shape. The suffix carries no behaviour in this code.
			/// </summary>
			public static string ACT1_06_DAY2STARTSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT {
				get {
					string text;
					if (Instance.TryGetText(1835471011, out text)) {
						return text;
					}
					
					return "ACT1_06_DAY2STARTSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT";
				}
			}

			/// <summary>
			/// A run can hold a single element, as here. If key 2555420734 is not found, the caller
			/// gets the string
			/// "ACT1_10_STARTCOMBATCOMMSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT".
			/// </summary>
			public static string ACT1_10_STARTCOMBATCOMMSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(2555420734, out text)) {
						return text;
					}
					
					return "ACT1_10_STARTCOMBATCOMMSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}

			/// <summary>
			/// The SHOWFIGHTDICE elements 0 to 6 each map to one fixed key. Their relative order is
			/// text order, which matches numeric order here because every index is a single digit.
			/// </summary>
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(3538597028, out text)) {
						return text;
					}
					
					return "ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
				}
			}
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(575258149, out text)) {
						return text;
					}
					
					return "ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
				}
			}
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(1906886566, out text)) {
						return text;
					}
					
					return "ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
				}
			}
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(3238514983, out text)) {
						return text;
					}
					
					return "ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT";
				}
			}
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(275176104, out text)) {
						return text;
					}
					
					return "ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT";
				}
			}
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(1606804521, out text)) {
						return text;
					}
					
					return "ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT";
				}
			}
			/// <summary>
			/// Like every getter here, this one assigns nothing and changes no field. Reading it
			/// has no effect in this code beyond the call to `TryGetText`.
			/// </summary>
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_6_PROMPT_TEXT {
				get {
					string text;
					if (Instance.TryGetText(2938432938, out text)) {
						return text;
					}
					
					// When key 2938432938 is not found, this returns
					// "ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_6_PROMPT_TEXT",
					// exactly the property's own name.
					return "ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_6_PROMPT_TEXT";
				}
			}
                
        }
    }
}
