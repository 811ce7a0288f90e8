/*
 * Serves a set of localized text entries as static read-only properties of the nested Strings
 * class, each resolving one fixed uint key through the StringTable singleton. Every getter takes
 * the same path: it reads StringTable.Instance, calls TryGetText with its own key, and returns the
 * text found, or its own property name as a literal when the lookup reports failure. No state is
 * held here, and every read repeats the lookup, so the shared singleton and its table are the only
 * data involved. That instance must be reachable before any property is read.
 */
using UnityEngine;


namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Like every property below, this has a getter and no backing field, so nothing is
			/// cached. Each read makes a fresh TryGetText call, and two reads can return different
			/// text if the table's contents change between them.
			/// </summary>
			public static string QUEST_BEAR_2_11_QUESTINFODATA_RUMOURTEXT {
				get {
					// The variable is declared without a value because an out argument must be
					// assigned by the callee. Its content is only returned when TryGetText also
					// returns true; otherwise it is ignored.
					string result;
					// Instance is dereferenced with no null check, so reading this property needs
					// the singleton to exist at that moment. The bool returned by TryGetText alone
					// chooses between the two return statements below.
					if (StringTable.Instance.TryGetText (230350599u, out result))
						return result;
					else
						return "QUEST_BEAR_2_11_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// The numeric key, not the property name, selects the table entry. Renaming the
			/// property or editing the fallback literal leaves the lookup unchanged, and nothing in
			/// this code checks that a key and its name belong together.
			/// </summary>
			public static string QUEST_BEAR_2_11_QUESTINFODATA_TITLE {
				get {
					string result;
					// Trace: if the table has an entry for 1913901178, that text is returned. If
					// not, the caller receives exactly "QUEST_BEAR_2_11_QUESTINFODATA_TITLE", so a
					// missing entry shows on screen as its identifier rather than as an empty
					// string.
					if (StringTable.Instance.TryGetText (1913901178u, out result))
						return result;
					else
						return "QUEST_BEAR_2_11_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Properties are laid out in ordinal string order of their names. Comparing "2_12"
			/// with "2_2", the character '1' sorts before '2', which is why the 2_11 and 2_12
			/// groups come before 2_2. Position has no effect on lookup.
			/// </summary>
			public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					string result;
					// When TryGetText returns true, its out value is returned as is, with no test
					// for null or empty. The name fallback only covers a lookup that reports
					// failure, not one that succeeds with blank text.
					if (StringTable.Instance.TryGetText (1269953371u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Each outcome is split into a JOURNALTEXT and an OUTCOMETEXT property with separate
			/// keys and separate fallbacks. One of the pair can therefore resolve while the other
			/// falls back to its name.
			/// </summary>
			public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1075677272u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (256772089u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Among these properties, TESTSUCCESSOUTCOME entries exist only for action index 0 of
			/// each quest group. Code that asks for the same outcome at another index fails to
			/// compile rather than falling back at run time.
			/// </summary>
			public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (71382444u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					string result;
					// Literals such as 3547444557 exceed int.MaxValue (2147483647), so the u
					// suffix is needed to make them uint. Every key here uses it, and the keys are
					// passed to TryGetText as uint.
					if (StringTable.Instance.TryGetText (3547444557u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// The action index is part of the property name, not a parameter. Getting the text for
			/// a computed index needs a separate mapping from index to property, since no indexer
			/// exists in this class.
			/// </summary>
			public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2091208892u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					// This journal text for action 1 has its own key, 3266938809. It shares no
					// lookup with the action 0 journal text above, so filling one entry in the
					// table does not fill the other.
					if (StringTable.Instance.TryGetText (3266938809u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2448033626u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					string result;
					// Action indices in the 2_12 group run from 0 to 3. Each has an ACTIONTEXT and
					// a DEFAULTOUTCOME pair, making three properties per index beyond index 0.
					if (StringTable.Instance.TryGetText (2912464413u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1163233050u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (344327867u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (3733719934u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (3354494587u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2535589404u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT use unrelated keys, 4132793873 and 330275756.
			/// Neither value is derived from the other here, so each must be present in the table
			/// on its own.
			/// </summary>
			public static string QUEST_BEAR_2_12_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (4132793873u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (330275756u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_12_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					string result;
					// The journal rumour text sits before RUMOURTEXT only because "JOURNAL" sorts
					// before "RUMOUR". The two are independent lookups despite the similar names.
					if (StringTable.Instance.TryGetText (1005989283u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_2_12_QUESTINFODATA_RUMOURTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1021153832u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// TITLE ends each quest group because of the ordinal naming order. Its fallback, like
			/// every other, is the full property name and not a shortened title.
			/// </summary>
			public static string QUEST_BEAR_2_12_QUESTINFODATA_TITLE {
				get {
					string result;
					if (StringTable.Instance.TryGetText (3273706235u, out result))
						return result;
					else
						return "QUEST_BEAR_2_12_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The 2_2 group has action indices 0 through 4, five ACTIONTEXT properties in all.
			/// That is one more than the 2_12 group, so the number of actions varies between groups
			/// and cannot be assumed.
			/// </summary>
			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1810053802u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1631161767u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (812256584u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					string result;
					// Trace for a missing entry: TryGetText(3010284155u, out result) returns
					// false. Whatever result holds is discarded, and the literal name of this
					// property is returned.
					if (StringTable.Instance.TryGetText (3010284155u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					string result;
					// The fallback string repeats the property name character for character. Code
					// that compares the returned text against a name can therefore detect a
					// missing entry, but only by string comparison, since no flag is returned.
					if (StringTable.Instance.TryGetText (2191378972u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2631309323u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (3822423304u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (3003518121u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					string result;
					// Keys do not rise with the property order; 3452564844 here is followed by
					// 1718717545. The lookup never depends on key order, only on the exact value.
					if (StringTable.Instance.TryGetText (3452564844u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1718717545u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (899812362u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (4273820365u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (3909979082u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (3091073899u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
				get {
					string result;
					// Action 4 carries only the ACTIONTEXT and DEFAULTOUTCOME pair, matching every
					// index above 0 in this group.
					if (StringTable.Instance.TryGetText (800108590u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1806273323u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (987368140u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					string result;
					// Each read of this property performs one TryGetText call through the
					// singleton. Reading several quest fields for one screen costs one lookup per
					// property read.
					if (StringTable.Instance.TryGetText (2424627264u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (870376187u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1742806866u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_RUMOURTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2468059831u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_RUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_2_2_QUESTINFODATA_TITLE {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1416920618u, out result))
						return result;
					else
						return "QUEST_BEAR_2_2_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The 2_3 group follows the same suffix layout as 2_2, with actions 0 to 4 and a
			/// test-success pair on index 0 only. Every key differs from its 2_2 counterpart, so
			/// the two groups resolve independently.
			/// </summary>
			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1899301643u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2495217672u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1676312489u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					string result;
					// Test-success journal text and default-outcome journal text for the same
					// action use different keys, 3165783388 and 2495217672. Which one is shown is
					// decided by the caller, not by anything in this getter.
					if (StringTable.Instance.TryGetText (3165783388u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2346878205u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2720557164u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (391511913u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (3867574026u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (3541812685u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2582773450u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1763868267u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
				get {
					string result;
					// A small key such as 68100910 is handled like any other uint. The getter
					// passes it unchanged, and it carries no special meaning in this code.
					if (StringTable.Instance.TryGetText (68100910u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (479067691u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (3955129804u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
				get {
					string result;
					// Same pattern as the other action texts. A failed lookup yields
					// "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT", never null, because the
					// else branch returns a literal.
					if (StringTable.Instance.TryGetText (889356431u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2670329228u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1851424045u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1721813953u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (959624028u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2031674195u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_RUMOURTEXT {
				get {
					string result;
					// The rumour text and the journal rumour text of the 2_3 group resolve through
					// keys 3258863064 and 2031674195, two separate entries.
					if (StringTable.Instance.TryGetText (3258863064u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_RUMOURTEXT";
				}
			}

			public static string QUEST_BEAR_2_3_QUESTINFODATA_TITLE {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2776725675u, out result))
						return result;
					else
						return "QUEST_BEAR_2_3_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// The 2_4 group starts with the same action 0 layout: ACTIONTEXT, a default-outcome
			/// pair and a test-success pair, each with its own key.
			/// </summary>
			public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (1988549484u, out result))
						return result;
					else
						return "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (3359273577u, out result))
						return result;
					else
						return "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2540368394u, out result))
						return result;
					else
						return "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					string result;
					// Like every getter here, this one swallows the failure case by returning its
					// name. Callers get no exception and no bool, and must compare strings if they
					// need to know whether the entry was found.
					if (StringTable.Instance.TryGetText (3321282621u, out result))
						return result;
					else
						return "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2502377438u, out result))
						return result;
					else
						return "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (2809805005u, out result))
						return result;
					else
						return "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					string result;
					// The default-outcome journal text for action 1 of 2_4 resolves key
					// 1255567818. It is independent of the action 0 entries listed above it.
					if (StringTable.Instance.TryGetText (1255567818u, out result))
						return result;
					else
						return "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					string result;
					if (StringTable.Instance.TryGetText (436662635u, out result))
						return result;
					else
						return "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					string result;
					// This ACTIONTEXT for action index 2 is the last property of this class. A
					// failed lookup returns "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT".
					if (StringTable.Instance.TryGetText (3631060526u, out result))
						return result;
					else
						return "QUEST_BEAR_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
		}
	}
}
