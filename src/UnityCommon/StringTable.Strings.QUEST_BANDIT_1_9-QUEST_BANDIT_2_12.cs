/*
 * Exposes localized quest text as static string properties. Each property asks the StringTable
 * singleton's TryGetText for one fixed numeric key and returns the text it finds. If the lookup
 * reports failure, the getter returns its own property name as a literal, so a missing entry shows
 * as a readable key rather than a null. Nothing is cached: every read goes back to the singleton,
 * so the result follows whatever the table holds at that moment. The table instance must therefore
 * be reachable before any property is read. The properties share no state beyond that singleton,
 * so they can be read in any order.
 */
using RaldeRa.UnityCommon;
using UnityEngine;
using UnityEngine.Assertions;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
		public static partial class Strings
		{
			/// <summary>
			/// Strings is a nested partial static class, so the compiler merges these members with
			/// every other Strings part declared inside StringTable. Each property name must be
			/// unique across all of those parts, or the build fails. This first getter belongs to
			/// quest 1_9 and covers the outcome text of its action 0 test-success path.
			/// </summary>
			public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				// Trace of the getter: TryGetText(444184890u, out value) is called on the current
				// Instance. If it returns true, value is returned exactly as written, with no
				// check for null or empty text. If it returns false, the literal
				// "QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT" is
				// returned. The getter has no null check on Instance of its own.
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(444184890u, out value)) { return value; } return "QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
			}

			/// <summary>
			/// Actions are indexed from 0. The entries for one action stay together: the ACTIONTEXT
			/// first, then that action's outcome texts. Here action 1 of quest 1_9 has only
			/// default-outcome entries and no test-success ones.
			/// </summary>
			public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				// The numeric key and the fallback literal are written separately in each getter,
				// and nothing links them. Renaming the property leaves the key untouched, and
				// changing the key leaves the literal untouched. Both must be edited by hand when
				// an entry moves.
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2321230889u, out value)) { return value; } return "QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
			}

			/// <summary>
			/// Journal and outcome texts for the same outcome use separate keys. One can therefore
			/// be present in the table while the other is absent, and each falls back to its own
			/// name independently.
			/// </summary>
			public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2240453926u, out value)) { return value; } return "QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
			}

			/// <summary>
			/// With the key 1421548743u missing from the table, this getter yields its name string.
			/// Its journal sibling above can still return real text at the same time.
			/// </summary>
			public static string QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1421548743u, out value)) { return value; } return "QUEST_BANDIT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
			}

			/// <summary>
			/// After the per-action entries come the quest-level texts: encounter, journal
			/// encounter, journal rumour, rumour and title. Each is a single lookup with no action
			/// index.
			/// </summary>
			public static string QUEST_BANDIT_1_9_QUESTINFODATA_ENCOUNTERTEXT
			{
				// Same lookup-then-fallback shape as every other getter. Reading this property
				// twice calls TryGetText twice, because no result is stored between reads.
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(531167774u, out value)) { return value; } return "QUEST_BANDIT_1_9_QUESTINFODATA_ENCOUNTERTEXT"; }
			}

			/// <summary>
			/// The journal variant of the encounter text has its own key, 560297753u. It is not
			/// built from the encounter text above.
			/// </summary>
			public static string QUEST_BANDIT_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(560297753u, out value)) { return value; } return "QUEST_BANDIT_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
			}

			/// <summary>
			/// Rumour texts also come in a journal and a non-journal form, each with its own key
			/// and its own fallback.
			/// </summary>
			public static string QUEST_BANDIT_1_9_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3172661296u, out value)) { return value; } return "QUEST_BANDIT_1_9_QUESTINFODATA_JOURNALRUMOURTEXT"; }
			}

			/// <summary>
			/// If the table is reloaded with different content between two reads, this property
			/// returns the new text on the second read. The getter reads Instance fresh every time.
			/// </summary>
			public static string QUEST_BANDIT_1_9_QUESTINFODATA_RUMOURTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(703385941u, out value)) { return value; } return "QUEST_BANDIT_1_9_QUESTINFODATA_RUMOURTEXT"; }
			}

			/// <summary>
			/// The title is the last quest 1_9 entry among these properties. The next group starts
			/// over at action 0 for quest 2_1.
			/// </summary>
			public static string QUEST_BANDIT_1_9_QUESTINFODATA_TITLE
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3770915336u, out value)) { return value; } return "QUEST_BANDIT_1_9_QUESTINFODATA_TITLE"; }
			}

			/// <summary>
			/// Quest 2_1 lists actions 0 through 4, which is five actions. Each action has an
			/// action text and a default outcome with journal and outcome texts.
			/// </summary>
			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				// Key 3487610977u is above int.MaxValue (2147483647). The keys therefore have to
				// stay unsigned 32-bit values and cannot be stored as int without overflowing.
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3487610977u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
			}

			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2085722462u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1266817279u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
			}

			/// <summary>
			/// Here only action 0 carries TESTSUCCESSOUTCOME texts, placed after its DEFAULTOUTCOME
			/// pair. A caller that wants the test-success text must read these properties
			/// explicitly, because nothing here chooses between outcomes.
			/// </summary>
			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1854036402u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1035131219u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
			}

			/// <summary>
			/// Action 1 of quest 2_1 has no test-success entries, so only its action text and
			/// default-outcome pair exist as properties.
			/// </summary>
			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				// Keys carry no order or range meaning. 13899202u sits between much larger keys,
				// and any uint value works as long as each entry's key is distinct. If two getters
				// shared a key, both would return the same text.
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(13899202u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
			}

			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4276983999u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3458078816u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
			}

			/// <summary>
			/// Action 2 repeats the same three-entry pattern: action text, default journal text and
			/// default outcome text.
			/// </summary>
			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(835154723u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; }
			}

			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2173278240u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1354373057u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
			}

			/// <summary>
			/// Action 3 follows the same pattern, with its own three keys.
			/// </summary>
			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1656410244u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; }
			}

			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(69572481u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3545634594u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
			}

			/// <summary>
			/// Action 4 is the highest action index for quest 2_1 among these properties.
			/// </summary>
			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2477665765u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT"; }
			}

			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2260834018u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1441928835u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT"; }
			}

			/// <summary>
			/// Quest-level texts for 2_1 follow its actions, in the same order as for quest 1_9.
			/// </summary>
			public static string QUEST_BANDIT_2_1_QUESTINFODATA_ENCOUNTERTEXT
			{
				// A failed lookup for 999189975u returns
				// "QUEST_BANDIT_2_1_QUESTINFODATA_ENCOUNTERTEXT". Callers comparing the result
				// against that name can tell when the table has no entry.
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(999189975u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_ENCOUNTERTEXT"; }
			}

			public static string QUEST_BANDIT_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2547933362u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
			}

			/// <summary>
			/// Journal rumour text for quest 2_1, with its own key. There is no shared state with
			/// the rumour text below.
			/// </summary>
			public static string QUEST_BANDIT_2_1_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1905631337u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_JOURNALRUMOURTEXT"; }
			}

			public static string QUEST_BANDIT_2_1_QUESTINFODATA_RUMOURTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(863188910u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_RUMOURTEXT"; }
			}

			/// <summary>
			/// Title of quest 2_1. A quest with no table entry for this key shows the property name
			/// as its title.
			/// </summary>
			public static string QUEST_BANDIT_2_1_QUESTINFODATA_TITLE
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(546399425u, out value)) { return value; } return "QUEST_BANDIT_2_1_QUESTINFODATA_TITLE"; }
			}

			/// <summary>
			/// The properties are not in numeric quest order: 2_10 follows 2_1 directly. Because
			/// each getter is independent, position in the class has no effect on lookups.
			/// </summary>
			public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3561448369u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
			}

			public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4207207598u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3388302415u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
			}

			/// <summary>
			/// Quest 2_10 has three actions, 0 through 2, and as before only action 0 has
			/// test-success journal and outcome texts.
			/// </summary>
			public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1095421186u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(276516003u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
			}

			public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(87736594u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
			}

			public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2103501839u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1284596656u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
			}

			public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(908992115u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; }
			}

			public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				// Key 4294763376u is within 204000 of uint.MaxValue (4294967295). This shows the
				// keys spread across the full unsigned 32-bit range.
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4294763376u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3475858193u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
			}

			/// <summary>
			/// Quest-level texts for 2_10 use the same five kinds of entry as the earlier quests,
			/// each with its own fallback literal.
			/// </summary>
			public static string QUEST_BANDIT_2_10_QUESTINFODATA_ENCOUNTERTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4025627431u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_ENCOUNTERTEXT"; }
			}

			public static string QUEST_BANDIT_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2621770754u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
			}

			public static string QUEST_BANDIT_2_10_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2449182137u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_JOURNALRUMOURTEXT"; }
			}

			public static string QUEST_BANDIT_2_10_QUESTINFODATA_RUMOURTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2640084734u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_RUMOURTEXT"; }
			}

			/// <summary>
			/// Title of quest 2_10. It closes the group before quest 2_11's action entries begin.
			/// </summary>
			public static string QUEST_BANDIT_2_10_QUESTINFODATA_TITLE
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3815561745u, out value)) { return value; } return "QUEST_BANDIT_2_10_QUESTINFODATA_TITLE"; }
			}

			/// <summary>
			/// Quest 2_11 has four actions, 0 through 3, laid out in the same action-text, journal,
			/// outcome sequence.
			/// </summary>
			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3650696210u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(776296207u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4252358320u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
			}

			/// <summary>
			/// The test-success journal text again exists only for action 0 of this quest.
			/// </summary>
			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1250920419u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(432015236u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(176984435u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2967557744u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2148652561u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(998239956u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(863851985u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(44946802u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1819495477u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3055113522u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2236208339u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT"; }
			}

			/// <summary>
			/// Encounter and rumour texts for quest 2_11 follow its action 3 entries.
			/// </summary>
			public static string QUEST_BANDIT_2_11_QUESTINFODATA_ENCOUNTERTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3322814120u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_ENCOUNTERTEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2711018595u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2738049466u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_JOURNALRUMOURTEXT"; }
			}

			public static string QUEST_BANDIT_2_11_QUESTINFODATA_RUMOURTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3430887967u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_RUMOURTEXT"; }
			}

			/// <summary>
			/// Title of quest 2_11. If the table lacks 880399506u, the title falls back to
			/// "QUEST_BANDIT_2_11_QUESTINFODATA_TITLE".
			/// </summary>
			public static string QUEST_BANDIT_2_11_QUESTINFODATA_TITLE
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(880399506u, out value)) { return value; } return "QUEST_BANDIT_2_11_QUESTINFODATA_TITLE"; }
			}

			/// <summary>
			/// Quest 2_12 starts with action 0, which has both default and test-success outcome
			/// texts.
			/// </summary>
			public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3739944051u, out value)) { return value; } return "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT"; }
			}

			public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1640352112u, out value)) { return value; } return "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(821446929u, out value)) { return value; } return "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT"; }
			}

			/// <summary>
			/// The test-success journal and outcome texts of action 0 use separate keys,
			/// 1406419652u and 587514469u. Either can fall back while the other resolves.
			/// </summary>
			public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1406419652u, out value)) { return value; } return "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT"; }
			}

			public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(587514469u, out value)) { return value; } return "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"; }
			}

			/// <summary>
			/// Action 1 of quest 2_12 starts here, with its action text.
			/// </summary>
			public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(266232276u, out value)) { return value; } return "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT"; }
			}

			public static string QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				// Last property of this Strings part. It is a default-outcome journal text using
				// key 3831613649u, with the usual name-string fallback when the lookup fails.
				get { string value; if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3831613649u, out value)) { return value; } return "QUEST_BANDIT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT"; }
			}
		}
	}
}
