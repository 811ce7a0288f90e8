/*
 * Gives each quest text entry, from QUEST_BEAR_3_9 through QUEST_BEAR_4_12, a named static string
 * property. Every getter passes one fixed unsigned key to TryGetText on the shared StringTable
 * Instance. When that call reports success, the getter returns the text it wrote. When it fails,
 * the getter returns a literal that matches the property's own name. No state lives in these
 * members: each read queries Instance again, and no property has to be read before another.
 */
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        


        
        public static partial class Strings
        {
           			/// <summary>
           			/// Key 1727478546u and the fallback literal are tied together only by being
           			/// written side by side. Nothing computes the key from the name, so renaming
           			/// this property changes neither the key nor the fallback text it returns.
           			/// </summary>
           			public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				// Runs on every read with no caching. Two reads can give different text if the
				// table behind Instance changes between them, and each read costs one TryGetText
				// call.
				get
				{
					// Declared without a start value. C# requires TryGetText to assign it through
					// out before returning, so it is defined on both paths, though only the true
					// path uses it.
					string value;
					// The branch depends only on the returned bool, not on what value holds. True
					// selects the table text and false selects the literal below.
					if ( Instance.TryGetText (1727478546u, out value) )
					{
						// Returned exactly as TryGetText wrote it. There is no check for null or
						// empty here, so an entry that exists but is blank reaches the caller
						// blank, not as the fallback name.
						return value;
					}
					// Worked case: if key 1727478546u is not found, the caller receives the text
					// QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT, identical
					// to this property's name. A missing entry therefore shows up as its key name
					// rather than as null.
					return "QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			/// <summary>
			/// Pairs with the JOURNALTEXT property above for the same action index 3, but uses an
			/// unrelated key, 908573363u. Each of the two entries must exist in the table on its
			/// own for both to resolve.
			/// </summary>
			public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (908573363u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// Quest-level entries such as this one have no ACTIONS index in their name. Their
			/// getters follow the same lookup and fallback steps as the per-action ones.
			/// </summary>
			public static string QUEST_BEAR_3_9_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (940384392u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_3_9_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			
			/// <summary>
			/// Key 4196729411u is larger than int.MaxValue (2147483647). The keys here therefore
			/// use the full unsigned 32-bit range and cannot be narrowed to int without changing
			/// their value.
			/// </summary>
			public static string QUEST_BEAR_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (4196729411u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			
			/// <summary>
			/// Separate from RUMOURTEXT below, which uses key 1605009407u. Quests 3_9, 4_1, 4_10
			/// and 4_11 each have journal and non-journal variants of both rumour and encounter
			/// text, and each variant has its own key.
			/// </summary>
			public static string QUEST_BEAR_3_9_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (513819546u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_3_9_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			
			public static string QUEST_BEAR_3_9_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1605009407u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_3_9_QUESTINFODATA_RUMOURTEXT";
				}
			}
			
			/// <summary>
			/// When key 1409611378u is not found, this returns QUEST_BEAR_3_9_QUESTINFODATA_TITLE
			/// verbatim. A caller comparing the result with that name can detect the failed lookup.
			/// </summary>
			public static string QUEST_BEAR_3_9_QUESTINFODATA_TITLE
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1409611378u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_3_9_QUESTINFODATA_TITLE";
				}
			}
			
			/// <summary>
			/// Quest 4_1 lists action indexes 0 to 3. Each index has an ACTIONTEXT property plus a
			/// DEFAULTOUTCOME pair of JOURNALTEXT and OUTCOMETEXT.
			/// </summary>
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2829075339u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1485191304u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (666286121u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// Action 0 is the only action index in this file with TESTSUCCESSOUTCOME properties,
			/// here and for 4_10, 4_11 and 4_12. Every other action has just the default outcome
			/// pair.
			/// </summary>
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2229698012u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}
			
			/// <summary>
			/// Key 1410792829u. The TESTSUCCESSOUTCOME pair is looked up separately from the
			/// DEFAULTOUTCOME pair, so a table holding only one of them gives real text for that
			/// one and name literals for the other.
			/// </summary>
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1410792829u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// The index 1 in the name plays no part in the lookup; only the literal key
			/// 3650330860u does. Adding an action therefore means adding a new property with its
			/// own key.
			/// </summary>
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3650330860u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3676452841u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2857547658u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					// Each getter declares its own local value, so reads of different properties
					// share nothing in this code. Any shared state lies inside Instance.
					string value;
					if ( Instance.TryGetText (176619085u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1572747082u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (753841899u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (997874606u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3764008619u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2945103436u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_4_1_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1408406593u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1889397724u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_1_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3541756883u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_1_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1764812376u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_RUMOURTEXT";
				}
			}
			
			/// <summary>
			/// The fallback QUEST_BEAR_4_1_QUESTINFODATA_TITLE is a compile-time string constant.
			/// The failure path therefore allocates no new string on each read.
			/// </summary>
			public static string QUEST_BEAR_4_1_QUESTINFODATA_TITLE
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2480062763u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_1_QUESTINFODATA_TITLE";
				}
			}
			
			/// <summary>
			/// Quest 4_10 runs through action index 4, one more than 4_1, with the same ACTIONTEXT
			/// and DEFAULTOUTCOME layout for each index.
			/// </summary>
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3304608795u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1569548568u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (750643385u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// Key 607352428u. This test-success journal entry is a separate table lookup from the
			/// outcome text that follows under key 4083414541u.
			/// </summary>
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (607352428u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (4083414541u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (4125864316u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3760810105u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2941904922u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// Action 2 of 4_10 uses key 652152541u. Keys for neighbouring actions have no visible
			/// relation to each other, so each one must be checked against the table on its own.
			/// </summary>
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (652152541u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1657104346u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (838199163u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1473408062u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3848365883u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3029460700u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// Action index 4 first appears with quest 4_10. A table lacking key 2294663583u makes
			/// only this property fall back; the other 4_10 properties are unaffected.
			/// </summary>
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2294663583u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1744660124u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (925754941u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// The 4_10 quest-level texts start here, after action 4. Each getter reads Instance
			/// independently, and nothing read here is kept for the properties that follow.
			/// </summary>
			public static string QUEST_BEAR_4_10_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (349906641u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2364931180u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (606750307u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2328888040u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_RUMOURTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_10_QUESTINFODATA_TITLE
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3201942459u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_10_QUESTINFODATA_TITLE";
				}
			}
			
			/// <summary>
			/// Quest 4_11 repeats the 4_10 layout: actions 0 to 4, test-success texts on action 0
			/// only, then encounter, journal, rumour and title entries.
			/// </summary>
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3393856636u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2433604473u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1614699290u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (762851661u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (4238913774u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (4215112157u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (329898714u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3805960827u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (741400382u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2521160251u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1702255068u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1562655903u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (417454492u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3893516605u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2383911424u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2608716029u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (1789810846u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// Key 3942060626u. If TryGetText succeeds with text equal to the fallback name, a
			/// caller cannot tell success from failure by the string alone.
			/// </summary>
			public static string QUEST_BEAR_4_11_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3942060626u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_ENCOUNTERTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2454179021u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (895617636u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_JOURNALRUMOURTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_11_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3119691273u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_RUMOURTEXT";
				}
			}
			
			/// <summary>
			/// Key 266780220u. A wrong key here would not fail at compile time; it would only show
			/// at run time, as the fallback name or as another entry's text.
			/// </summary>
			public static string QUEST_BEAR_4_11_QUESTINFODATA_TITLE
			{
				get
				{
					string value;
					if ( Instance.TryGetText (266780220u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_11_QUESTINFODATA_TITLE";
				}
			}
			
			/// <summary>
			/// Only action 0 entries of quest 4_12 appear in this file, ending with the
			/// test-success journal text.
			/// </summary>
			public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3483104477u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (3297660378u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
				}
			}
			
			public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (2478755195u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
				}
			}
			
			/// <summary>
			/// The final member follows the same lookup-then-fallback shape. It returns
			/// QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT when key
			/// 918350894u is not found.
			/// </summary>
			public static string QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					string value;
					if ( Instance.TryGetText (918350894u, out value) )
					{
						return value;
					}
					return "QUEST_BEAR_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
				}
			}
        }
    }
}
