/*
 * Supplies read-only static properties that turn fixed numeric keys into display text for a run of
 * quest entries, by asking the shared StringTable instance for each key through TryGetText. Every
 * getter runs the same two steps: look the key up, then return the text that was found or, when
 * the lookup reports failure, a literal that matches the property's own name. No getter stores
 * anything, so each read repeats the lookup against whatever StringTable.Instance holds at that
 * moment. The properties sit in the nested static partial class Strings, so callers reach them as
 * StringTable.Strings plus the property name and need no instance of their own.
 */
namespace RaldeRa.UnityCommon
{
public partial class StringTable : MonoBehaviourSingleton<StringTable>
{
	public static partial class Strings {
		/// <summary>
		/// Every property below follows the same pattern. Here the key 1409497900u goes to
		/// TryGetText, and if that call returns true the text it wrote into result is returned.
		/// Otherwise the getter returns its own property name as a plain string, so a missing entry
		/// shows up on screen as the key name rather than as null or an empty string.
		/// </summary>
		public static string QUEST_RAT_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT {
			// There is only a getter and no setter, so the returned text can change only through
			// what StringTable.Instance answers, never by assigning to this property.
			get {
				// result starts unassigned. The out parameter means TryGetText must assign it
				// before returning, and the code reads it only on the true branch.
				string result;
				// Only the bool return value picks the branch. If TryGetText returns true but
				// writes an empty string into result, that empty string is returned and the name
				// fallback is not used.
				if (StringTable.Instance.TryGetText(1409497900u, out result))
					return result;
				// This literal is spelled exactly like the property. If the property is renamed
				// and this literal is not, a lookup miss would still display the old name.
				return "QUEST_RAT_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
			}
		}
		/// <summary>
		/// This getter differs from its neighbours only in its key, 2657221923u, and its fallback
		/// literal. Because the getters share no helper, any change to the lookup-or-name behaviour
		/// has to be repeated in every property by hand.
		/// </summary>
		public static string QUEST_RAT_1_7_QUESTINFODATA_JOURNALRUMOURTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2657221923u, out result))
					return result;
				return "QUEST_RAT_1_7_QUESTINFODATA_JOURNALRUMOURTEXT";
			}
		}
		/// <summary>
		/// RUMOURTEXT and JOURNALRUMOURTEXT use different keys (280744360u here, 2657221923u
		/// above), so their texts are looked up and can be edited separately. When one is missing,
		/// it falls back to its own name and not to the other text.
		/// </summary>
		public static string QUEST_RAT_1_7_QUESTINFODATA_RUMOURTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(280744360u, out result))
					return result;
				return "QUEST_RAT_1_7_QUESTINFODATA_RUMOURTEXT";
			}
		}
		/// <summary>
		/// Within each quest the getters run alphabetically by name: the ACTIONS_ entries first,
		/// then ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and finally
		/// TITLE, as with this one.
		/// </summary>
		public static string QUEST_RAT_1_7_QUESTINFODATA_TITLE {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3149486715u, out result))
					return result;
				return "QUEST_RAT_1_7_QUESTINFODATA_TITLE";
			}
		}
		/// <summary>
		/// The QUEST_RAT_1_8 getters start here, thirteen in all. Action 0 has ACTIONTEXT plus
		/// JOURNALTEXT and OUTCOMETEXT for both a DEFAULTOUTCOME and a TESTSUCCESSOUTCOME. Action 1
		/// further down has only ACTIONTEXT and the DEFAULTOUTCOME pair.
		/// </summary>
		public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2438423356u, out result))
					return result;
				return "QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
			}
		}
		/// <summary>
		/// Each outcome has two separately keyed texts, JOURNALTEXT here (3124795961u) and
		/// OUTCOMETEXT just below (2305890778u). Either one can resolve while the other falls back
		/// to its name.
		/// </summary>
		public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3124795961u, out result))
					return result;
				return "QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2305890778u, out result))
					return result;
				return "QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// The TESTSUCCESSOUTCOME text has its own key, separate from the DEFAULTOUTCOME text of
		/// the same action. On a miss it returns this literal name and does not reuse the default
		/// outcome's text.
		/// </summary>
		public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(460083213u, out result))
					return result;
				return "QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3936145326u, out result))
					return result;
				return "QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// Action 1 of this quest has no TESTSUCCESSOUTCOME getters in this file, so the only
		/// outcome texts for it are the two DEFAULTOUTCOME properties that follow.
		/// </summary>
		public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3259678877u, out result))
					return result;
				return "QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
			}
		}
		public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1021090202u, out result))
					return result;
				return "QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(202185019u, out result))
					return result;
				return "QUEST_RAT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// No two getters in this file pass the same key. If a getter is copied to add an entry and
		/// its key is left unchanged, two properties would return the same text while each kept its
		/// own fallback name.
		/// </summary>
		public static string QUEST_RAT_1_8_QUESTINFODATA_ENCOUNTERTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2657184018u, out result))
					return result;
				return "QUEST_RAT_1_8_QUESTINFODATA_ENCOUNTERTEXT";
			}
		}
		public static string QUEST_RAT_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1498745741u, out result))
					return result;
				return "QUEST_RAT_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
			}
		}
		/// <summary>
		/// The lookup happens on every read, so code that reads this property twice around a change
		/// to the StringTable contents can get two different strings.
		/// </summary>
		public static string QUEST_RAT_1_8_QUESTINFODATA_JOURNALRUMOURTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2946089252u, out result))
					return result;
				return "QUEST_RAT_1_8_QUESTINFODATA_JOURNALRUMOURTEXT";
			}
		}
		public static string QUEST_RAT_1_8_QUESTINFODATA_RUMOURTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1071547593u, out result))
					return result;
				return "QUEST_RAT_1_8_QUESTINFODATA_RUMOURTEXT";
			}
		}
		public static string QUEST_RAT_1_8_QUESTINFODATA_TITLE {
			get {
				string result;
				if (StringTable.Instance.TryGetText(214324476u, out result))
					return result;
				return "QUEST_RAT_1_8_QUESTINFODATA_TITLE";
			}
		}
		/// <summary>
		/// The QUEST_RAT_1_9 getters have the same thirteen-member shape as QUEST_RAT_1_8. Action 0
		/// has both outcome kinds, action 1 has only the default pair, and the five quest-level
		/// texts follow.
		/// </summary>
		public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2527671197u, out result))
					return result;
				return "QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
			}
		}
		public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3988851866u, out result))
					return result;
				return "QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3169946683u, out result))
					return result;
				return "QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// On a successful lookup the key 615582446u yields the stored text. On a failed one, the
		/// caller gets the forty-odd character name literal below, which is an ordinary string
		/// value and not an error signal.
		/// </summary>
		public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(615582446u, out result))
					return result;
				return "QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(4091644559u, out result))
					return result;
				return "QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// Action indexes appear only inside the property names. Nothing in these getters parses or
		/// checks the number, so ACTIONS_1 is matched purely through its key 3348926718u.
		/// </summary>
		public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3348926718u, out result))
					return result;
				return "QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
			}
		}
		public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1885146107u, out result))
					return result;
				return "QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1066240924u, out result))
					return result;
				return "QUEST_RAT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT just below are two separate entries with
		/// different keys. A text present for one says nothing about whether the other resolves.
		/// </summary>
		public static string QUEST_RAT_1_9_QUESTINFODATA_ENCOUNTERTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1954370707u, out result))
					return result;
				return "QUEST_RAT_1_9_QUESTINFODATA_ENCOUNTERTEXT";
			}
		}
		public static string QUEST_RAT_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1587993582u, out result))
					return result;
				return "QUEST_RAT_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT";
			}
		}
		public static string QUEST_RAT_1_9_QUESTINFODATA_JOURNALRUMOURTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3234956581u, out result))
					return result;
				return "QUEST_RAT_1_9_QUESTINFODATA_JOURNALRUMOURTEXT";
			}
		}
		/// <summary>
		/// A caller cannot tell from the return value alone whether the lookup hit or missed. The
		/// only sign of a miss is that the returned string equals the property name.
		/// </summary>
		public static string QUEST_RAT_1_9_QUESTINFODATA_RUMOURTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1862350826u, out result))
					return result;
				return "QUEST_RAT_1_9_QUESTINFODATA_RUMOURTEXT";
			}
		}
		public static string QUEST_RAT_1_9_QUESTINFODATA_TITLE {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1574129533u, out result))
					return result;
				return "QUEST_RAT_1_9_QUESTINFODATA_TITLE";
			}
		}
		/// <summary>
		/// The QUEST_RAT_2_1 getters start here, nineteen in all. Actions 0 through 3 each have
		/// ACTIONTEXT and a DEFAULTOUTCOME pair, and only action 0 also has the two
		/// TESTSUCCESSOUTCOME texts.
		/// </summary>
		public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(220339510u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
			}
		}
		public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1730414643u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(911509460u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// As in the earlier quests, only action 0 carries TESTSUCCESSOUTCOME texts. Actions 1, 2
		/// and 3 below stop at the DEFAULTOUTCOME pair.
		/// </summary>
		public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1206528775u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(387623592u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
			}
		}
		public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1041595031u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
			}
		}
		public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3921676180u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3102770997u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// ACTIONS_2 repeats the three-getter shape of ACTIONS_1 (ACTIONTEXT, DEFAULTOUTCOME
		/// JOURNALTEXT and OUTCOMETEXT), each with its own distinct key.
		/// </summary>
		public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1862850552u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
			}
		}
		public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1817970421u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(999065238u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// ACTIONS_3 is the highest action index for QUEST_RAT_2_1 in this file, and its three
		/// getters end the action list before ENCOUNTERTEXT.
		/// </summary>
		public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2684106073u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
			}
		}
		public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(4009231958u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3190326775u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// The five quest-level getters for QUEST_RAT_2_1 start here and follow the same order as
		/// in the earlier quests.
		/// </summary>
		public static string QUEST_RAT_2_1_QUESTINFODATA_ENCOUNTERTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2422392908u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_ENCOUNTERTEXT";
			}
		}
		public static string QUEST_RAT_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3575629191u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
			}
		}
		public static string QUEST_RAT_2_1_QUESTINFODATA_JOURNALRUMOURTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1967926622u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_JOURNALRUMOURTEXT";
			}
		}
		public static string QUEST_RAT_2_1_QUESTINFODATA_RUMOURTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2022153795u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_RUMOURTEXT";
			}
		}
		/// <summary>
		/// After this title, QUEST_RAT_2_10 follows QUEST_RAT_2_1 directly. The quest number exists
		/// only in the names, and no getter compares or parses it.
		/// </summary>
		public static string QUEST_RAT_2_1_QUESTINFODATA_TITLE {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2644580918u, out result))
					return result;
				return "QUEST_RAT_2_1_QUESTINFODATA_TITLE";
			}
		}
		/// <summary>
		/// The QUEST_RAT_2_10 getters start here, twenty-two in all. Actions 0 through 4 each have
		/// ACTIONTEXT and a DEFAULTOUTCOME pair, and only action 0 has TESTSUCCESSOUTCOME texts.
		/// </summary>
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3115672358u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1071984163u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(253078980u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// The TESTSUCCESSOUTCOME JOURNALTEXT for this quest uses key 1202505975u, which is
		/// distinct from the 1206528775u used for the same slot in QUEST_RAT_2_1. Each quest's
		/// entries resolve independently.
		/// </summary>
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1202505975u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(383600792u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3936927879u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3263245700u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2444340517u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// The ACTIONS_2 getters keep the ACTIONTEXT, JOURNALTEXT, OUTCOMETEXT order used by every
		/// action that has only a default outcome.
		/// </summary>
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(463216104u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1159539941u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(340634758u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1284471625u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3350801478u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2531896295u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// ACTIONS_4 is the highest action index for QUEST_RAT_2_10 in this file, which gives this
		/// quest five actions against four for QUEST_RAT_2_1.
		/// </summary>
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2105727146u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1247095719u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(428190536u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// The quest-level texts for QUEST_RAT_2_10 start here, after all five actions, following
		/// the alphabetical order described above.
		/// </summary>
		public static string QUEST_RAT_2_10_QUESTINFODATA_ENCOUNTERTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3746683964u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_ENCOUNTERTEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2175994743u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_JOURNALRUMOURTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(209959246u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_JOURNALRUMOURTEXT";
			}
		}
		public static string QUEST_RAT_2_10_QUESTINFODATA_RUMOURTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(2231220275u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_RUMOURTEXT";
			}
		}
		/// <summary>
		/// The title key 41106982u is smaller than most keys here, but each getter only passes its
		/// value on unchanged, and nothing depends on its size.
		/// </summary>
		public static string QUEST_RAT_2_10_QUESTINFODATA_TITLE {
			get {
				string result;
				if (StringTable.Instance.TryGetText(41106982u, out result))
					return result;
				return "QUEST_RAT_2_10_QUESTINFODATA_TITLE";
			}
		}
		/// <summary>
		/// The QUEST_RAT_2_11 getters start with action 0 and follow the same per-action order,
		/// ACTIONTEXT and then the DEFAULTOUTCOME pair.
		/// </summary>
		public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(3204920199u, out result))
					return result;
				return "QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
			}
		}
		public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1936040068u, out result))
					return result;
				return "QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
			}
		}
		public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1117134885u, out result))
					return result;
				return "QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
			}
		}
		/// <summary>
		/// The last getter in the class uses key 1358005208u and, like every other one, returns its
		/// own name when TryGetText reports no entry.
		/// </summary>
		public static string QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
			get {
				string result;
				if (StringTable.Instance.TryGetText(1358005208u, out result))
					return result;
				return "QUEST_RAT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
			}
		}
	}
}
}
