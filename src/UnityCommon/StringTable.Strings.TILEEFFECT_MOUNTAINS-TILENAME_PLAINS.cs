/*
 * Exposes the tile-effect and tile-name texts as static string properties, each of which asks the
 * StringTable singleton for one numbered entry and falls back to a fixed string when that lookup
 * fails. Every getter takes the same path: call Instance.TryGetText with its own numeric key and,
 * if the call returns true, hand back the text it wrote to the out parameter; otherwise return the
 * property's own name as a literal. The properties keep no state and cache nothing, so each read
 * does a fresh lookup and gives whatever Instance answers at that moment. All of them depend on
 * that one object answering TryGetText.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Every property in Strings has only a getter, so callers can read these texts but
            /// never assign them. This getter body is the template the rest of the class repeats,
            /// changing only the numeric key and the fallback literal.
            /// </summary>
            public static string TILEEFFECT_MOUNTAINS
            {
                get
                {
                    // resultText needs no initial value, because C# requires TryGetText to assign
                    // its out argument before returning. The value is read only on the branch
                    // where the call returned true.
                    string resultText;
                    // Strings is nested inside StringTable, so Instance is reached here by its
                    // simple name without a type prefix. If the key 724132061 is changed,
                    // TryGetText looks up a different entry, and when that call returns false the
                    // literal below is returned instead.
                    if (Instance.TryGetText(724132061, out resultText))
                        return resultText;
                    // On a false lookup the property's own name is returned. A missing entry
                    // therefore appears as TILEEFFECT_MOUNTAINS rather than as an empty string or
                    // an exception, and callers cannot tell this fallback from a real entry whose
                    // text equals the name.
                    return "TILEEFFECT_MOUNTAINS";
                }
            }
            /// <summary>
            /// Same template with key 1005195174. Reading TILEEFFECT_PLAINS gives the looked-up
            /// text when TryGetText returns true, and the literal TILEEFFECT_PLAINS when it returns
            /// false.
            /// </summary>
            public static string TILEEFFECT_PLAINS
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1005195174, out resultText))
                        return resultText;
                    // The fallback literal is a separate copy of the property name. Renaming the
                    // property does not change this string, so the two must be edited together to
                    // keep the on-failure text matching the name.
                    return "TILEEFFECT_PLAINS";
                }
            }
            /// <summary>
            /// The settlement effect text is fetched under its own key and falls back to its own
            /// name, just like the two terrain effects above.
            /// </summary>
            public static string TILEEFFECT_SETTLEMENT
            {
                get
                {
                    string resultText;
                    // The literal 3941939396 is larger than int.MaxValue (2147483647), so C# types
                    // it as uint. TryGetText's key parameter must therefore accept a uint
                    // argument, or this line and every other key above int.MaxValue in this class
                    // would fail to compile.
                    if (Instance.TryGetText(3941939396, out resultText))
                        return resultText;
                    return "TILEEFFECT_SETTLEMENT";
                }
            }
            /// <summary>
            /// TILEEFFECT_SETTLEMENT_TERRORISED is looked up with its own key, 142182470, which
            /// differs from TILEEFFECT_SETTLEMENT's key. The two texts succeed or fall back
            /// independently, and neither property falls back to the other.
            /// </summary>
            public static string TILEEFFECT_SETTLEMENT_TERRORISED
            {
                get
                {
                    string resultText;
                    // 142182470 is the smallest key in this class, and 4160378814 is the largest.
                    // Every key lies inside the uint range, so no literal here becomes a long or
                    // ulong.
                    if (Instance.TryGetText(142182470, out resultText))
                        return resultText;
                    // The fallback keeps the name exactly as the property spells it.
                    return "TILEEFFECT_SETTLEMENT_TERRORISED";
                }
            }
            /// <summary>
            /// Like the settlement key, the stone circle key 2524853434 is above int.MaxValue and
            /// so is a uint literal.
            /// </summary>
            public static string TILEEFFECT_STONECIRCLE
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(2524853434, out resultText))
                        return resultText;
                    // If TryGetText returns false for 2524853434, callers see the plain text
                    // TILEEFFECT_STONECIRCLE.
                    return "TILEEFFECT_STONECIRCLE";
                }
            }
            /// <summary>
            /// Last tile-effect property. For example, a read of TILEEFFECT_SWAMP calls
            /// TryGetText(1856520999, out resultText). A true result returns resultText unchanged,
            /// and a false result returns "TILEEFFECT_SWAMP".
            /// </summary>
            public static string TILEEFFECT_SWAMP
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1856520999, out resultText))
                        return resultText;
                    return "TILEEFFECT_SWAMP";
                }
            }
            /// <summary>
            /// The TILENAME properties start here. Five CLANCASTLE variants come first, each with
            /// its own key and fallback, so the variant is picked by naming the property rather
            /// than by passing an argument.
            /// </summary>
            public static string TILENAME_CLANCASTLE_BANDIT
            {
                get
                {
                    string resultText;
                    // 4160378814 is the largest key in the class and still fits below
                    // uint.MaxValue (4294967295).
                    if (Instance.TryGetText(4160378814, out resultText))
                        return resultText;
                    // When the lookup fails this returns TILENAME_CLANCASTLE_BANDIT, following the
                    // same fallback rule as every other property here.
                    return "TILENAME_CLANCASTLE_BANDIT";
                }
            }
            /// <summary>
            /// The bear variant uses key 761063718, which is below int.MaxValue, so this literal is
            /// an int. TryGetText receives int-typed and uint-typed keys, and both compile as long
            /// as its parameter accepts a uint.
            /// </summary>
            public static string TILENAME_CLANCASTLE_BEAR
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(761063718, out resultText))
                        return resultText;
                    return "TILENAME_CLANCASTLE_BEAR";
                }
            }
            /// <summary>
            /// Rabbit variant, key 491144384. As with its siblings, a false return from TryGetText
            /// yields the property name.
            /// </summary>
            public static string TILENAME_CLANCASTLE_RABBIT
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(491144384, out resultText))
                        return resultText;
                    return "TILENAME_CLANCASTLE_RABBIT";
                }
            }
            /// <summary>
            /// Rat variant, key 1715036659. Nothing here validates the key; whatever TryGetText
            /// reports for it decides between the table text and the name.
            /// </summary>
            public static string TILENAME_CLANCASTLE_RAT
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1715036659, out resultText))
                        return resultText;
                    return "TILENAME_CLANCASTLE_RAT";
                }
            }
            /// <summary>
            /// Wolf variant, the last of the CLANCASTLE group. Its key, 761829636, is close to the
            /// bear's 761063718 but is a distinct value, so the two entries are never confused.
            /// </summary>
            public static string TILENAME_CLANCASTLE_WOLF
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(761829636, out resultText))
                        return resultText;
                    return "TILENAME_CLANCASTLE_WOLF";
                }
            }
            /// <summary>
            /// The DUNGEON series runs from 0 to 21, 22 properties in all, ordered by the ordinal
            /// string order of their names rather than by number. No indexer or array is offered,
            /// so a caller that wants the nth dungeon name has to name the property directly.
            /// </summary>
            public static string TILENAME_DUNGEON_0
            {
                get
                {
                    string resultText;
                    // Each DUNGEON property has its own literal key, so a dungeon's text is found
                    // only through this exact number and not by adding an offset to any other
                    // property's key.
                    if (Instance.TryGetText(3786821970, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_0";
                }
            }
            /// <summary>
            /// Second dungeon name, key 3786821971. Like the one above, it is a uint literal
            /// because it exceeds int.MaxValue.
            /// </summary>
            public static string TILENAME_DUNGEON_1
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3786821971, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_1";
                }
            }
            /// <summary>
            /// Because of the ordinal name order, TILENAME_DUNGEON_10 comes straight after
            /// TILENAME_DUNGEON_1 and before TILENAME_DUNGEON_2. A new entry placed by that rule
            /// keeps the list in the same order.
            /// </summary>
            public static string TILENAME_DUNGEON_10
            {
                get
                {
                    string resultText;
                    // Keys 411073507 through 411073516 for _10 to _19 are all below int.MaxValue,
                    // so they are int literals, unlike the uint keys of _0 to _9.
                    if (Instance.TryGetText(411073507, out resultText))
                        return resultText;
                    // A failed lookup shows TILENAME_DUNGEON_10, which makes clear which numbered
                    // entry lacks its text.
                    return "TILENAME_DUNGEON_10";
                }
            }
            public static string TILENAME_DUNGEON_11
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(411073508, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_11";
                }
            }
            public static string TILENAME_DUNGEON_12
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(411073509, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_12";
                }
            }
            public static string TILENAME_DUNGEON_13
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(411073510, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_13";
                }
            }
            public static string TILENAME_DUNGEON_14
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(411073511, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_14";
                }
            }
            public static string TILENAME_DUNGEON_15
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(411073512, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_15";
                }
            }
            /// <summary>
            /// Mid-series entry; it works exactly like its neighbours, with key 411073513 and
            /// fallback TILENAME_DUNGEON_16.
            /// </summary>
            public static string TILENAME_DUNGEON_16
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(411073513, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_16";
                }
            }
            public static string TILENAME_DUNGEON_17
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(411073514, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_17";
                }
            }
            public static string TILENAME_DUNGEON_18
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(411073515, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_18";
                }
            }
            /// <summary>
            /// TILENAME_DUNGEON_19 closes the ten-to-nineteen run. In ordinal order it is followed
            /// by TILENAME_DUNGEON_2, not by TILENAME_DUNGEON_20.
            /// </summary>
            public static string TILENAME_DUNGEON_19
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(411073516, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_19";
                }
            }
            /// <summary>
            /// TILENAME_DUNGEON_2 sits here, after _19, because "2" sorts after "19" character by
            /// character.
            /// </summary>
            public static string TILENAME_DUNGEON_2
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3786821972, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_2";
                }
            }
            /// <summary>
            /// TILENAME_DUNGEON_20 and _21 have keys 411073540 and 411073541. These are separate
            /// literals, not values derived from _19's key, so none can be found by counting on
            /// from another.
            /// </summary>
            public static string TILENAME_DUNGEON_20
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(411073540, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_20";
                }
            }
            /// <summary>
            /// Last of the two dungeon names in the twenties. A failed lookup returns
            /// TILENAME_DUNGEON_21.
            /// </summary>
            public static string TILENAME_DUNGEON_21
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(411073541, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_21";
                }
            }
            /// <summary>
            /// TILENAME_DUNGEON_3 through _9 follow in ordinal name order, each with its own uint
            /// key.
            /// </summary>
            public static string TILENAME_DUNGEON_3
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3786821973, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_3";
                }
            }
            public static string TILENAME_DUNGEON_4
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3786821974, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_4";
                }
            }
            public static string TILENAME_DUNGEON_5
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3786821975, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_5";
                }
            }
            public static string TILENAME_DUNGEON_6
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3786821976, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_6";
                }
            }
            public static string TILENAME_DUNGEON_7
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3786821977, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_7";
                }
            }
            public static string TILENAME_DUNGEON_8
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3786821978, out resultText))
                        return resultText;
                    return "TILENAME_DUNGEON_8";
                }
            }
            /// <summary>
            /// TILENAME_DUNGEON_9 is the last dungeon property in this ordering, even though 21 is
            /// the highest number in the series.
            /// </summary>
            public static string TILENAME_DUNGEON_9
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3786821979, out resultText))
                        return resultText;
                    // The fallback repeats the name, so an unfilled entry still shows a readable
                    // identifier rather than nothing.
                    return "TILENAME_DUNGEON_9";
                }
            }
            /// <summary>
            /// The FOREST series runs from 0 to 31, 32 properties, in the same ordinal name order
            /// as the dungeons. Reading TILENAME_FOREST_0, for example, calls
            /// TryGetText(3181258805, out resultText) and returns either that text or
            /// "TILENAME_FOREST_0".
            /// </summary>
            public static string TILENAME_FOREST_0
            {
                get
                {
                    string resultText;
                    // This uint key, like those of FOREST_1 to FOREST_9, is above int.MaxValue.
                    if (Instance.TryGetText(3181258805, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_0";
                }
            }
            public static string TILENAME_FOREST_1
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3181258806, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_1";
                }
            }
            /// <summary>
            /// FOREST_10 to FOREST_19 use int-range keys starting at 1902325542. Their place
            /// between _1 and _2 comes from the ordinal order of the names.
            /// </summary>
            public static string TILENAME_FOREST_10
            {
                get
                {
                    string resultText;
                    // Changing this key without changing the entry it names makes TryGetText
                    // answer for another entry or return false. In the second case the name
                    // TILENAME_FOREST_10 is shown.
                    if (Instance.TryGetText(1902325542, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_10";
                }
            }
            public static string TILENAME_FOREST_11
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325543, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_11";
                }
            }
            public static string TILENAME_FOREST_12
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325544, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_12";
                }
            }
            public static string TILENAME_FOREST_13
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325545, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_13";
                }
            }
            public static string TILENAME_FOREST_14
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325546, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_14";
                }
            }
            public static string TILENAME_FOREST_15
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325547, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_15";
                }
            }
            public static string TILENAME_FOREST_16
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325548, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_16";
                }
            }
            public static string TILENAME_FOREST_17
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325549, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_17";
                }
            }
            public static string TILENAME_FOREST_18
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325550, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_18";
                }
            }
            /// <summary>
            /// TILENAME_FOREST_19 ends the teens. TILENAME_FOREST_2 comes next in name order.
            /// </summary>
            public static string TILENAME_FOREST_19
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325551, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_19";
                }
            }
            /// <summary>
            /// FOREST_2 falls between FOREST_19 and FOREST_20 because names are compared character
            /// by character.
            /// </summary>
            public static string TILENAME_FOREST_2
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3181258807, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_2";
                }
            }
            /// <summary>
            /// FOREST_20 to FOREST_29 have their own run of keys beginning at 1902325575, and each
            /// is written out as a literal rather than computed.
            /// </summary>
            public static string TILENAME_FOREST_20
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325575, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_20";
                }
            }
            public static string TILENAME_FOREST_21
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325576, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_21";
                }
            }
            public static string TILENAME_FOREST_22
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325577, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_22";
                }
            }
            public static string TILENAME_FOREST_23
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325578, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_23";
                }
            }
            public static string TILENAME_FOREST_24
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325579, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_24";
                }
            }
            public static string TILENAME_FOREST_25
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325580, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_25";
                }
            }
            public static string TILENAME_FOREST_26
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325581, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_26";
                }
            }
            public static string TILENAME_FOREST_27
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325582, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_27";
                }
            }
            public static string TILENAME_FOREST_28
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325583, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_28";
                }
            }
            /// <summary>
            /// TILENAME_FOREST_29 is the last of the twenties. On a false lookup it returns that
            /// literal name.
            /// </summary>
            public static string TILENAME_FOREST_29
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325584, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_29";
                }
            }
            /// <summary>
            /// FOREST_3 sits between FOREST_29 and FOREST_30, again because of ordinal name order.
            /// </summary>
            public static string TILENAME_FOREST_3
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3181258808, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_3";
                }
            }
            /// <summary>
            /// FOREST_30 and FOREST_31 are the two highest forest numbers, with keys 1902325608 and
            /// 1902325609.
            /// </summary>
            public static string TILENAME_FOREST_30
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325608, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_30";
                }
            }
            /// <summary>
            /// TILENAME_FOREST_31 is the top of the forest series. FOREST_4 to FOREST_9 still
            /// follow in name order.
            /// </summary>
            public static string TILENAME_FOREST_31
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1902325609, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_31";
                }
            }
            public static string TILENAME_FOREST_4
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3181258809, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_4";
                }
            }
            public static string TILENAME_FOREST_5
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3181258810, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_5";
                }
            }
            public static string TILENAME_FOREST_6
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3181258811, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_6";
                }
            }
            public static string TILENAME_FOREST_7
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3181258812, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_7";
                }
            }
            public static string TILENAME_FOREST_8
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3181258813, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_8";
                }
            }
            /// <summary>
            /// FOREST_9 ends the forest block, with key 3181258814 and fallback TILENAME_FOREST_9.
            /// </summary>
            public static string TILENAME_FOREST_9
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3181258814, out resultText))
                        return resultText;
                    return "TILENAME_FOREST_9";
                }
            }
            /// <summary>
            /// TILENAME_KING is a single, unnumbered entry with key 1705652060. It follows the same
            /// true-returns-text, false-returns-name rule.
            /// </summary>
            public static string TILENAME_KING
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(1705652060, out resultText))
                        return resultText;
                    return "TILENAME_KING";
                }
            }
            /// <summary>
            /// The four KINGSPALACE properties, one per compass direction, are independent lookups.
            /// EAST and WEST have keys above int.MaxValue, while NORTH and SOUTH do not.
            /// </summary>
            public static string TILENAME_KINGSPALACEEAST
            {
                get
                {
                    string resultText;
                    // 4049534946 is a uint literal, like the other keys above int.MaxValue.
                    if (Instance.TryGetText(4049534946, out resultText))
                        return resultText;
                    return "TILENAME_KINGSPALACEEAST";
                }
            }
            /// <summary>
            /// The ordinal name order puts NORTH after EAST and before SOUTH and WEST, so the
            /// compass directions do not appear in clockwise order.
            /// </summary>
            public static string TILENAME_KINGSPALACENORTH
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(501842432, out resultText))
                        return resultText;
                    return "TILENAME_KINGSPALACENORTH";
                }
            }
            /// <summary>
            /// SOUTH uses key 507775304, an int literal. A false lookup returns
            /// TILENAME_KINGSPALACESOUTH.
            /// </summary>
            public static string TILENAME_KINGSPALACESOUTH
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(507775304, out resultText))
                        return resultText;
                    return "TILENAME_KINGSPALACESOUTH";
                }
            }
            /// <summary>
            /// The WEST key, 4050186168, is close to EAST's 4049534946 but is a separate entry, so
            /// each side's text is fetched on its own.
            /// </summary>
            public static string TILENAME_KINGSPALACEWEST
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(4050186168, out resultText))
                        return resultText;
                    return "TILENAME_KINGSPALACEWEST";
                }
            }
            /// <summary>
            /// The MOUNTAINS series runs from 0 to 21, 22 properties, ordered like the dungeon
            /// names. For example, TILENAME_MOUNTAINS_0 passes 3345283680 and otherwise returns
            /// "TILENAME_MOUNTAINS_0".
            /// </summary>
            public static string TILENAME_MOUNTAINS_0
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3345283680, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_0";
                }
            }
            public static string TILENAME_MOUNTAINS_1
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3345283681, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_1";
                }
            }
            /// <summary>
            /// MOUNTAINS_10 to MOUNTAINS_19 use uint keys from 3020179121 upward. They are placed
            /// after _1 by name order.
            /// </summary>
            public static string TILENAME_MOUNTAINS_10
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3020179121, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_10";
                }
            }
            public static string TILENAME_MOUNTAINS_11
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3020179122, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_11";
                }
            }
            public static string TILENAME_MOUNTAINS_12
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3020179123, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_12";
                }
            }
            public static string TILENAME_MOUNTAINS_13
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3020179124, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_13";
                }
            }
            public static string TILENAME_MOUNTAINS_14
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3020179125, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_14";
                }
            }
            public static string TILENAME_MOUNTAINS_15
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3020179126, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_15";
                }
            }
            public static string TILENAME_MOUNTAINS_16
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3020179127, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_16";
                }
            }
            public static string TILENAME_MOUNTAINS_17
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3020179128, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_17";
                }
            }
            public static string TILENAME_MOUNTAINS_18
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3020179129, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_18";
                }
            }
            /// <summary>
            /// TILENAME_MOUNTAINS_19 is followed by _2, not by _20, in this ordering.
            /// </summary>
            public static string TILENAME_MOUNTAINS_19
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3020179130, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_19";
                }
            }
            public static string TILENAME_MOUNTAINS_2
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3345283682, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_2";
                }
            }
            /// <summary>
            /// MOUNTAINS_20 and MOUNTAINS_21 have keys 3020179154 and 3020179155, written out
            /// separately from the teens.
            /// </summary>
            public static string TILENAME_MOUNTAINS_20
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3020179154, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_20";
                }
            }
            public static string TILENAME_MOUNTAINS_21
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3020179155, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_21";
                }
            }
            /// <summary>
            /// MOUNTAINS_3 to MOUNTAINS_9 close the block with uint keys 3345283683 to 3345283689.
            /// </summary>
            public static string TILENAME_MOUNTAINS_3
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3345283683, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_3";
                }
            }
            public static string TILENAME_MOUNTAINS_4
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3345283684, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_4";
                }
            }
            public static string TILENAME_MOUNTAINS_5
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3345283685, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_5";
                }
            }
            public static string TILENAME_MOUNTAINS_6
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3345283686, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_6";
                }
            }
            public static string TILENAME_MOUNTAINS_7
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3345283687, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_7";
                }
            }
            public static string TILENAME_MOUNTAINS_8
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3345283688, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_8";
                }
            }
            /// <summary>
            /// The last mountain name. A false lookup for 3345283689 yields TILENAME_MOUNTAINS_9.
            /// </summary>
            public static string TILENAME_MOUNTAINS_9
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3345283689, out resultText))
                        return resultText;
                    return "TILENAME_MOUNTAINS_9";
                }
            }
            /// <summary>
            /// The PLAINS series runs from 0 to 31, 32 properties, in the same ordinal name order
            /// as the forest names. For example, TILENAME_PLAINS_0 passes 3923750889 and falls back
            /// to "TILENAME_PLAINS_0".
            /// </summary>
            public static string TILENAME_PLAINS_0
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3923750889, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_0";
                }
            }
            public static string TILENAME_PLAINS_1
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3923750890, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_1";
                }
            }
            /// <summary>
            /// PLAINS_10 to PLAINS_19 use int-range keys from 634760538 upward, while PLAINS_0 to
            /// PLAINS_9 use uint keys.
            /// </summary>
            public static string TILENAME_PLAINS_10
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760538, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_10";
                }
            }
            public static string TILENAME_PLAINS_11
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760539, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_11";
                }
            }
            public static string TILENAME_PLAINS_12
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760540, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_12";
                }
            }
            public static string TILENAME_PLAINS_13
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760541, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_13";
                }
            }
            public static string TILENAME_PLAINS_14
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760542, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_14";
                }
            }
            public static string TILENAME_PLAINS_15
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760543, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_15";
                }
            }
            public static string TILENAME_PLAINS_16
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760544, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_16";
                }
            }
            public static string TILENAME_PLAINS_17
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760545, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_17";
                }
            }
            public static string TILENAME_PLAINS_18
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760546, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_18";
                }
            }
            public static string TILENAME_PLAINS_19
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760547, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_19";
                }
            }
            /// <summary>
            /// PLAINS_2 sits between PLAINS_19 and PLAINS_20 because names are compared character
            /// by character.
            /// </summary>
            public static string TILENAME_PLAINS_2
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3923750891, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_2";
                }
            }
            /// <summary>
            /// PLAINS_20 to PLAINS_29 have their own run of literal keys starting at 634760571.
            /// </summary>
            public static string TILENAME_PLAINS_20
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760571, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_20";
                }
            }
            public static string TILENAME_PLAINS_21
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760572, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_21";
                }
            }
            public static string TILENAME_PLAINS_22
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760573, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_22";
                }
            }
            public static string TILENAME_PLAINS_23
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760574, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_23";
                }
            }
            public static string TILENAME_PLAINS_24
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760575, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_24";
                }
            }
            public static string TILENAME_PLAINS_25
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760576, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_25";
                }
            }
            public static string TILENAME_PLAINS_26
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760577, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_26";
                }
            }
            public static string TILENAME_PLAINS_27
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760578, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_27";
                }
            }
            public static string TILENAME_PLAINS_28
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760579, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_28";
                }
            }
            public static string TILENAME_PLAINS_29
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760580, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_29";
                }
            }
            /// <summary>
            /// PLAINS_3 follows PLAINS_29 in name order and uses uint key 3923750892.
            /// </summary>
            public static string TILENAME_PLAINS_3
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(3923750892, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_3";
                }
            }
            /// <summary>
            /// PLAINS_30 and PLAINS_31 are the highest plains numbers, with keys 634760604 and
            /// 634760605.
            /// </summary>
            public static string TILENAME_PLAINS_30
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760604, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_30";
                }
            }
            /// <summary>
            /// Last property of this class. Like all the others, it does one TryGetText call per
            /// read and returns either the text the call produced or the literal
            /// TILENAME_PLAINS_31.
            /// </summary>
            public static string TILENAME_PLAINS_31
            {
                get
                {
                    string resultText;
                    if (Instance.TryGetText(634760605, out resultText))
                        return resultText;
                    return "TILENAME_PLAINS_31";
                }
            }
        }
    }
}
