/*
 * Exposes quest text for the QUEST_WOLF_3_1 and QUEST_WOLF_3_10 to QUEST_WOLF_3_12 entries as
 * static read-only string properties on the nested Strings class. Each getter asks the StringTable
 * singleton, reached through Instance, to look up one fixed numeric key with TryGetText, and
 * returns the text it finds. When the lookup reports failure, the getter returns its own property
 * name as a literal, so a missing entry shows up as a readable name rather than as null or an
 * empty string. Nothing is cached, and the getters share no state except the singleton, so every
 * read repeats the lookup.
 */
namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			#region QUEST_WOLF_3
			#region QUEST_WOLF_3_1
			/// <summary>
			/// Each getter pairs one fixed key with one fallback literal, and only the key chooses
			/// which text comes back. If a property is renamed without its literal, a failed lookup
			/// shows the old name. Callers that still use the old property name stop compiling.
			/// </summary>
			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				// Only a getter is declared, so text can be read through these properties but
				// never assigned. Any change to the text has to go through StringTable itself.
				get
				{
					// Needs no initial value because C# makes TryGetText assign this out argument
					// before it returns, whether it reports success or not. On the failure path
					// that value is discarded.
					string outputString;
					// Worked trace: if TryGetText(1432127175, ...) returns true, the found text is
					// handed back unchanged. If it returns false, the getter returns the verbatim
					// literal QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT,
					// which is exactly the property's own name.
					if (Instance.TryGetText(1432127175, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// The outcome text and journal text of the same action sit under separate keys
			/// (613221992 here, 1432127175 above). Either can be found while the other falls back
			/// to its name.
			/// </summary>
			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					// The lookup runs on every read because nothing stores the result. A caller
					// reading this in a loop repeats Instance.TryGetText each time, and whatever
					// TryGetText returns on the next read is what the caller gets.
					if (Instance.TryGetText(613221992, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// An action text and its default outcome entries are grouped only by their names, and
			/// the code links them in no other way. A caller that shows them together has to read
			/// each property separately.
			/// </summary>
			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(426463531, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					// The key 3623388712 is above 2147483647, the largest int, so the key
					// parameter of TryGetText cannot be an int. Any key added later must fit the
					// type that parameter takes.
					if (Instance.TryGetText(3623388712, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					// 2804483529 is also beyond the int range. Written without a suffix, C# gives
					// this literal the type uint, and the call binds only because the parameter
					// accepts that type.
					if (Instance.TryGetText(2804483529, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// From here on, the per-quest entries after the action list (encounter, journal
			/// encounter, journal rumour, rumour, title) keep the same shape: a fixed key, a
			/// lookup, and a name fallback.
			/// </summary>
			public static string QUEST_WOLF_3_1_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string outputString;
					// The code never derives a key from a name, so 9530462 and every other literal
					// must match the stored key exactly. A wrong digit either finds some other
					// entry's text or, when TryGetText returns false, yields the fallback name.
					// The getter itself raises no error in either case.
					if (Instance.TryGetText(9530462, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_1_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(1317986649, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// Journal rumour text and rumour text are two entries with distinct keys (3849489008
			/// and 3743443861). The two can carry different wording, or be missing independently of
			/// each other.
			/// </summary>
			public static string QUEST_WOLF_3_1_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3849489008, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_1_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_WOLF_3_1_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3743443861, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_1_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// The title is looked up with 981322824. When that lookup fails, the title falls back
			/// to QUEST_WOLF_3_1_QUESTINFODATA_TITLE, which then appears wherever a caller displays
			/// it.
			/// </summary>
			public static string QUEST_WOLF_3_1_QUESTINFODATA_TITLE
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(981322824, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_1_QUESTINFODATA_TITLE";
				}
			}
			#endregion

			#region QUEST_WOLF_3_10
			/// <summary>
			/// Regions follow the text order of the quest names, which places QUEST_WOLF_3_10
			/// directly after QUEST_WOLF_3_1 and ahead of QUEST_WOLF_3_11. Search by name rather
			/// than by expected numeric order.
			/// </summary>
			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(1627912504, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(1224058933, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(405153750, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 0 carries a second outcome pair, TESTSUCCESSOUTCOME, next to the default
			/// pair. These getters only return text, so choosing between the success text and the
			/// default text is left to the caller.
			/// </summary>
			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					// 4189060105 exceeds the int limit as well. Like the other large keys, it
					// relies on TryGetText accepting values above 2147483647.
					if (Instance.TryGetText(4189060105, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3370154922, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// From action 1 onward this quest has only default outcomes. Each action index from 1
			/// to 4 therefore contributes exactly three getters: action text, default journal text
			/// and default outcome text.
			/// </summary>
			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2449168025, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3415320470, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2596415287, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3270423546, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(1311614711, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(492709528, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(4091679067, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3502876248, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2683971065, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 4 is the highest action index in this region. The fallback literals keep the
			/// index in the name, so a missing entry still shows which action it belongs to.
			/// </summary>
			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(617967292, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(1399170489, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(580265306, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// The encounter text for QUEST_WOLF_3_10 uses key 1431634574. A failed lookup returns
			/// the literal name, never an empty string, so a caller can compare against the name to
			/// detect a missing entry.
			/// </summary>
			public static string QUEST_WOLF_3_10_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(1431634574, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(688234889, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2171975840, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_WOLF_3_10_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3199217605, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// If 988164728 is found, the stored title is returned. Otherwise the getter returns
			/// the string QUEST_WOLF_3_10_QUESTINFODATA_TITLE, which differs from the 3_1 fallback
			/// only by the extra 0.
			/// </summary>
			public static string QUEST_WOLF_3_10_QUESTINFODATA_TITLE
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(988164728, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_10_QUESTINFODATA_TITLE";
				}
			}
			#endregion

			#region QUEST_WOLF_3_11
			/// <summary>
			/// QUEST_WOLF_3_11 repeats the layout of QUEST_WOLF_3_10 entry for entry, each under
			/// its own key. Action 0 has default and test-success outcomes, actions 1 to 4 have
			/// default outcomes, and then come the encounter, journal, rumour and title texts.
			/// </summary>
			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(1717160345, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2088114838, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(1269209655, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					// 49592042 is one of the shorter keys. Key length carries no meaning in this
					// code, which passes each literal to TryGetText unchanged.
					if (Instance.TryGetText(49592042, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3525654155, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2538415866, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					// 4279376375 is among the largest keys here, yet it still fits an unsigned
					// 32-bit value, so C# types the literal as uint.
					if (Instance.TryGetText(4279376375, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3460471192, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3359671387, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2175670616, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(1356765433, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(4180926908, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(71964857, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3548026970, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(707215133, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2263226394, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(1444321211, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// The encounter text for QUEST_WOLF_3_11 resolves through 728821263. As elsewhere,
			/// only the numeric key reaches TryGetText, and the name appears only in the fallback.
			/// </summary>
			public static string QUEST_WOLF_3_11_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(728821263, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(777482730, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2460843169, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_WOLF_3_11_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3990020838, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// The title lookup uses 2347969785. If it fails, the caller gets
			/// QUEST_WOLF_3_11_QUESTINFODATA_TITLE back instead of any stored text.
			/// </summary>
			public static string QUEST_WOLF_3_11_QUESTINFODATA_TITLE
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2347969785, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_11_QUESTINFODATA_TITLE";
				}
			}
			#endregion

			#region QUEST_WOLF_3_12
			/// <summary>
			/// QUEST_WOLF_3_12 uses the same action layout as 3_10 and 3_11: action 0 has both
			/// outcome pairs, and actions 1 to 4 have default outcomes only.
			/// </summary>
			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(1806408186, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2952170743, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2133265560, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					// For the test-success journal text of action 0, a hit on key 205091275
					// returns the stored text, and a miss returns the property name.
					if (Instance.TryGetText(205091275, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3681153388, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2627663707, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(848464984, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					// Key 29559801 is passed as it stands. If this key is edited without the
					// matching change in what TryGetText searches, the getter returns its name
					// instead of text.
					if (Instance.TryGetText(29559801, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3448919228, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3039726521, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2220821338, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(4270174749, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(936020762, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(117115579, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(796462974, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(3127282299, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2308377116, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// The encounter text for QUEST_WOLF_3_12 is looked up with 26007952, and the journal
			/// entries follow it under their own keys.
			/// </summary>
			public static string QUEST_WOLF_3_12_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(26007952, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_WOLF_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(866730571, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// This is the last getter in the file: a read looks up 2749710498 and falls back to
			/// QUEST_WOLF_3_12_QUESTINFODATA_JOURNALRUMOURTEXT. After it, the inner QUEST_WOLF_3_12
			/// region and the outer QUEST_WOLF_3 region both close.
			/// </summary>
			public static string QUEST_WOLF_3_12_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string outputString;
					if (Instance.TryGetText(2749710498, out outputString))
						return outputString;
					else
						return @"QUEST_WOLF_3_12_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			#endregion
			#endregion
		}
	}
}
