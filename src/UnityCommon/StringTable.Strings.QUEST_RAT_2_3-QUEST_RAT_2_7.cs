/*
 * Exposes quest text as static read-only properties on the nested Strings class, each tied to one
 * fixed unsigned-integer key. Every getter passes its key to TryGetText on the StringTable
 * singleton. If that call reports success, the getter returns the text it produced; otherwise it
 * returns a literal identical to the property's own name. Nothing is cached here, so each read
 * depends on whatever MonoBehaviourSingleton<StringTable>.Instance yields at that moment.
 * Properties appear in ordinal order of their names: by quest identifier, then action index and
 * outcome kind, then quest-level field.
 */
namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Reading this looks up key 3633638009. If the lookup succeeds, the found text comes
			/// back; if it fails, the caller gets the text
			/// QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT. Either way the
			/// result is the table text or a readable name, never an unassigned local.
			/// </summary>
			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				// Only a getter is declared, so callers can read but never assign. Both the key
				// and the fallback are compile-time constants inside the body.
				get
				{
					// No initial value is needed because C# requires TryGetText to assign an out
					// argument before returning. Value is read only on the success branch, so
					// whatever it holds after a failed lookup is discarded.
					string value;
					// Instance is evaluated on every read rather than kept in a static field. The
					// lookup therefore always goes through the instance the singleton reports at
					// that moment.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3633638009u, out value))
					{
						// The found text is passed through unchanged. This getter does no null,
						// empty or formatting check, so whatever the table supplied for the key
						// reaches the caller as is.
						return value;
					}
					// Keeping this literal equal to the property name means an entry that the
					// table lacks can be traced straight back to the property that asked for it.
					return "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// This pairs with the journal-text property above: same quest and action index, but
			/// its own key, 2814732826. The two strings are looked up separately, and one can be
			/// found while the other falls back.
			/// </summary>
			public static string QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2814732826u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Quest-level fields like this one have no action index in their names. They sort
			/// after every ACTIONS_ entry of the same quest because the properties follow name
			/// order.
			/// </summary>
			public static string QUEST_RAT_2_3_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;
					// Key 1016766286 appears on this property only. Reusing a key on another
					// property would make both return the same table text while their fallbacks
					// still differed.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1016766286u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_3_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			/// <summary>
			/// This JOURNAL-prefixed variant is a distinct entry from ENCOUNTERTEXT above. A miss
			/// on one has no effect on the other, since each getter makes its own lookup.
			/// </summary>
			public static string QUEST_RAT_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3754124873u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_RAT_2_3_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;
					// The failure branch of one property never borrows another's text. If key
					// 2545661280 is absent, only this name is returned, even when the neighbouring
					// rumour entry exists.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2545661280u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_3_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			/// <summary>
			/// RUMOURTEXT sorts after the JOURNAL entries, so it follows them here even though the
			/// two rumour properties belong together by name.
			/// </summary>
			public static string QUEST_RAT_2_3_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3603760261u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_3_QUESTINFODATA_RUMOURTEXT";
				}
			}

			/// <summary>
			/// For example, if TryGetText finds key 1069223736, the table's text is returned. If it
			/// returns false, the caller sees QUEST_RAT_2_3_QUESTINFODATA_TITLE. This literal is
			/// the last quest-level name in alphabetical order, which is why it closes the 2_3
			/// block.
			/// </summary>
			public static string QUEST_RAT_2_3_QUESTINFODATA_TITLE
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1069223736u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_3_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Quest 2_4 starts here. Each action lists ACTIONTEXT first, then its DEFAULTOUTCOME
			/// texts, then TESTSUCCESSOUTCOME texts where the action has them; in this quest only
			/// action 0 does.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;
					// The key 488083033 and the fallback string are the only two values that
					// differ between this getter and every other one. Changing either affects this
					// property alone.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(488083033u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			/// <summary>
			/// Default-outcome entries come as a JOURNALTEXT and an OUTCOMETEXT pair per action,
			/// each with its own key, here 27615062 for the journal half.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(27615062u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					// Key 3503677175 serves only the default outcome text of action 0. The
					// test-success outcome text for the same action uses a different key two
					// properties below.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3503677175u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Besides the default outcome, action 0 has a test-success outcome with its own
			/// journal and outcome text. Each is a separate key, so providing one in the table does
			/// not supply the other.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1673026474u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					// When key 854121291 is found, the success branch returns before the fallback
					// line is reached. The literal is therefore produced only when the lookup
					// reports failure.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(854121291u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 1 of quest 2_4 has only default-outcome entries after its action text, so
			/// three properties cover it.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1309338554u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					// Key 2218876599 is unrelated in size or order to the neighbouring keys.
					// Properties are ordered by name, not by key, so nothing in this file depends
					// on the keys being sorted.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2218876599u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1399971416u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 2 repeats the three-property shape of action 1: action text, default journal
			/// text and default outcome text.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2130594075u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					// This getter behaves like the others: one lookup per read, table text on
					// success, the property name on failure.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(115170840u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3591232953u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 3 is the highest action index listed for quest 2_4. The quest-level fields
			/// follow after its two default-outcome texts.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2951849596u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					// Key 2306432377 is checked each time the property is read. Repeated reads in
					// a tight loop repeat the lookup, because no result is stored.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2306432377u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1487527194u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// This is the first of five quest-level fields for 2_4. They appear in the same order
			/// as for 2_3: encounter, journal encounter, journal rumour, rumour, title.
			/// </summary>
			public static string QUEST_RAT_2_4_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(313952975u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_RAT_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;
					// On failure the caller receives a string that is never empty, since the
					// fallback literal is the full property name.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3843372714u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_RAT_2_4_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;
					// The journal rumour entry has key 2834528609, distinct from the plain rumour
					// key 99596198 below. The two can hold different text for the same quest.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2834528609u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_RAT_2_4_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;
					// Key 99596198 is smaller than most others here but is handled the same way.
					// The getter makes no range check on keys.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(99596198u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_RUMOURTEXT";
				}
			}

			public static string QUEST_RAT_2_4_QUESTINFODATA_TITLE
			{
				get
				{
					string value;
					// With this title the 2_4 block ends. A successful lookup on 2429028793
					// returns the table text; otherwise the name literal is returned.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2429028793u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_4_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Quest 2_5 has the same layout as 2_4: actions 0 to 3, with only action 0 having
			/// test-success entries, then the five quest-level fields.
			/// </summary>
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(577330874u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					// The 2_5 journal text for action 0 has key 891670967, so it does not share
					// text with the 2_4 entry of the same suffix.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(891670967u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(72765784u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Test-success journal text for 2_5 action 0 follows the two default-outcome
			/// properties, matching the name ordering used in every quest here.
			/// </summary>
			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1828525707u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					// If key 1009620524 is missing, the result is this property's name, not the
					// default-outcome text of the same action. There is no fallback chain between
					// outcomes.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1009620524u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;
					// Action 1 of 2_5 again has only action text and a default outcome.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1398586395u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3082932504u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					// The outcome text for action 1 uses key 2264027321. Its journal counterpart
					// above uses 3082932504.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2264027321u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string value;
					// Action 2's text lives under key 2219841916. Like every property here, it
					// returns either that entry or its own name.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2219841916u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(979226745u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(160321562u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string value;
					// Action 3 closes the action list for 2_5 before the quest-level fields start.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3041097437u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3170488282u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2351583099u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;
					// Quest-level encounter text for 2_5 uses key 3906106960. Reading it does not
					// touch any action entry of the quest.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3906106960u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3932620555u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3123395938u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;
					// The rumour text falls back to QUEST_RAT_2_5_QUESTINFODATA_RUMOURTEXT when
					// key 890399431 is not found.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(890399431u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_RUMOURTEXT";
				}
			}

			public static string QUEST_RAT_2_5_QUESTINFODATA_TITLE
			{
				get
				{
					string value;
					// This is the last 2_5 property. The title lookup is identical in shape to
					// those of the other quests.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3788833850u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_5_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Quest 2_6 lists five actions, 0 through 4, against four for 2_4 and 2_5. Again, only
			/// action 0 has test-success entries.
			/// </summary>
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(666578715u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1755726872u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(936821689u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					// The test-success journal text for 2_6 action 0 has key 1984024940. Its
					// outcome-text sibling below has 1165119757.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1984024940u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1165119757u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;
					// Action 1 of 2_6 starts here and carries only default-outcome texts after its
					// action text.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1487834236u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3946988409u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3128083226u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string value;
					// Action 2's text uses key 2309089757. Failure yields
					// QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2309089757u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1843282650u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1024377467u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string value;
					// Action 3's text, like every other, is looked up anew on each read.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3130345278u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4034544187u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3215639004u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 4 exists for quest 2_6 and has the same three-property shape as actions 1 to
			/// 3.
			/// </summary>
			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3951600799u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1930838428u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					// This is the last action entry of 2_6. The quest-level fields that follow
					// return to the fixed five-field order.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1111933245u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;
					// The encounter text for 2_6 uses key 3203293649, separate from its journal
					// encounter key 4021868396 below.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3203293649u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4021868396u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3412263267u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;
					// The rumour text lookup on key 1681202664 returns the table text or this
					// property's name.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1681202664u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_RUMOURTEXT";
				}
			}

			public static string QUEST_RAT_2_6_QUESTINFODATA_TITLE
			{
				get
				{
					string value;
					// The title for 2_6 ends that quest's block. Its key is 853671611.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(853671611u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_6_QUESTINFODATA_TITLE";
				}
			}

			/// <summary>
			/// Quest 2_7 follows the same per-action order, and action 0 again has both default and
			/// test-success outcome texts.
			/// </summary>
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(755826556u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2619782777u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1800877594u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}

			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					// This test-success journal text reports its own name if key 2139524173 is
					// absent, independent of the default outcome above.
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2139524173u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}

			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1320618990u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}

			/// <summary>
			/// Action 1 of 2_7 has action text and a default outcome, following the shape used by
			/// actions after the first in every quest.
			/// </summary>
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1577082077u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}

			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(516077018u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}

			/// <summary>
			/// This is the final property of the Strings block. Like all the others, it returns the
			/// text for key 3992139131 or, failing that, its own name.
			/// </summary>
			public static string QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3992139131u, out value))
					{
						return value;
					}
					return "QUEST_RAT_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
		}
	}
}
