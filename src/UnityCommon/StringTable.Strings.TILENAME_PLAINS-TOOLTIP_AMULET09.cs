/*
 * Exposes localized game text as read-only static string properties nested in StringTable. Each
 * getter looks up a fixed numeric key through
 * MonoBehaviourSingleton<StringTable>.Instance.TryGetText and returns the text it finds. When the
 * lookup reports failure, the getter returns its own property name as a literal string instead.
 * Nothing is cached and no state is written, so each read is an independent lookup against
 * whatever the singleton holds at that moment. Reading any property needs the StringTable
 * singleton to be reachable through Instance first, because every getter dereferences it with no
 * null check.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Properties are ordered by the ordinal string order of their names, not by numeric
			/// suffix. That is why TILENAME_SETTLEMENT_10 through _19 sit between _1 and _2 further
			/// down, and why the plains entries here begin at _4. A search by name is more reliable
			/// than scanning for a numeric sequence.
			/// </summary>
			public static string TILENAME_PLAINS_4
			{
				get
				{
					// The u suffix makes the key a uint literal, and values such as 3923750893
					// exceed int.MaxValue (2147483647), so they would not fit an int. The ternary
					// keys off TryGetText's bool result. On true, outValue is returned. On false,
					// the literal "TILENAME_PLAINS_4" is returned, so a missing entry shows up on
					// screen as its own identifier rather than as a blank. Because the fallback is
					// written out by hand, renaming the property does not change it; both must be
					// edited together.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3923750893u, out string outValue) ? outValue : "TILENAME_PLAINS_4";
				}
			}

			public static string TILENAME_PLAINS_5
			{
				get
				{
					// Within this group the keys run 3923750893 for _4, 3923750894 for _5, and so
					// on up to 3923750898 for _9. Each getter still hard-codes its own value, so
					// changing one key affects only this property.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3923750894u, out string outValue) ? outValue : "TILENAME_PLAINS_5";
				}
			}

			public static string TILENAME_PLAINS_6
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3923750895u, out string outValue) ? outValue : "TILENAME_PLAINS_6";
				}
			}

			public static string TILENAME_PLAINS_7
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3923750896u, out string outValue) ? outValue : "TILENAME_PLAINS_7";
				}
			}

			public static string TILENAME_PLAINS_8
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3923750897u, out string outValue) ? outValue : "TILENAME_PLAINS_8";
				}
			}

			public static string TILENAME_PLAINS_9
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3923750898u, out string outValue) ? outValue : "TILENAME_PLAINS_9";
				}
			}

			public static string TILENAME_SETTLEMENT_0
			{
				get
				{
					// TILENAME_SETTLEMENT_0 uses key 897753735 and _1 uses 897753736, but this
					// family's keys are not one continuous range. A new or corrected key must be
					// copied exactly from the table's key set rather than computed from a
					// neighbour.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(897753735u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_0";
				}
			}

			public static string TILENAME_SETTLEMENT_1
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(897753736u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_1";
				}
			}

			public static string TILENAME_SETTLEMENT_10
			{
				get
				{
					// The settlement keys jump here: _9 further down uses 897753744, while _10
					// uses 3856069560. Adding one to _9's key would give 897753745, which is not
					// the value this property looks up. For that reason each key has to be checked
					// individually against the table, never extrapolated.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3856069560u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_10";
				}
			}

			public static string TILENAME_SETTLEMENT_11
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3856069561u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_11";
				}
			}

			public static string TILENAME_SETTLEMENT_12
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3856069562u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_12";
				}
			}

			public static string TILENAME_SETTLEMENT_13
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3856069563u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_13";
				}
			}

			public static string TILENAME_SETTLEMENT_14
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3856069564u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_14";
				}
			}

			public static string TILENAME_SETTLEMENT_15
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3856069565u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_15";
				}
			}

			public static string TILENAME_SETTLEMENT_16
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3856069566u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_16";
				}
			}

			public static string TILENAME_SETTLEMENT_17
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3856069567u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_17";
				}
			}

			public static string TILENAME_SETTLEMENT_18
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3856069568u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_18";
				}
			}

			public static string TILENAME_SETTLEMENT_19
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3856069569u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_19";
				}
			}

			public static string TILENAME_SETTLEMENT_2
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(897753737u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_2";
				}
			}

			public static string TILENAME_SETTLEMENT_20
			{
				get
				{
					// Another break in the settlement keys: _19 uses 3856069569, but _20 uses
					// 3856069593, not 3856069570. A lookup with any other value would fail and
					// return the literal "TILENAME_SETTLEMENT_20" instead of the localized name.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3856069593u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_20";
				}
			}

			public static string TILENAME_SETTLEMENT_21
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3856069594u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_21";
				}
			}

			public static string TILENAME_SETTLEMENT_3
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(897753738u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_3";
				}
			}

			public static string TILENAME_SETTLEMENT_4
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(897753739u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_4";
				}
			}

			public static string TILENAME_SETTLEMENT_5
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(897753740u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_5";
				}
			}

			public static string TILENAME_SETTLEMENT_6
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(897753741u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_6";
				}
			}

			public static string TILENAME_SETTLEMENT_7
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(897753742u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_7";
				}
			}

			public static string TILENAME_SETTLEMENT_8
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(897753743u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_8";
				}
			}

			public static string TILENAME_SETTLEMENT_9
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(897753744u, out string outValue) ? outValue : "TILENAME_SETTLEMENT_9";
				}
			}

			public static string TILENAME_STONECIRCLE_0
			{
				get
				{
					// Same lookup-or-name-fallback shape as the settlement entries.
					// TILENAME_STONECIRCLE_0 through _9 use keys 4072537725 through 4072537734.
					// Only the key literal and the fallback literal differ between these getters.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4072537725u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_0";
				}
			}

			public static string TILENAME_STONECIRCLE_1
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4072537726u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_1";
				}
			}

			public static string TILENAME_STONECIRCLE_10
			{
				get
				{
					// The stone circle keys for _10 through _19 start over at 1249758830, well
					// below the 4072537725 used by _0. Sorting or grouping these properties by key
					// value would therefore not match the name order used in this file.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1249758830u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_10";
				}
			}

			public static string TILENAME_STONECIRCLE_11
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1249758831u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_11";
				}
			}

			public static string TILENAME_STONECIRCLE_12
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1249758832u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_12";
				}
			}

			public static string TILENAME_STONECIRCLE_13
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1249758833u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_13";
				}
			}

			public static string TILENAME_STONECIRCLE_14
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1249758834u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_14";
				}
			}

			public static string TILENAME_STONECIRCLE_15
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1249758835u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_15";
				}
			}

			public static string TILENAME_STONECIRCLE_16
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1249758836u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_16";
				}
			}

			public static string TILENAME_STONECIRCLE_17
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1249758837u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_17";
				}
			}

			public static string TILENAME_STONECIRCLE_18
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1249758838u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_18";
				}
			}

			public static string TILENAME_STONECIRCLE_19
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1249758839u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_19";
				}
			}

			public static string TILENAME_STONECIRCLE_2
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4072537727u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_2";
				}
			}

			public static string TILENAME_STONECIRCLE_20
			{
				get
				{
					// _20 and _21 use 1249758863 and 1249758864, leaving a gap after _19's
					// 1249758839. This matches the shape of the settlement and swamp families,
					// where the twenties also skip ahead of the teens.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1249758863u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_20";
				}
			}

			public static string TILENAME_STONECIRCLE_21
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1249758864u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_21";
				}
			}

			public static string TILENAME_STONECIRCLE_3
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4072537728u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_3";
				}
			}

			public static string TILENAME_STONECIRCLE_4
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4072537729u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_4";
				}
			}

			public static string TILENAME_STONECIRCLE_5
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4072537730u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_5";
				}
			}

			public static string TILENAME_STONECIRCLE_6
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4072537731u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_6";
				}
			}

			public static string TILENAME_STONECIRCLE_7
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4072537732u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_7";
				}
			}

			public static string TILENAME_STONECIRCLE_8
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4072537733u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_8";
				}
			}

			public static string TILENAME_STONECIRCLE_9
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4072537734u, out string outValue) ? outValue : "TILENAME_STONECIRCLE_9";
				}
			}

			public static string TILENAME_SWAMP_0
			{
				get
				{
					// TILENAME_SWAMP_0 through _9 use keys 519425322 through 519425331. A missing
					// entry returns "TILENAME_SWAMP_0" and so on, matching the property name
					// exactly.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(519425322u, out string outValue) ? outValue : "TILENAME_SWAMP_0";
				}
			}

			public static string TILENAME_SWAMP_1
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(519425323u, out string outValue) ? outValue : "TILENAME_SWAMP_1";
				}
			}

			public static string TILENAME_SWAMP_10
			{
				get
				{
					// The swamp keys for _10 through _19 run from 4256133819 to 4256133828, a
					// separate range from _0 to _9. Every value from 2147483648 upward, like
					// these, needs the uint type the u suffix gives.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4256133819u, out string outValue) ? outValue : "TILENAME_SWAMP_10";
				}
			}

			public static string TILENAME_SWAMP_11
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4256133820u, out string outValue) ? outValue : "TILENAME_SWAMP_11";
				}
			}

			public static string TILENAME_SWAMP_12
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4256133821u, out string outValue) ? outValue : "TILENAME_SWAMP_12";
				}
			}

			public static string TILENAME_SWAMP_13
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4256133822u, out string outValue) ? outValue : "TILENAME_SWAMP_13";
				}
			}

			public static string TILENAME_SWAMP_14
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4256133823u, out string outValue) ? outValue : "TILENAME_SWAMP_14";
				}
			}

			public static string TILENAME_SWAMP_15
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4256133824u, out string outValue) ? outValue : "TILENAME_SWAMP_15";
				}
			}

			public static string TILENAME_SWAMP_16
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4256133825u, out string outValue) ? outValue : "TILENAME_SWAMP_16";
				}
			}

			public static string TILENAME_SWAMP_17
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4256133826u, out string outValue) ? outValue : "TILENAME_SWAMP_17";
				}
			}

			public static string TILENAME_SWAMP_18
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4256133827u, out string outValue) ? outValue : "TILENAME_SWAMP_18";
				}
			}

			public static string TILENAME_SWAMP_19
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4256133828u, out string outValue) ? outValue : "TILENAME_SWAMP_19";
				}
			}

			public static string TILENAME_SWAMP_2
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(519425324u, out string outValue) ? outValue : "TILENAME_SWAMP_2";
				}
			}

			public static string TILENAME_SWAMP_20
			{
				get
				{
					// SWAMP_20 and SWAMP_21 use 4256133852 and 4256133853, again skipping past
					// _19's 4256133828. A typo in any digit here would not fail to compile; it
					// would only show up at run time as the fallback name being displayed.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4256133852u, out string outValue) ? outValue : "TILENAME_SWAMP_20";
				}
			}

			public static string TILENAME_SWAMP_21
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4256133853u, out string outValue) ? outValue : "TILENAME_SWAMP_21";
				}
			}

			public static string TILENAME_SWAMP_3
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(519425325u, out string outValue) ? outValue : "TILENAME_SWAMP_3";
				}
			}

			public static string TILENAME_SWAMP_4
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(519425326u, out string outValue) ? outValue : "TILENAME_SWAMP_4";
				}
			}

			public static string TILENAME_SWAMP_5
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(519425327u, out string outValue) ? outValue : "TILENAME_SWAMP_5";
				}
			}

			public static string TILENAME_SWAMP_6
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(519425328u, out string outValue) ? outValue : "TILENAME_SWAMP_6";
				}
			}

			public static string TILENAME_SWAMP_7
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(519425329u, out string outValue) ? outValue : "TILENAME_SWAMP_7";
				}
			}

			public static string TILENAME_SWAMP_8
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(519425330u, out string outValue) ? outValue : "TILENAME_SWAMP_8";
				}
			}

			public static string TILENAME_SWAMP_9
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(519425331u, out string outValue) ? outValue : "TILENAME_SWAMP_9";
				}
			}

			public static string TILETYPE_ALL
			{
				get
				{
					// The TILETYPE_ entries use the same lookup shape. Their keys, such as
					// 283516813 for TILETYPE_ALL and 3828863868 for TILETYPE_SWAMP, follow no
					// sequence, so each one must be taken from the table as is.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(283516813u, out string outValue) ? outValue : "TILETYPE_ALL";
				}
			}

			public static string TILETYPE_CLANCASTLE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1639959566u, out string outValue) ? outValue : "TILETYPE_CLANCASTLE";
				}
			}

			public static string TILETYPE_DUNGEON
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1259246052u, out string outValue) ? outValue : "TILETYPE_DUNGEON";
				}
			}

			public static string TILETYPE_FOREST
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1280810983u, out string outValue) ? outValue : "TILETYPE_FOREST";
				}
			}

			public static string TILETYPE_KINGSPALACEEAST
			{
				get
				{
					// The four KINGSPALACE entries are separate properties with separate keys
					// (419828387 east, 980610273 north, 986543145 south, 420479609 west). A caller
					// choosing among them has to pick the property itself; nothing here maps a
					// direction value to a key.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(419828387u, out string outValue) ? outValue : "TILETYPE_KINGSPALACEEAST";
				}
			}

			public static string TILETYPE_KINGSPALACENORTH
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(980610273u, out string outValue) ? outValue : "TILETYPE_KINGSPALACENORTH";
				}
			}

			public static string TILETYPE_KINGSPALACESOUTH
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(986543145u, out string outValue) ? outValue : "TILETYPE_KINGSPALACESOUTH";
				}
			}

			public static string TILETYPE_KINGSPALACEWEST
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(420479609u, out string outValue) ? outValue : "TILETYPE_KINGSPALACEWEST";
				}
			}

			public static string TILETYPE_MOUNTAINS
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(67310514u, out string outValue) ? outValue : "TILETYPE_MOUNTAINS";
				}
			}

			public static string TILETYPE_NONE
			{
				get
				{
					// TILETYPE_NONE works like the others. If the table has text for key 766590820
					// that text is returned; otherwise the caller gets "TILETYPE_NONE". Either way
					// the result is a non-empty literal or the table's stored value, never a
					// computed one.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(766590820u, out string outValue) ? outValue : "TILETYPE_NONE";
				}
			}

			public static string TILETYPE_PLAINS
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1668000411u, out string outValue) ? outValue : "TILETYPE_PLAINS";
				}
			}

			public static string TILETYPE_SETTLEMENT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3741664825u, out string outValue) ? outValue : "TILETYPE_SETTLEMENT";
				}
			}

			public static string TILETYPE_STONECIRCLE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(210759887u, out string outValue) ? outValue : "TILETYPE_STONECIRCLE";
				}
			}

			public static string TILETYPE_SWAMP
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3828863868u, out string outValue) ? outValue : "TILETYPE_SWAMP";
				}
			}

			public static string TIMER_OUTCOME_BURNDOWN
			{
				get
				{
					// The TIMER_OUTCOME_ entries follow the same pattern, for example key
					// 3640279599 with fallback "TIMER_OUTCOME_BURNDOWN". Since every read calls
					// TryGetText afresh, a caller that reads one of these each frame repeats the
					// lookup each time; any caching would have to happen in the caller.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3640279599u, out string outValue) ? outValue : "TIMER_OUTCOME_BURNDOWN";
				}
			}

			public static string TIMER_OUTCOME_CARDDRAW
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3237637352u, out string outValue) ? outValue : "TIMER_OUTCOME_CARDDRAW";
				}
			}

			public static string TIMER_OUTCOME_CHOOSERUMOUR
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(307115755u, out string outValue) ? outValue : "TIMER_OUTCOME_CHOOSERUMOUR";
				}
			}

			public static string TIMER_OUTCOME_ENCOUNTERQUEST
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(455914053u, out string outValue) ? outValue : "TIMER_OUTCOME_ENCOUNTERQUEST";
				}
			}

			public static string TIMER_OUTCOME_KINGSDEC
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2177146760u, out string outValue) ? outValue : "TIMER_OUTCOME_KINGSDEC";
				}
			}

			public static string TIMER_OUTCOME_QUESTOUTCOME
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(600487982u, out string outValue) ? outValue : "TIMER_OUTCOME_QUESTOUTCOME";
				}
			}

			public static string TIMER_OUTCOME_TURN
			{
				get
				{
					// TIMER_OUTCOME_TURN looks up key 1702537257. This getter takes no arguments
					// and inserts nothing into the returned text; it returns the stored string or
					// the literal name unchanged.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1702537257u, out string outValue) ? outValue : "TIMER_OUTCOME_TURN";
				}
			}

			public static string TOOLTIP_ACTIONPOINTS_BODYTEXT
			{
				get
				{
					// The TOOLTIP_ entries come in BODYTEXT and HEADINGTEXT pairs with unrelated
					// keys, here 711202428 and 3391783358. A missing body does not affect the
					// heading. One of the two can come back as its fallback name while the other
					// returns localized text.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(711202428u, out string outValue) ? outValue : "TOOLTIP_ACTIONPOINTS_BODYTEXT";
				}
			}

			public static string TOOLTIP_ACTIONPOINTS_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3391783358u, out string outValue) ? outValue : "TOOLTIP_ACTIONPOINTS_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_AMULET01_BODYTEXT
			{
				get
				{
					// The AMULET01 body uses key 3765222602 and its heading uses 2120494412. Each
					// getter reads only its own key, so the pair is linked only by name order here
					// and not by any shared value.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3765222602u, out string outValue) ? outValue : "TOOLTIP_AMULET01_BODYTEXT";
				}
			}

			public static string TOOLTIP_AMULET01_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2120494412u, out string outValue) ? outValue : "TOOLTIP_AMULET01_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_AMULET02_BODYTEXT
			{
				get
				{
					// The body keys for AMULET02 through AMULET08 increase from 3833023979 to
					// 4239832241 as the number goes up. The headings in between do not follow that
					// order, for example AMULET03's heading at 488783950 and AMULET04's at
					// 1820412367.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3833023979u, out string outValue) ? outValue : "TOOLTIP_AMULET02_BODYTEXT";
				}
			}

			public static string TOOLTIP_AMULET02_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3452122829u, out string outValue) ? outValue : "TOOLTIP_AMULET02_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_AMULET03_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3900825356u, out string outValue) ? outValue : "TOOLTIP_AMULET03_BODYTEXT";
				}
			}

			public static string TOOLTIP_AMULET03_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(488783950u, out string outValue) ? outValue : "TOOLTIP_AMULET03_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_AMULET04_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3968626733u, out string outValue) ? outValue : "TOOLTIP_AMULET04_BODYTEXT";
				}
			}

			public static string TOOLTIP_AMULET04_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1820412367u, out string outValue) ? outValue : "TOOLTIP_AMULET04_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_AMULET05_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4036428110u, out string outValue) ? outValue : "TOOLTIP_AMULET05_BODYTEXT";
				}
			}

			public static string TOOLTIP_AMULET05_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3152040784u, out string outValue) ? outValue : "TOOLTIP_AMULET05_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_AMULET06_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4104229487u, out string outValue) ? outValue : "TOOLTIP_AMULET06_BODYTEXT";
				}
			}

			public static string TOOLTIP_AMULET06_HEADINGTEXT
			{
				get
				{
					// The heading for AMULET06 uses key 188701905, much lower than its neighbours.
					// The getters do not depend on any ordering of keys; each does a single direct
					// TryGetText call with its literal.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(188701905u, out string outValue) ? outValue : "TOOLTIP_AMULET06_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_AMULET07_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4172030864u, out string outValue) ? outValue : "TOOLTIP_AMULET07_BODYTEXT";
				}
			}

			public static string TOOLTIP_AMULET07_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1520330322u, out string outValue) ? outValue : "TOOLTIP_AMULET07_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_AMULET08_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4239832241u, out string outValue) ? outValue : "TOOLTIP_AMULET08_BODYTEXT";
				}
			}

			public static string TOOLTIP_AMULET08_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2851958739u, out string outValue) ? outValue : "TOOLTIP_AMULET08_HEADINGTEXT";
				}
			}

			public static string TOOLTIP_AMULET09_BODYTEXT
			{
				get
				{
					// The AMULET09 body key is 12666322, which breaks the rising run of body keys
					// that ends with 4239832241 for AMULET08. The property still behaves like
					// every other one: it returns the table text on success and
					// "TOOLTIP_AMULET09_BODYTEXT" on failure.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(12666322u, out string outValue) ? outValue : "TOOLTIP_AMULET09_BODYTEXT";
				}
			}

			public static string TOOLTIP_AMULET09_HEADINGTEXT
			{
				get
				{
					// This is the last property in the class. It looks up 4183587156 and falls
					// back to "TOOLTIP_AMULET09_HEADINGTEXT". Like every getter above it, it needs
					// MonoBehaviourSingleton<StringTable>.Instance to be available when read,
					// because the property dereferences it before calling TryGetText.
					return MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4183587156u, out string outValue) ? outValue : "TOOLTIP_AMULET09_HEADINGTEXT";
				}
			}
		}
	}
}
