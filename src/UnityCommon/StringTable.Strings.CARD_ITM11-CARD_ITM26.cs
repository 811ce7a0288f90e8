/*
 * Exposes read-only static string properties for item cards ITM11 through ITM26, each resolving
 * its text from the StringTable singleton at the moment it is read. Every getter passes a fixed
 * numeric key to StringTable.Instance.TryGetText. When that call reports success, the getter
 * returns the text it produced; otherwise it returns the property's own name as literal text.
 * Nothing is cached, so each read repeats the lookup and reflects whatever the table holds at that
 * moment. The getters share no state apart from that singleton and need no call order among
 * themselves, only that Instance is usable whenever a property is read.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Acts as a table to hold text and their IDs, can be used to translate the game into any language with the same code base
    /// </summary>
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        /// <summary>
        /// Main string table keyed references.
        /// </summary>
        public static partial class Strings
        {
            /// <summary>
            /// Declared in the static nested Strings class, so callers write
            /// StringTable.Strings.CARD_ITM11_STATUSFEEDPLAYEDTOCREATURE without holding a
            /// StringTable reference of their own; the getter reaches the singleton itself through
            /// StringTable.Instance on every read.
            /// </summary>
            public static string CARD_ITM11_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // Declared unassigned because TryGetText fills it as an out argument, which C#
                    // requires that method to assign before it returns, so output is definitely
                    // assigned on both branches below.
                    string output;
                    // The boolean result, not output, selects the branch, so on failure whatever
                    // TryGetText placed in output is discarded. The key 3243266750 exceeds
                    // int.MaxValue (2147483647), so the key parameter cannot be an int.
                    if (StringTable.Instance.TryGetText(3243266750, out output))
                    {
                        // Text from a successful lookup is handed back unchanged, with no null or
                        // empty check here, so only a false result from TryGetText leads to the
                        // fallback below.
                        return output;
                    }
                    // The fallback is the property's own name typed as a literal rather than
                    // produced by nameof, so renaming the property leaves this text unchanged
                    // unless both are edited together.
                    return "CARD_ITM11_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Differs from the creature variant above only in its key, 3552210065 against
            /// 3243266750, so the tile and creature status texts are looked up separately and can
            /// hold different text.
            /// </summary>
            public static string CARD_ITM11_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(3552210065, out output))
                    {
                        return output;
                    }
                    // Callers receive only a string, never the success flag, so the one way to
                    // tell a failed lookup from outside is to compare the result with the
                    // identifier CARD_ITM11_STATUSFEEDPLAYEDTOTILE.
                    return "CARD_ITM11_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Key 1362912053 fits within int range, unlike the two keys above; all three go
            /// through the same TryGetText parameter, whose type must therefore hold values from
            /// this one up to at least 3552210065.
            /// </summary>
            public static string CARD_ITM11_TARGETTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1362912053, out output))
                    {
                        return output;
                    }
                    // Because the value is computed on each read rather than being a const,
                    // CARD_ITM11_TARGETTEXT cannot appear in a switch case label or an attribute
                    // argument.
                    return "CARD_ITM11_TARGETTEXT";
                }
            }

            /// <summary>
            /// ITM12 opens a run in which each card from ITM12 through ITM25 gets the same seven
            /// entries in the same alphabetical order: DESCRIPTION, FLAVORTEXT, FLAVORTEXTAUTHOR,
            /// NAME, STATUSFEEDPLAYEDTOCREATURE, STATUSFEEDPLAYEDTOTILE and TARGETTEXT.
            /// </summary>
            public static string CARD_ITM12_DESCRIPTION
            {
                get
                {
                    string output;
                    // Nothing stores the result, so code reading CARD_ITM12_DESCRIPTION every
                    // frame repeats this lookup each time; holding the string in a local avoids
                    // that when the table is not expected to change in the meantime.
                    if (StringTable.Instance.TryGetText(348639150, out output))
                    {
                        return output;
                    }
                    // Reached only when TryGetText returns false for key 348639150; the caller
                    // then receives the identifier CARD_ITM12_DESCRIPTION in place of descriptive
                    // text.
                    return "CARD_ITM12_DESCRIPTION";
                }
            }

            public static string CARD_ITM12_FLAVORTEXT
            {
                get
                {
                    string output;
                    // Each key stands on its own: editing 879656313 re-targets only
                    // CARD_ITM12_FLAVORTEXT, while the neighbouring getters keep their own
                    // literals and their own table entries.
                    if (StringTable.Instance.TryGetText(879656313, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM12_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Static and get-only, so no caller can assign CARD_ITM12_FLAVORTEXTAUTHOR; different
            /// text can only arrive through what TryGetText returns for key 2125444236.
            /// </summary>
            public static string CARD_ITM12_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(2125444236, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM12_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Key 4055020779 is above int.MaxValue; an unsuffixed literal of this size is typed
            /// uint in C#, so the call compiles against a key parameter of uint or a wider integer
            /// type.
            /// </summary>
            public static string CARD_ITM12_NAME
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(4055020779, out output))
                    {
                        return output;
                    }
                    // The fallback matches the property name CARD_ITM12_NAME exactly, so a missing
                    // table entry can be traced straight back to this getter.
                    return "CARD_ITM12_NAME";
                }
            }

            /// <summary>
            /// The two status entries for ITM12 take keys 1139560991 and 2728649586; neither getter
            /// takes a target argument, so a caller chooses between creature and tile text by
            /// picking the property.
            /// </summary>
            public static string CARD_ITM12_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1139560991, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM12_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            public static string CARD_ITM12_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(2728649586, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM12_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Key 2184167574 sits above int.MaxValue 2147483647 by 36683927; cast to int in an
            /// unchecked context it would wrap to -2110799722, so the literal has to stay as
            /// written.
            /// </summary>
            public static string CARD_ITM12_TARGETTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(2184167574, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM12_TARGETTEXT";
                }
            }

            /// <summary>
            /// ITM13 repeats the seven-entry layout with its own keys, starting at 1680267567; a
            /// new text for this card would need its own property, its own key and a fallback
            /// literal equal to its name.
            /// </summary>
            public static string CARD_ITM13_DESCRIPTION
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1680267567, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM13_DESCRIPTION";
                }
            }

            public static string CARD_ITM13_FLAVORTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1700911834, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM13_FLAVORTEXT";
                }
            }

            public static string CARD_ITM13_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1824904877, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM13_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// CARD_ITM13_NAME reads key 4094156172. Because the lookup runs before the fallback, a
            /// table entry under this key takes precedence over the literal whenever TryGetText
            /// reports success.
            /// </summary>
            public static string CARD_ITM13_NAME
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(4094156172, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM13_NAME";
                }
            }

            /// <summary>
            /// The ITM13 status pair uses 3330822528 for creature and 1905089107 for tile; if the
            /// two keys were swapped, each getter would return the other's text and both would
            /// still compile.
            /// </summary>
            public static string CARD_ITM13_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(3330822528, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM13_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            public static string CARD_ITM13_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1905089107, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM13_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// CARD_ITM13_TARGETTEXT uses key 3005423095 and returns a plain string; nothing here
            /// combines it with the card's name or any other entry.
            /// </summary>
            public static string CARD_ITM13_TARGETTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(3005423095, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM13_TARGETTEXT";
                }
            }

            /// <summary>
            /// The ITM14 getters start with description key 3011895984 and follow the same
            /// try-then-fallback shape, differing only in their keys and literals.
            /// </summary>
            public static string CARD_ITM14_DESCRIPTION
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(3011895984, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM14_DESCRIPTION";
                }
            }

            public static string CARD_ITM14_FLAVORTEXT
            {
                get
                {
                    string output;
                    // Key 2522167355 is used by CARD_ITM14_FLAVORTEXT alone; with no entry under
                    // it, the getter yields CARD_ITM14_FLAVORTEXT.
                    if (StringTable.Instance.TryGetText(2522167355, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM14_FLAVORTEXT";
                }
            }

            public static string CARD_ITM14_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1524365518, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM14_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// CARD_ITM14_NAME resolves key 4133291565, close to uint.MaxValue 4294967295 but still
            /// within it, which keeps the literal valid for a uint key parameter.
            /// </summary>
            public static string CARD_ITM14_NAME
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(4133291565, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM14_NAME";
                }
            }

            public static string CARD_ITM14_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1227116769, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM14_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Key 1081528628 is looked up on each access, so the result reflects the table's
            /// contents at the time of the read rather than at startup.
            /// </summary>
            public static string CARD_ITM14_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1081528628, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM14_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// CARD_ITM14_TARGETTEXT uses key 3826678616 and falls back to its own name when the
            /// lookup fails.
            /// </summary>
            public static string CARD_ITM14_TARGETTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(3826678616, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM14_TARGETTEXT";
                }
            }

            /// <summary>
            /// ITM15's description key is 48557105. The getter passes it exactly as written, so a
            /// dropped or extra digit would target another entry, or none, in which case the
            /// fallback is returned.
            /// </summary>
            public static string CARD_ITM15_DESCRIPTION
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(48557105, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM15_DESCRIPTION";
                }
            }

            public static string CARD_ITM15_FLAVORTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(3343422876, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM15_FLAVORTEXT";
                }
            }

            public static string CARD_ITM15_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1223826159, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM15_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// CARD_ITM15_NAME resolves key 4172426958; when the table has no entry under that key,
            /// the getter returns the literal CARD_ITM15_NAME.
            /// </summary>
            public static string CARD_ITM15_NAME
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(4172426958, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM15_NAME";
                }
            }

            /// <summary>
            /// ITM15's creature and tile status texts use keys 3418378306 and 257968149; both
            /// getters run the same two-way branch and keep no state between calls.
            /// </summary>
            public static string CARD_ITM15_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(3418378306, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM15_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            public static string CARD_ITM15_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(257968149, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM15_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// CARD_ITM15_TARGETTEXT reads key 352966841 and otherwise returns its identifier.
            /// </summary>
            public static string CARD_ITM15_TARGETTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(352966841, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM15_TARGETTEXT";
                }
            }

            /// <summary>
            /// ITM16 begins with description key 1380185522. No path in this getter avoids
            /// StringTable.Instance, so reads belong after the singleton exists.
            /// </summary>
            public static string CARD_ITM16_DESCRIPTION
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1380185522, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM16_DESCRIPTION";
                }
            }

            public static string CARD_ITM16_FLAVORTEXT
            {
                get
                {
                    string output;
                    // CARD_ITM16_FLAVORTEXT reads key 4164678397 and falls back to its own
                    // identifier.
                    if (StringTable.Instance.TryGetText(4164678397, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM16_FLAVORTEXT";
                }
            }

            public static string CARD_ITM16_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    // CARD_ITM16_FLAVORTEXTAUTHOR uses key 923286800 and passes on exactly what
                    // TryGetText returns, with no trimming or formatting in the getter.
                    if (StringTable.Instance.TryGetText(923286800, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM16_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// CARD_ITM16_NAME uses key 4211562351, another value above int range.
            /// </summary>
            public static string CARD_ITM16_NAME
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(4211562351, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM16_NAME";
                }
            }

            public static string CARD_ITM16_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1314672547, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM16_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            public static string CARD_ITM16_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(3729374966, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM16_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// CARD_ITM16_TARGETTEXT uses key 1174222362.
            /// </summary>
            public static string CARD_ITM16_TARGETTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1174222362, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM16_TARGETTEXT";
                }
            }

            /// <summary>
            /// ITM17 starts with description key 2711813939; the string literal in the final return
            /// is the only place this identifier appears as data.
            /// </summary>
            public static string CARD_ITM17_DESCRIPTION
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(2711813939, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM17_DESCRIPTION";
                }
            }

            public static string CARD_ITM17_FLAVORTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(690966622, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM17_FLAVORTEXT";
                }
            }

            public static string CARD_ITM17_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    // CARD_ITM17_FLAVORTEXTAUTHOR reads key 622747441.
                    if (StringTable.Instance.TryGetText(622747441, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM17_FLAVORTEXTAUTHOR";
                }
            }

            public static string CARD_ITM17_NAME
            {
                get
                {
                    string output;
                    // CARD_ITM17_NAME looks up key 4250697744 and falls back to CARD_ITM17_NAME.
                    if (StringTable.Instance.TryGetText(4250697744, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM17_NAME";
                }
            }

            public static string CARD_ITM17_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    // The ITM17 status pair uses 3505934084 for creature and 2905814487 for tile;
                    // both exceed int.MaxValue, and each getter makes its own separate lookup.
                    if (StringTable.Instance.TryGetText(3505934084, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM17_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            public static string CARD_ITM17_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(2905814487, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM17_STATUSFEEDPLAYEDTOTILE";
                }
            }

            public static string CARD_ITM17_TARGETTEXT
            {
                get
                {
                    string output;
                    // CARD_ITM17_TARGETTEXT reads key 1995477883.
                    if (StringTable.Instance.TryGetText(1995477883, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM17_TARGETTEXT";
                }
            }

            /// <summary>
            /// The ITM18 getters open with description key 4043442356.
            /// </summary>
            public static string CARD_ITM18_DESCRIPTION
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(4043442356, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM18_DESCRIPTION";
                }
            }

            public static string CARD_ITM18_FLAVORTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1512222143, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM18_FLAVORTEXT";
                }
            }

            public static string CARD_ITM18_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(322208082, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM18_FLAVORTEXTAUTHOR";
                }
            }

            public static string CARD_ITM18_NAME
            {
                get
                {
                    string output;
                    // Key 4289833137 is the largest in this section and still below uint.MaxValue
                    // 4294967295 by 5134158, so every key here fits in 32 unsigned bits.
                    if (StringTable.Instance.TryGetText(4289833137, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM18_NAME";
                }
            }

            public static string CARD_ITM18_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    // ITM18's status texts use 1402228325 for creature and 2082254008 for tile,
                    // both within int range.
                    if (StringTable.Instance.TryGetText(1402228325, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM18_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            public static string CARD_ITM18_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(2082254008, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM18_STATUSFEEDPLAYEDTOTILE";
                }
            }

            public static string CARD_ITM18_TARGETTEXT
            {
                get
                {
                    string output;
                    // CARD_ITM18_TARGETTEXT reads key 2816733404.
                    if (StringTable.Instance.TryGetText(2816733404, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM18_TARGETTEXT";
                }
            }

            /// <summary>
            /// The ITM19 getters begin with description key 1080103477.
            /// </summary>
            public static string CARD_ITM19_DESCRIPTION
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1080103477, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM19_DESCRIPTION";
                }
            }

            public static string CARD_ITM19_FLAVORTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(2333477664, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM19_FLAVORTEXT";
                }
            }

            public static string CARD_ITM19_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(21668723, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM19_FLAVORTEXTAUTHOR";
                }
            }

            public static string CARD_ITM19_NAME
            {
                get
                {
                    string output;
                    // CARD_ITM19_NAME reads key 34001234 and falls back to CARD_ITM19_NAME.
                    if (StringTable.Instance.TryGetText(34001234, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM19_NAME";
                }
            }

            public static string CARD_ITM19_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    // The ITM19 creature status text uses key 3593489862; its tile counterpart
                    // below uses 1258693529.
                    if (StringTable.Instance.TryGetText(3593489862, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM19_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            public static string CARD_ITM19_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1258693529, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM19_STATUSFEEDPLAYEDTOTILE";
                }
            }

            public static string CARD_ITM19_TARGETTEXT
            {
                get
                {
                    string output;
                    // CARD_ITM19_TARGETTEXT uses key 3637988925.
                    if (StringTable.Instance.TryGetText(3637988925, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM19_TARGETTEXT";
                }
            }

            /// <summary>
            /// The ITM20 getters start with description key 2974414413.
            /// </summary>
            public static string CARD_ITM20_DESCRIPTION
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(2974414413, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM20_DESCRIPTION";
                }
            }

            public static string CARD_ITM20_FLAVORTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(568773688, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM20_FLAVORTEXT";
                }
            }

            public static string CARD_ITM20_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1398658699, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM20_FLAVORTEXTAUTHOR";
                }
            }

            public static string CARD_ITM20_NAME
            {
                get
                {
                    string output;
                    // CARD_ITM20_NAME reads key 973250666.
                    if (StringTable.Instance.TryGetText(973250666, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM20_NAME";
                }
            }

            public static string CARD_ITM20_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    // The ITM20 status pair uses 349191902 for creature and 2968078513 for tile.
                    if (StringTable.Instance.TryGetText(349191902, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM20_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            public static string CARD_ITM20_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(2968078513, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM20_STATUSFEEDPLAYEDTOTILE";
                }
            }

            public static string CARD_ITM20_TARGETTEXT
            {
                get
                {
                    string output;
                    // CARD_ITM20_TARGETTEXT reads key 1873284949.
                    if (StringTable.Instance.TryGetText(1873284949, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM20_TARGETTEXT";
                }
            }

            public static string CARD_ITM21_DESCRIPTION
            {
                get
                {
                    string output;
                    // Key 11075534 is the smallest in this section, yet it goes through the same
                    // call as 4289833137, so the size of a key makes no difference to how the
                    // getter behaves.
                    if (StringTable.Instance.TryGetText(11075534, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM21_DESCRIPTION";
                }
            }

            public static string CARD_ITM21_FLAVORTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1390029209, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM21_FLAVORTEXT";
                }
            }

            public static string CARD_ITM21_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1098119340, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM21_FLAVORTEXTAUTHOR";
                }
            }

            public static string CARD_ITM21_NAME
            {
                get
                {
                    string output;
                    // CARD_ITM21_NAME reads key 1012386059.
                    if (StringTable.Instance.TryGetText(1012386059, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM21_NAME";
                }
            }

            public static string CARD_ITM21_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    // The ITM21 status pair uses 2540453439 for creature and 2144518034 for tile.
                    if (StringTable.Instance.TryGetText(2540453439, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM21_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            public static string CARD_ITM21_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(2144518034, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM21_STATUSFEEDPLAYEDTOTILE";
                }
            }

            public static string CARD_ITM21_TARGETTEXT
            {
                get
                {
                    string output;
                    // CARD_ITM21_TARGETTEXT reads key 2694540470.
                    if (StringTable.Instance.TryGetText(2694540470, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM21_TARGETTEXT";
                }
            }

            /// <summary>
            /// The ITM22 getters start with description key 1342703951.
            /// </summary>
            public static string CARD_ITM22_DESCRIPTION
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1342703951, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM22_DESCRIPTION";
                }
            }

            public static string CARD_ITM22_FLAVORTEXT
            {
                get
                {
                    string output;
                    // CARD_ITM22_FLAVORTEXT reads key 2211284730.
                    if (StringTable.Instance.TryGetText(2211284730, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM22_FLAVORTEXT";
                }
            }

            public static string CARD_ITM22_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(797579981, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM22_FLAVORTEXTAUTHOR";
                }
            }

            public static string CARD_ITM22_NAME
            {
                get
                {
                    string output;
                    // CARD_ITM22_NAME reads key 1051521452.
                    if (StringTable.Instance.TryGetText(1051521452, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM22_NAME";
                }
            }

            public static string CARD_ITM22_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    // The ITM22 status pair uses 436747680 for creature and 1320957555 for tile.
                    if (StringTable.Instance.TryGetText(436747680, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM22_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            public static string CARD_ITM22_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1320957555, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM22_STATUSFEEDPLAYEDTOTILE";
                }
            }

            public static string CARD_ITM22_TARGETTEXT
            {
                get
                {
                    string output;
                    // CARD_ITM22_TARGETTEXT reads key 3515795991.
                    if (StringTable.Instance.TryGetText(3515795991, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM22_TARGETTEXT";
                }
            }

            /// <summary>
            /// The ITM23 getters start with description key 2674332368.
            /// </summary>
            public static string CARD_ITM23_DESCRIPTION
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(2674332368, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM23_DESCRIPTION";
                }
            }

            public static string CARD_ITM23_FLAVORTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(3032540251, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM23_FLAVORTEXT";
                }
            }

            public static string CARD_ITM23_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    // Key 497040622 shares its first three digits with the tile status key
                    // 497397076 below. A mix-up between them would still compile and would simply
                    // return the other entry's text.
                    if (StringTable.Instance.TryGetText(497040622, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM23_FLAVORTEXTAUTHOR";
                }
            }

            public static string CARD_ITM23_NAME
            {
                get
                {
                    string output;
                    // CARD_ITM23_NAME reads key 1090656845.
                    if (StringTable.Instance.TryGetText(1090656845, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM23_NAME";
                }
            }

            public static string CARD_ITM23_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(2628009217, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM23_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            public static string CARD_ITM23_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(497397076, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM23_STATUSFEEDPLAYEDTOTILE";
                }
            }

            public static string CARD_ITM23_TARGETTEXT
            {
                get
                {
                    string output;
                    // CARD_ITM23_TARGETTEXT reads key 42084216.
                    if (StringTable.Instance.TryGetText(42084216, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM23_TARGETTEXT";
                }
            }

            /// <summary>
            /// The ITM24 getters start with description key 4005960785.
            /// </summary>
            public static string CARD_ITM24_DESCRIPTION
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(4005960785, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM24_DESCRIPTION";
                }
            }

            public static string CARD_ITM24_FLAVORTEXT
            {
                get
                {
                    string output;
                    // CARD_ITM24_FLAVORTEXT reads key 3853795772.
                    if (StringTable.Instance.TryGetText(3853795772, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM24_FLAVORTEXT";
                }
            }

            public static string CARD_ITM24_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(196501263, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM24_FLAVORTEXTAUTHOR";
                }
            }

            public static string CARD_ITM24_NAME
            {
                get
                {
                    string output;
                    // CARD_ITM24_NAME reads key 1129792238.
                    if (StringTable.Instance.TryGetText(1129792238, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM24_NAME";
                }
            }

            public static string CARD_ITM24_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    // The ITM24 status pair uses 524303458 for creature and 3968803893 for tile.
                    if (StringTable.Instance.TryGetText(524303458, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM24_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            public static string CARD_ITM24_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(3968803893, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM24_STATUSFEEDPLAYEDTOTILE";
                }
            }

            public static string CARD_ITM24_TARGETTEXT
            {
                get
                {
                    string output;
                    // CARD_ITM24_TARGETTEXT reads key 863339737.
                    if (StringTable.Instance.TryGetText(863339737, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM24_TARGETTEXT";
                }
            }

            /// <summary>
            /// The ITM25 getters start with description key 1042621906.
            /// </summary>
            public static string CARD_ITM25_DESCRIPTION
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(1042621906, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM25_DESCRIPTION";
                }
            }

            public static string CARD_ITM25_FLAVORTEXT
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(380083997, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM25_FLAVORTEXT";
                }
            }

            public static string CARD_ITM25_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    // CARD_ITM25_FLAVORTEXTAUTHOR reads key 4190929200.
                    if (StringTable.Instance.TryGetText(4190929200, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM25_FLAVORTEXTAUTHOR";
                }
            }

            public static string CARD_ITM25_NAME
            {
                get
                {
                    string output;
                    // CARD_ITM25_NAME reads key 1168927631.
                    if (StringTable.Instance.TryGetText(1168927631, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM25_NAME";
                }
            }

            public static string CARD_ITM25_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    // The ITM25 status pair uses 2715564995 for creature and 3145243414 for tile.
                    if (StringTable.Instance.TryGetText(2715564995, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM25_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            public static string CARD_ITM25_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(3145243414, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM25_STATUSFEEDPLAYEDTOTILE";
                }
            }

            public static string CARD_ITM25_TARGETTEXT
            {
                get
                {
                    string output;
                    // CARD_ITM25_TARGETTEXT reads key 1684595258.
                    if (StringTable.Instance.TryGetText(1684595258, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM25_TARGETTEXT";
                }
            }

            /// <summary>
            /// ITM26's getters here run from DESCRIPTION to STATUSFEEDPLAYEDTOCREATURE in the same
            /// order as the earlier cards, starting with key 2374250323.
            /// </summary>
            public static string CARD_ITM26_DESCRIPTION
            {
                get
                {
                    string output;
                    if (StringTable.Instance.TryGetText(2374250323, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM26_DESCRIPTION";
                }
            }

            public static string CARD_ITM26_FLAVORTEXT
            {
                get
                {
                    string output;
                    // CARD_ITM26_FLAVORTEXT reads key 1201339518.
                    if (StringTable.Instance.TryGetText(1201339518, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM26_FLAVORTEXT";
                }
            }

            public static string CARD_ITM26_FLAVORTEXTAUTHOR
            {
                get
                {
                    string output;
                    // CARD_ITM26_FLAVORTEXTAUTHOR reads key 3890389841.
                    if (StringTable.Instance.TryGetText(3890389841, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM26_FLAVORTEXTAUTHOR";
                }
            }

            public static string CARD_ITM26_NAME
            {
                get
                {
                    string output;
                    // CARD_ITM26_NAME reads key 1208063024.
                    if (StringTable.Instance.TryGetText(1208063024, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM26_NAME";
                }
            }

            public static string CARD_ITM26_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string output;
                    // Key 611859236 selects ITM26's creature status text. Like every getter above,
                    // a false result falls through to the literal identifier on the next return.
                    if (StringTable.Instance.TryGetText(611859236, out output))
                    {
                        return output;
                    }
                    return "CARD_ITM26_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

        }
    }
}
