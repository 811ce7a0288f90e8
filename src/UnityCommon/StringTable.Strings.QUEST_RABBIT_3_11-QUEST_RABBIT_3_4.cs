/*
 * Provides read-only static string properties on the nested Strings class. Each one asks the
 * shared StringTable instance for the text stored under one fixed numeric key. Every getter passes
 * its key to TryGetText and returns the text reported on success. On a miss it returns a literal
 * equal to the property's own name, so an absent entry shows on screen as the identifier rather
 * than as nothing. Nothing is stored here: every read goes back to the singleton instance, so a
 * result reflects what the table holds at that moment. Members are ordered by plain character
 * comparison of their names, which is why quests 3_11 and 3_12 come before 3_2.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using Object = UnityEngine.Object;
using System.Xml.Serialization;

namespace RaldeRa.UnityCommon {
	public partial class StringTable : MonoBehaviourSingleton<StringTable> {
		public static partial class Strings {
			/// <summary>
			/// Outcome text for the default result of action 4 of quest 3_11. Among the 3_11
			/// members shown, it is the only one carrying an action index; the others cover
			/// encounter, journal, rumour and title text.
			/// </summary>
			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
				// The getter keeps no cache. Two reads in a row make two separate TryGetText
				// calls, so code that reads these properties inside a loop repeats the lookup on
				// every pass.
				get {
					// The local is declared without a value. Because it is passed as an out
					// argument, TryGetText has to assign it on every path, and the getter reads it
					// only when that call returns true.
					string value;
					// The literal 3513602551 is larger than int.MaxValue (2147483647), so C# gives
					// it the type uint. TryGetText's key parameter must therefore accept a uint or
					// a wider type; narrowing that parameter to int would stop this line from
					// compiling.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3513602551, out value ) ) {
						// On success the text is handed back exactly as TryGetText produced it,
						// with no formatting, trimming or further check applied by this getter.
						return value;
					}
					// On a miss the getter yields its own name. For example, if key 3513602551 is
					// not found, callers receive
					// "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT". The
					// literal must change together with the property name, or the fallback and the
					// identifier will disagree.
					return "QUEST_RABBIT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// Encounter text of quest 3_11, fetched under key 92994507 with the same
			/// lookup-then-fallback steps as the property above.
			/// </summary>
			public static string QUEST_RABBIT_3_11_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					string value;
					// 92994507 fits in an int, so the compiler converts it implicitly to the key
					// parameter's type. Small and large keys in this class are passed to the same
					// method without any cast.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 92994507, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_11_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			/// <summary>
			/// Journal version of the 3_11 encounter text, kept as a separate entry under its own
			/// key 1062810662, so it can differ from the plain encounter text.
			/// </summary>
			public static string QUEST_RABBIT_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1062810662, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			/// <summary>
			/// Journal version of the 3_11 rumour text. In name order, JOURNALENCOUNTERTEXT sorts
			/// before JOURNALRUMOURTEXT because 'E' comes before 'R'.
			/// </summary>
			public static string QUEST_RABBIT_3_11_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3796895837, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_11_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			/// <summary>
			/// Rumour text of quest 3_11, looked up under key 855992866.
			/// </summary>
			public static string QUEST_RABBIT_3_11_QUESTINFODATA_RUMOURTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 855992866, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_11_QUESTINFODATA_RUMOURTEXT";
				}
			}
			/// <summary>
			/// Title of quest 3_11, the last 3_11 member, since TITLE sorts after RUMOURTEXT ('T'
			/// after 'R').
			/// </summary>
			public static string QUEST_RABBIT_3_11_QUESTINFODATA_TITLE {
				get {
					string value;
					// 3240705717 is also above int.MaxValue and so is a uint literal, like the key
					// in the first property.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3240705717, out value ) ) {
						return value;
					}
					// If the title key is absent, the player-facing title becomes the identifier
					// "QUEST_RABBIT_3_11_QUESTINFODATA_TITLE", which makes the gap easy to spot.
					return "QUEST_RABBIT_3_11_QUESTINFODATA_TITLE";
				}
			}
			/// <summary>
			/// Quest 3_12 begins here. Its members run through actions 0 to 4, then ENCOUNTERTEXT,
			/// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE. Quests 3_2 and 3_3
			/// below use the same set of names.
			/// </summary>
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					string value;
					// Instance is fetched anew on every read, so these properties depend on the
					// singleton being available whenever a caller reads them.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2091736118, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}
			/// <summary>
			/// Journal text written for the default outcome of action 3_12/0. For each action,
			/// JOURNALTEXT sorts before OUTCOMETEXT.
			/// </summary>
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 726484787, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4202546900, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// In quest 3_12, only action 0 has test-success outcome texts beside its default ones.
			/// Actions 1 to 4 carry only an action text plus default journal and outcome texts.
			/// Quests 3_2 and 3_3 follow the same pattern.
			/// </summary>
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1822091783, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}
			/// <summary>
			/// Outcome text for the test-success branch of action 0. It sits after the
			/// DEFAULTOUTCOME entries because 'T' sorts after 'D'.
			/// </summary>
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1003186600, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// Action text for action 1 of quest 3_12. This entry has no test-success variants.
			/// </summary>
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2912991639, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2917746324, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2098841141, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					string value;
					// 3734247160 exceeds int.MaxValue, so it is another uint literal passed
					// straight to TryGetText.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3734247160, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 814040565, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					// 4290102678 is just under uint.MaxValue (4294967295), a gap of 4864617, so it
					// still fits a uint. A key above 4294967295 would be typed long and would need
					// a wider parameter.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4290102678, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 260535385, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3005302102, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2186396919, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1081790906, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 901596343, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 82691160, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// Encounter text of quest 3_12, the first non-action member of that quest, since
			/// ENCOUNTERTEXT sorts after ACTIONS ('E' after 'A').
			/// </summary>
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3685148492, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1152058503, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4085763166, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_RUMOURTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1646796099, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_RUMOURTEXT";
				}
			}
			/// <summary>
			/// Title of quest 3_12, closing that quest's block before quest 3_2 begins.
			/// </summary>
			public static string QUEST_RABBIT_3_12_QUESTINFODATA_TITLE {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 305543478, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_12_QUESTINFODATA_TITLE";
				}
			}
			/// <summary>
			/// Quest 3_2 begins here. Comparing names character by character after
			/// "QUEST_RABBIT_3_", '1' (0x31) is smaller than '2' (0x32), so 3_11 and 3_12 come
			/// before 3_2 in the ordering used here.
			/// </summary>
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1314354213, out value ) ) {
						return value;
					}
					// As elsewhere, the fallback literal repeats the property name exactly, so
					// text that is missing for quest 3_2 action 0 is shown as this identifier.
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3182386466, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2363481283, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// Journal text for the test-success outcome of action 3_2/0, one of the two
			/// test-success entries in quest 3_2.
			/// </summary>
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3974389622, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3155484439, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2135609734, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1078680707, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 259775524, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// Action text for action 2 of quest 3_2, looked up under key 2956865255, which is a
			/// uint literal.
			/// </summary>
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2956865255, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3269942244, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2451037061, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3778120776, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1166236485, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 347331302, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 304409001, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3357498022, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2538592839, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// Encounter text of quest 3_2. Its journal counterpart follows directly, under a
			/// different key.
			/// </summary>
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 849255963, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 374676598, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3658240685, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_RUMOURTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 795061874, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_2_QUESTINFODATA_RUMOURTEXT";
				}
			}
			public static string QUEST_RABBIT_3_2_QUESTINFODATA_TITLE {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2368180485, out value ) ) {
						return value;
					}
					// Worked case: when TryGetText(2368180485, out value) returns false, this
					// getter returns "QUEST_RABBIT_3_2_QUESTINFODATA_TITLE", and the value written
					// to the out parameter is ignored.
					return "QUEST_RABBIT_3_2_QUESTINFODATA_TITLE";
				}
			}
			/// <summary>
			/// Quest 3_3 begins here, with the same member layout as quests 3_12 and 3_2.
			/// </summary>
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1403602054, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4046442371, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3227537188, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// Test-success journal text for action 0 of quest 3_3. Key 4129888855 is another uint
			/// literal.
			/// </summary>
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4129888855, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3310983672, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2224857575, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1942736612, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1123831429, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3046113096, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4133998149, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3315092966, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// Action text for action 3 of quest 3_3. Its two default-outcome texts follow
			/// directly.
			/// </summary>
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3867368617, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 2030292390, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1211387207, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 393656842, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 4221553927, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3402648744, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			/// <summary>
			/// Encounter text of quest 3_3, looked up under key 146442652. Because it fits in an
			/// int, it is converted implicitly.
			/// </summary>
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 146442652, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 463924439, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3947108014, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_RUMOURTEXT {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1585865107, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_RUMOURTEXT";
				}
			}
			/// <summary>
			/// Title of quest 3_3. If its key is absent, the fallback is
			/// "QUEST_RABBIT_3_3_QUESTINFODATA_TITLE".
			/// </summary>
			public static string QUEST_RABBIT_3_3_QUESTINFODATA_TITLE {
				get {
					string value;
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 3727985542, out value ) ) {
						return value;
					}
					return "QUEST_RABBIT_3_3_QUESTINFODATA_TITLE";
				}
			}
			/// <summary>
			/// Action text for action 0 of quest 3_4. It is the only 3_4 member shown and the last
			/// property in the class, because '4' sorts after '3'.
			/// </summary>
			public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					string value;
					// Same lookup as every other getter here, using key 1492849895, which fits in
					// an int.
					if( MonoBehaviourSingleton<StringTable>.Instance.TryGetText( 1492849895, out value ) ) {
						return value;
					}
					// On a miss, callers get the literal
					// "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT" instead of localized
					// action text.
					return "QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}
		}
	}
}
