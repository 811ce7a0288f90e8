/*
 * Static string properties give typed access to chat-message text lines. Each getter asks the
 * shared StringTable.Instance for the text stored under a fixed numeric key. When TryGetText
 * returns false, the getter returns its own property name as a literal instead. No state is kept
 * here and nothing is cached, so every read performs a fresh lookup against whatever the table
 * holds at that moment. Names combine a message kind (help, laugh, look-out, oops, four proclaim
 * kinds, and short labels), a suffix such as BANDIT or WOLF, and a two-digit variant.
 */
namespace RaldeRa.UnityCommon
{
	public partial class StringTable
	{
		public static partial class Strings
		{
			/// <summary>
			/// Every property below shares this getter shape. The numeric key, not the property
			/// name, selects the table entry, and the fallback is a separate string literal.
			/// Renaming a property therefore changes neither its lookup nor its fallback unless
			/// both are edited too.
			/// </summary>
			public static string CHATMESSAGE_HELPME_RABBIT01
			{
				// Each read goes through StringTable.Instance again rather than holding a
				// reference. A caller that stores the returned string keeps that text even if the
				// table changes later, while a caller that re-reads the property gets the entry
				// current at that time.
				get
				{
					// No initializer is needed because C# requires TryGetText to assign its out
					// argument before returning. value is therefore definitely assigned on both
					// paths that follow.
					string value;
					// The key 4105885624 is above int.MaxValue (2147483647), so these keys are
					// written as uint literals with the u suffix, and any replacement must stay
					// within 0 to 4294967295. If StringTable.Instance were null, this member
					// access would throw NullReferenceException before the fallback is reached.
					if (StringTable.Instance.TryGetText(4105885624u, out value))
						return value;
					// This line is reached only when TryGetText returns false. The result is then
					// the constant "CHATMESSAGE_HELPME_RABBIT01", so an unresolved key shows up as
					// its identifier rather than as empty text.
					return "CHATMESSAGE_HELPME_RABBIT01";
				}
			}

			/// <summary>
			/// The second rabbit help variant uses key 4105885625, one above RABBIT01's 4105885624.
			/// Variants in this file sit on consecutive keys, so setting one key to a neighbour's
			/// value would make both properties return the same entry.
			/// </summary>
			public static string CHATMESSAGE_HELPME_RABBIT02
			{
				get
				{
					string value;
					// When the lookup succeeds, whatever TryGetText placed in value is returned as
					// is, with no trimming, formatting or fallback check. Only the failure path
					// guarantees a non-null result.
					if (StringTable.Instance.TryGetText(4105885625u, out value))
						return value;
					return "CHATMESSAGE_HELPME_RABBIT02";
				}
			}

			/// <summary>
			/// Rat help lines use a separate key run, 974290187 and 974290188. Keys do not follow
			/// the alphabetical order of the property names, so a key cannot be inferred from its
			/// neighbours in the file.
			/// </summary>
			public static string CHATMESSAGE_HELPME_RAT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(974290187u, out value))
						return value;
					// If TryGetText reports no text for 974290187, CHATMESSAGE_HELPME_RAT01
					// returns exactly "CHATMESSAGE_HELPME_RAT01", a non-null string that callers
					// can display or compare.
					return "CHATMESSAGE_HELPME_RAT01";
				}
			}

			public static string CHATMESSAGE_HELPME_RAT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(974290188u, out value))
						return value;
					return "CHATMESSAGE_HELPME_RAT02";
				}
			}

			/// <summary>
			/// Help lines in this file cover three suffixes, RABBIT, RAT and WOLF, each with
			/// variants 01 and 02. The wolf pair uses keys 2298821436 and 2298821437.
			/// </summary>
			public static string CHATMESSAGE_HELPME_WOLF01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2298821436u, out value))
						return value;
					return "CHATMESSAGE_HELPME_WOLF01";
				}
			}

			/// <summary>
			/// WOLF02 closes the help family. Its key, 2298821437, is WOLF01's key plus one, the
			/// same step seen in the rabbit and rat pairs.
			/// </summary>
			public static string CHATMESSAGE_HELPME_WOLF02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2298821437u, out value))
						return value;
					return "CHATMESSAGE_HELPME_WOLF02";
				}
			}

			/// <summary>
			/// The laugh family starts here. BANDIT has four variants (keys 3188845676 to
			/// 3188845679), while BEAR, RABBIT, RAT and WOLF have two each. The look-out, oops and
			/// four proclaim families below repeat this 4-2-2-2-2 shape, twelve properties per
			/// family.
			/// </summary>
			public static string CHATMESSAGE_LAUGH_BANDIT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3188845676u, out value))
						return value;
					return "CHATMESSAGE_LAUGH_BANDIT01";
				}
			}

			public static string CHATMESSAGE_LAUGH_BANDIT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3188845677u, out value))
						return value;
					return "CHATMESSAGE_LAUGH_BANDIT02";
				}
			}

			public static string CHATMESSAGE_LAUGH_BANDIT03
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3188845678u, out value))
						return value;
					return "CHATMESSAGE_LAUGH_BANDIT03";
				}
			}

			public static string CHATMESSAGE_LAUGH_BANDIT04
			{
				get
				{
					string value;
					// BANDIT04 ends its run at 3188845679. A new variant needs a key for which
					// TryGetText returns true; otherwise its getter only ever yields its own name.
					if (StringTable.Instance.TryGetText(3188845679u, out value))
						return value;
					return "CHATMESSAGE_LAUGH_BANDIT04";
				}
			}

			/// <summary>
			/// Bear laugh variants use 3824967828 and 3824967829. As in every getter here, the
			/// fallback path cannot yield null, but a successful lookup returns whatever TryGetText
			/// supplied.
			/// </summary>
			public static string CHATMESSAGE_LAUGH_BEAR01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3824967828u, out value))
						return value;
					return "CHATMESSAGE_LAUGH_BEAR01";
				}
			}

			public static string CHATMESSAGE_LAUGH_BEAR02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3824967829u, out value))
						return value;
					return "CHATMESSAGE_LAUGH_BEAR02";
				}
			}

			/// <summary>
			/// Rabbit laugh lines use 1712136686 and 1712136687. Only the key and the fallback
			/// literal differ from the other getters, so a copied block must change both. Otherwise
			/// it will report another line's text or another line's name.
			/// </summary>
			public static string CHATMESSAGE_LAUGH_RABBIT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1712136686u, out value))
						return value;
					return "CHATMESSAGE_LAUGH_RABBIT01";
				}
			}

			public static string CHATMESSAGE_LAUGH_RABBIT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1712136687u, out value))
						return value;
					return "CHATMESSAGE_LAUGH_RABBIT02";
				}
			}

			public static string CHATMESSAGE_LAUGH_RAT01
			{
				get
				{
					string value;
					// Rat laugh lines are keyed 655360769 and 655360770. The getter passes the key
					// straight through without any arithmetic, so the value written here is
					// exactly the one looked up.
					if (StringTable.Instance.TryGetText(655360769u, out value))
						return value;
					return "CHATMESSAGE_LAUGH_RAT01";
				}
			}

			public static string CHATMESSAGE_LAUGH_RAT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(655360770u, out value))
						return value;
					return "CHATMESSAGE_LAUGH_RAT02";
				}
			}

			public static string CHATMESSAGE_LAUGH_WOLF01
			{
				get
				{
					string value;
					// Wolf laugh variants use 364085234 and 364085235, completing the twelve laugh
					// properties.
					if (StringTable.Instance.TryGetText(364085234u, out value))
						return value;
					return "CHATMESSAGE_LAUGH_WOLF01";
				}
			}

			public static string CHATMESSAGE_LAUGH_WOLF02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(364085235u, out value))
						return value;
					return "CHATMESSAGE_LAUGH_WOLF02";
				}
			}

			/// <summary>
			/// The look-out family begins. Its bandit run is 2887775023 to 2887775026, four
			/// consecutive keys for variants 01 to 04.
			/// </summary>
			public static string CHATMESSAGE_LOOKOUTFOR_BANDIT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2887775023u, out value))
						return value;
					return "CHATMESSAGE_LOOKOUTFOR_BANDIT01";
				}
			}

			public static string CHATMESSAGE_LOOKOUTFOR_BANDIT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2887775024u, out value))
						return value;
					return "CHATMESSAGE_LOOKOUTFOR_BANDIT02";
				}
			}

			public static string CHATMESSAGE_LOOKOUTFOR_BANDIT03
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2887775025u, out value))
						return value;
					return "CHATMESSAGE_LOOKOUTFOR_BANDIT03";
				}
			}

			public static string CHATMESSAGE_LOOKOUTFOR_BANDIT04
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2887775026u, out value))
						return value;
					// BANDIT04 here resolves key 2887775026. When the lookup fails, the literal
					// "CHATMESSAGE_LOOKOUTFOR_BANDIT04" is returned.
					return "CHATMESSAGE_LOOKOUTFOR_BANDIT04";
				}
			}

			public static string CHATMESSAGE_LOOKOUTFOR_BEAR01
			{
				get
				{
					string value;
					// The bear look-out keys, 574872215 and 574872216, fit in an int. They still
					// carry the u suffix, so every call in this file passes a uint.
					if (StringTable.Instance.TryGetText(574872215u, out value))
						return value;
					return "CHATMESSAGE_LOOKOUTFOR_BEAR01";
				}
			}

			public static string CHATMESSAGE_LOOKOUTFOR_BEAR02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(574872216u, out value))
						return value;
					return "CHATMESSAGE_LOOKOUTFOR_BEAR02";
				}
			}

			public static string CHATMESSAGE_LOOKOUTFOR_RABBIT01
			{
				get
				{
					string value;
					// Rabbit look-out variants use 1411066033 and 1411066034.
					if (StringTable.Instance.TryGetText(1411066033u, out value))
						return value;
					return "CHATMESSAGE_LOOKOUTFOR_RABBIT01";
				}
			}

			public static string CHATMESSAGE_LOOKOUTFOR_RABBIT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1411066034u, out value))
						return value;
					return "CHATMESSAGE_LOOKOUTFOR_RABBIT02";
				}
			}

			public static string CHATMESSAGE_LOOKOUTFOR_RAT01
			{
				get
				{
					string value;
					// Rat look-out variants use 1467926692 and 1467926693.
					if (StringTable.Instance.TryGetText(1467926692u, out value))
						return value;
					return "CHATMESSAGE_LOOKOUTFOR_RAT01";
				}
			}

			public static string CHATMESSAGE_LOOKOUTFOR_RAT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1467926693u, out value))
						return value;
					return "CHATMESSAGE_LOOKOUTFOR_RAT02";
				}
			}

			public static string CHATMESSAGE_LOOKOUTFOR_WOLF01
			{
				get
				{
					string value;
					// Wolf look-out variants use 1408956917 and 1408956918, closing this family.
					if (StringTable.Instance.TryGetText(1408956917u, out value))
						return value;
					return "CHATMESSAGE_LOOKOUTFOR_WOLF01";
				}
			}

			public static string CHATMESSAGE_LOOKOUTFOR_WOLF02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1408956918u, out value))
						return value;
					return "CHATMESSAGE_LOOKOUTFOR_WOLF02";
				}
			}

			/// <summary>
			/// The oops family uses the same twelve-property shape. Its bandit keys run from
			/// 278076412 to 278076415.
			/// </summary>
			public static string CHATMESSAGE_OOPS_BANDIT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(278076412u, out value))
						return value;
					return "CHATMESSAGE_OOPS_BANDIT01";
				}
			}

			public static string CHATMESSAGE_OOPS_BANDIT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(278076413u, out value))
						return value;
					return "CHATMESSAGE_OOPS_BANDIT02";
				}
			}

			public static string CHATMESSAGE_OOPS_BANDIT03
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(278076414u, out value))
						return value;
					return "CHATMESSAGE_OOPS_BANDIT03";
				}
			}

			public static string CHATMESSAGE_OOPS_BANDIT04
			{
				get
				{
					string value;
					// For CHATMESSAGE_OOPS_BANDIT04, TryGetText(278076415u) returning true gives
					// the stored text. Returning false gives "CHATMESSAGE_OOPS_BANDIT04".
					if (StringTable.Instance.TryGetText(278076415u, out value))
						return value;
					return "CHATMESSAGE_OOPS_BANDIT04";
				}
			}

			public static string CHATMESSAGE_OOPS_BEAR01
			{
				get
				{
					string value;
					// Bear oops keys are 1649175588 and 1649175589. The rabbit pair
					// (3096334718/719), rat pair (2932137105/106) and wolf pair (2483260290/291)
					// follow.
					if (StringTable.Instance.TryGetText(1649175588u, out value))
						return value;
					return "CHATMESSAGE_OOPS_BEAR01";
				}
			}

			public static string CHATMESSAGE_OOPS_BEAR02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1649175589u, out value))
						return value;
					return "CHATMESSAGE_OOPS_BEAR02";
				}
			}

			public static string CHATMESSAGE_OOPS_RABBIT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3096334718u, out value))
						return value;
					return "CHATMESSAGE_OOPS_RABBIT01";
				}
			}

			public static string CHATMESSAGE_OOPS_RABBIT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3096334719u, out value))
						return value;
					return "CHATMESSAGE_OOPS_RABBIT02";
				}
			}

			public static string CHATMESSAGE_OOPS_RAT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2932137105u, out value))
						return value;
					return "CHATMESSAGE_OOPS_RAT01";
				}
			}

			public static string CHATMESSAGE_OOPS_RAT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2932137106u, out value))
						return value;
					return "CHATMESSAGE_OOPS_RAT02";
				}
			}

			public static string CHATMESSAGE_OOPS_WOLF01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2483260290u, out value))
						return value;
					return "CHATMESSAGE_OOPS_WOLF01";
				}
			}

			public static string CHATMESSAGE_OOPS_WOLF02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2483260291u, out value))
						return value;
					return "CHATMESSAGE_OOPS_WOLF02";
				}
			}

			/// <summary>
			/// This is the first of four proclaim families: COMBAT, PRESTIGE, ROT and SPIRITSTONES.
			/// Their names add a middle word, but the getter logic is identical to the families
			/// above. The combat bandit run is 1484106503 to 1484106506.
			/// </summary>
			public static string CHATMESSAGE_PROCLAIM_COMBAT_BANDIT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1484106503u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_COMBAT_BANDIT01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_COMBAT_BANDIT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1484106504u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_COMBAT_BANDIT02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_COMBAT_BANDIT03
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1484106505u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_COMBAT_BANDIT03";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_COMBAT_BANDIT04
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1484106506u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_COMBAT_BANDIT04";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_COMBAT_BEAR01
			{
				get
				{
					string value;
					// Bear combat proclamations use 2711207023 and 2711207024.
					if (StringTable.Instance.TryGetText(2711207023u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_COMBAT_BEAR01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_COMBAT_BEAR02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2711207024u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_COMBAT_BEAR02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_COMBAT_RABBIT01
			{
				get
				{
					string value;
					// The rabbit combat key 7397513 is far smaller than its neighbours. The getter
					// treats every key the same way, so its size has no effect on the result.
					if (StringTable.Instance.TryGetText(7397513u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_COMBAT_RABBIT01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_COMBAT_RABBIT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(7397514u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_COMBAT_RABBIT02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_COMBAT_RAT01
			{
				get
				{
					string value;
					// Rat combat keys are 3224620924 and 3224620925, and the wolf pair that
					// follows uses 3545291725 and 3545291726.
					if (StringTable.Instance.TryGetText(3224620924u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_COMBAT_RAT01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_COMBAT_RAT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3224620925u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_COMBAT_RAT02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_COMBAT_WOLF01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3545291725u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_COMBAT_WOLF01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_COMBAT_WOLF02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3545291726u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_COMBAT_WOLF02";
				}
			}

			/// <summary>
			/// The prestige family's bandit run is 3346227700 to 3346227703. The bear, rabbit, rat
			/// and wolf pairs follow, each on two consecutive keys.
			/// </summary>
			public static string CHATMESSAGE_PROCLAIM_PRESTIGE_BANDIT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3346227700u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_PRESTIGE_BANDIT01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_PRESTIGE_BANDIT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3346227701u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_PRESTIGE_BANDIT02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_PRESTIGE_BANDIT03
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3346227702u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_PRESTIGE_BANDIT03";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_PRESTIGE_BANDIT04
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3346227703u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_PRESTIGE_BANDIT04";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_PRESTIGE_BEAR01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2515719196u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_PRESTIGE_BEAR01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_PRESTIGE_BEAR02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2515719197u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_PRESTIGE_BEAR02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_PRESTIGE_RABBIT01
			{
				get
				{
					string value;
					// Rabbit prestige uses 1869518710 and 1869518711. The getters hold no local
					// state, so reading several of them in any order gives the same results.
					if (StringTable.Instance.TryGetText(1869518710u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_PRESTIGE_RABBIT01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_PRESTIGE_RABBIT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1869518711u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_PRESTIGE_RABBIT02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_PRESTIGE_RAT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1656890761u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_PRESTIGE_RAT01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_PRESTIGE_RAT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1656890762u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_PRESTIGE_RAT02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_PRESTIGE_WOLF01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3349803898u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_PRESTIGE_WOLF01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_PRESTIGE_WOLF02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3349803899u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_PRESTIGE_WOLF02";
				}
			}

			/// <summary>
			/// The rot family's bandit run is 4192712966 to 4192712969. These keys lie close to the
			/// uint maximum of 4294967295.
			/// </summary>
			public static string CHATMESSAGE_PROCLAIM_ROT_BANDIT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(4192712966u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_ROT_BANDIT01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_ROT_BANDIT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(4192712967u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_ROT_BANDIT02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_ROT_BANDIT03
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(4192712968u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_ROT_BANDIT03";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_ROT_BANDIT04
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(4192712969u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_ROT_BANDIT04";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_ROT_BEAR01
			{
				get
				{
					string value;
					// Bear rot keys are 3470933678 and 3470933679, followed by rabbit
					// (2716003976/977) and rat (2336589275/276).
					if (StringTable.Instance.TryGetText(3470933678u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_ROT_BEAR01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_ROT_BEAR02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3470933679u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_ROT_BEAR02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_ROT_RABBIT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2716003976u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_ROT_RABBIT01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_ROT_RABBIT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2716003977u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_ROT_RABBIT02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_ROT_RAT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2336589275u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_ROT_RAT01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_ROT_RAT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2336589276u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_ROT_RAT02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_ROT_WOLF01
			{
				get
				{
					string value;
					// Wolf rot variants use the small keys 10051084 and 10051085. They are looked
					// up exactly like the larger ones.
					if (StringTable.Instance.TryGetText(10051084u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_ROT_WOLF01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_ROT_WOLF02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(10051085u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_ROT_WOLF02";
				}
			}

			/// <summary>
			/// The spirit-stones family's bandit run is 2685126472 to 2685126475. It is the last of
			/// the twelve-property families.
			/// </summary>
			public static string CHATMESSAGE_PROCLAIM_SPIRITSTONES_BANDIT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2685126472u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_SPIRITSTONES_BANDIT01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_SPIRITSTONES_BANDIT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2685126473u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_SPIRITSTONES_BANDIT02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_SPIRITSTONES_BANDIT03
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2685126474u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_SPIRITSTONES_BANDIT03";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_SPIRITSTONES_BANDIT04
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2685126475u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_SPIRITSTONES_BANDIT04";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_SPIRITSTONES_BEAR01
			{
				get
				{
					string value;
					// Bear spirit-stones keys are 1556730992 and 1556730993. Rabbit
					// (1208417482/483), rat (2278583133/134) and wolf (2390815694/695) follow.
					if (StringTable.Instance.TryGetText(1556730992u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_SPIRITSTONES_BEAR01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_SPIRITSTONES_BEAR02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1556730993u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_SPIRITSTONES_BEAR02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_SPIRITSTONES_RABBIT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1208417482u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_SPIRITSTONES_RABBIT01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_SPIRITSTONES_RABBIT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1208417483u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_SPIRITSTONES_RABBIT02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_SPIRITSTONES_RAT01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2278583133u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_SPIRITSTONES_RAT01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_SPIRITSTONES_RAT02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2278583134u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_SPIRITSTONES_RAT02";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_SPIRITSTONES_WOLF01
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2390815694u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_SPIRITSTONES_WOLF01";
				}
			}

			public static string CHATMESSAGE_PROCLAIM_SPIRITSTONES_WOLF02
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(2390815695u, out value))
						return value;
					return "CHATMESSAGE_PROCLAIM_SPIRITSTONES_WOLF02";
				}
			}

			/// <summary>
			/// Short labels: seven properties, BADLUCK, COMBAT, GOFOR, GREETINGS, HELPME, LAUGH and
			/// LOOKOUTFOR, with no suffix and no variant number. Their keys are not consecutive, so
			/// each one has to be checked on its own.
			/// </summary>
			public static string CHATMESSAGE_SHORT_BADLUCK
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1590003950u, out value))
						return value;
					return "CHATMESSAGE_SHORT_BADLUCK";
				}
			}

			public static string CHATMESSAGE_SHORT_COMBAT
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(3748446798u, out value))
						return value;
					return "CHATMESSAGE_SHORT_COMBAT";
				}
			}

			public static string CHATMESSAGE_SHORT_GOFOR
			{
				get
				{
					string value;
					// GOFOR resolves key 4022841525. A failed lookup returns
					// "CHATMESSAGE_SHORT_GOFOR".
					if (StringTable.Instance.TryGetText(4022841525u, out value))
						return value;
					return "CHATMESSAGE_SHORT_GOFOR";
				}
			}

			public static string CHATMESSAGE_SHORT_GREETINGS
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(1504722112u, out value))
						return value;
					return "CHATMESSAGE_SHORT_GREETINGS";
				}
			}

			public static string CHATMESSAGE_SHORT_HELPME
			{
				get
				{
					string value;
					// The short HELPME label uses key 3932244243, unrelated to the HELPME_RABBIT,
					// RAT and WOLF keys above. Changing one leaves the other untouched.
					if (StringTable.Instance.TryGetText(3932244243u, out value))
						return value;
					return "CHATMESSAGE_SHORT_HELPME";
				}
			}

			public static string CHATMESSAGE_SHORT_LAUGH
			{
				get
				{
					string value;
					if (StringTable.Instance.TryGetText(4028284073u, out value))
						return value;
					return "CHATMESSAGE_SHORT_LAUGH";
				}
			}

			public static string CHATMESSAGE_SHORT_LOOKOUTFOR
			{
				get
				{
					string value;
					// The last getter in this declaration follows the same rule: key 1142535532
					// gives the stored text, or else "CHATMESSAGE_SHORT_LOOKOUTFOR".
					if (StringTable.Instance.TryGetText(1142535532u, out value))
						return value;
					return "CHATMESSAGE_SHORT_LOOKOUTFOR";
				}
			}
		}
	}
}
