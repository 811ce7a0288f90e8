/*
 * Exposes localized card text as read-only static properties on the nested Strings class, covering
 * card groups from ITM26 through MAG02. Each getter passes a fixed unsigned key to TryGetText on
 * the shared StringTable Instance and returns the text it yields when the call reports success.
 * When the call reports failure, the getter returns a literal equal to its own property name, so
 * the caller gets a readable placeholder instead of the out value. The getters hold no state and
 * cache nothing, so every read repeats the lookup and reflects whatever the table holds at that
 * moment. Within each card group the properties follow alphabetical order of their names.
 */
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// StringTable contains a lookup of all text keys with foreign text translations for the given langugage
    /// </summary>
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Reads key 2321682935u; if TryGetText reports no entry, the literal
            /// "CARD_ITM26_STATUSFEEDPLAYEDTOTILE" is returned, spelled exactly like the property
            /// name.
            /// </summary>
            public static string CARD_ITM26_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    // Left unassigned because TryGetText fills it as an out argument before
                    // returning; its value is read only on the success branch.
                    string str;

                    // Only the boolean result picks the branch, so an entry that is found but
                    // holds empty text is returned as empty, not replaced by the name.
                    if(Instance.TryGetText(2321682935u, out str))
                    {
                        return str;
                    }
                    
                    // Fallback path: the key name is returned so that a missing translation is
                    // visible where the text is displayed, rather than showing a blank.
                    return "CARD_ITM26_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Looks up 2505850779u; for example, when the table has no entry under that number,
            /// callers receive "CARD_ITM26_TARGETTEXT".
            /// </summary>
            public static string CARD_ITM26_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2505850779u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM26_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the ITM27 group of seven properties; looks up 3705878740u and falls back to
            /// "CARD_ITM27_DESCRIPTION". Nothing is cached, so every read calls TryGetText again.
            /// </summary>
            public static string CARD_ITM27_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3705878740u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM27_DESCRIPTION";
                }
            }

            /// <summary>
            /// Key 2022595039u selects the entry; the fallback literal is typed by hand, so
            /// renaming the property does not change the text returned on a miss.
            /// </summary>
            public static string CARD_ITM27_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2022595039u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM27_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Reads 3589850482u; on a miss the caller gets "CARD_ITM27_FLAVORTEXTAUTHOR". Changing
            /// the key number changes which table entry is read, even if the name stays the same.
            /// </summary>
            public static string CARD_ITM27_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3589850482u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM27_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Trace: TryGetText(1247198417u, out str) returning true yields str; returning false
            /// yields "CARD_ITM27_NAME".
            /// </summary>
            public static string CARD_ITM27_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1247198417u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM27_NAME";
                }
            }

            /// <summary>
            /// Status-feed text for play on a creature, read from key 2803120773u, with
            /// "CARD_ITM27_STATUSFEEDPLAYEDTOCREATURE" as the result on a failed lookup.
            /// </summary>
            public static string CARD_ITM27_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2803120773u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM27_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Companion to the creature variant above, read from its own key 1498122456u; a miss
            /// returns "CARD_ITM27_STATUSFEEDPLAYEDTOTILE".
            /// </summary>
            public static string CARD_ITM27_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1498122456u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM27_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Closes the ITM27 group; key 3327106300u, with fallback "CARD_ITM27_TARGETTEXT".
            /// </summary>
            public static string CARD_ITM27_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3327106300u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM27_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the ITM28 group, again with seven properties; key 742539861u. Like every
            /// getter here, it has no setter, so callers can only read the table.
            /// </summary>
            public static string CARD_ITM28_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(742539861u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM28_DESCRIPTION";
                }
            }

            /// <summary>
            /// Reads 2843850560u and returns the found text unchanged; on failure it returns
            /// "CARD_ITM28_FLAVORTEXT".
            /// </summary>
            public static string CARD_ITM28_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2843850560u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM28_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 3289311123u; a table without that entry makes this property return
            /// "CARD_ITM28_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_ITM28_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3289311123u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM28_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Trace: a successful TryGetText(1286333810u, ...) returns the stored name text;
            /// otherwise the caller sees "CARD_ITM28_NAME".
            /// </summary>
            public static string CARD_ITM28_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1286333810u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM28_NAME";
                }
            }

            /// <summary>
            /// Creature status-feed text from key 699415014u; fallback
            /// "CARD_ITM28_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_ITM28_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(699415014u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM28_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Tile status-feed text from key 674561977u; fallback
            /// "CARD_ITM28_STATUSFEEDPLAYEDTOTILE".
            /// </summary>
            public static string CARD_ITM28_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(674561977u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM28_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Key 4148361821u; a miss yields "CARD_ITM28_TARGETTEXT".
            /// </summary>
            public static string CARD_ITM28_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(4148361821u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM28_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the ITM29 group, which has five properties here: description, flavor text, its
            /// author, name and target text, with no status-feed entries. Key 2074168278u.
            /// </summary>
            public static string CARD_ITM29_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2074168278u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM29_DESCRIPTION";
                }
            }

            /// <summary>
            /// Reads 3665106081u; the local str is discarded when the call reports failure, and
            /// "CARD_ITM29_FLAVORTEXT" is returned instead.
            /// </summary>
            public static string CARD_ITM29_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3665106081u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM29_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 2988771764u, fallback "CARD_ITM29_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_ITM29_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2988771764u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM29_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Trace: TryGetText(1325469203u, out str) true returns str; false returns
            /// "CARD_ITM29_NAME".
            /// </summary>
            public static string CARD_ITM29_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1325469203u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM29_NAME";
                }
            }

            /// <summary>
            /// Last ITM29 property; key 674650046u with fallback "CARD_ITM29_TARGETTEXT".
            /// </summary>
            public static string CARD_ITM29_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(674650046u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM29_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the ITM30 group, also five properties with no status-feed text; reads key
            /// 3968479214u.
            /// </summary>
            public static string CARD_ITM30_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3968479214u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM30_DESCRIPTION";
                }
            }

            /// <summary>
            /// Key 1900402105u; the fallback "CARD_ITM30_FLAVORTEXT" is returned whenever the
            /// lookup reports false.
            /// </summary>
            public static string CARD_ITM30_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1900402105u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM30_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Reads 70794444u; on a miss the caller gets "CARD_ITM30_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_ITM30_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(70794444u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM30_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Key 2264718635u; fallback "CARD_ITM30_NAME".
            /// </summary>
            public static string CARD_ITM30_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2264718635u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM30_NAME";
                }
            }

            /// <summary>
            /// Key 3204913366u; fallback "CARD_ITM30_TARGETTEXT".
            /// </summary>
            public static string CARD_ITM30_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3204913366u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM30_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the ITM31 group of five properties, again without status-feed text; reads key
            /// 1005140335u.
            /// </summary>
            public static string CARD_ITM31_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1005140335u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM31_DESCRIPTION";
                }
            }

            /// <summary>
            /// Reads 2721657626u; a miss returns "CARD_ITM31_FLAVORTEXT".
            /// </summary>
            public static string CARD_ITM31_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2721657626u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM31_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 4065222381u; fallback "CARD_ITM31_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_ITM31_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(4065222381u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM31_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Trace: success on 2303854028u returns the stored text; failure returns
            /// "CARD_ITM31_NAME".
            /// </summary>
            public static string CARD_ITM31_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2303854028u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM31_NAME";
                }
            }

            /// <summary>
            /// Key 4026168887u; fallback "CARD_ITM31_TARGETTEXT".
            /// </summary>
            public static string CARD_ITM31_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(4026168887u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM31_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the ITM32 group, which returns to the full set of seven properties including
            /// both status-feed texts; key 2336768752u.
            /// </summary>
            public static string CARD_ITM32_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2336768752u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM32_DESCRIPTION";
                }
            }

            /// <summary>
            /// Reads 3542913147u; a miss returns "CARD_ITM32_FLAVORTEXT".
            /// </summary>
            public static string CARD_ITM32_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3542913147u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM32_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 3764683022u; fallback "CARD_ITM32_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_ITM32_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3764683022u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM32_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Key 2342989421u; for example, with no entry under it the card name shows as
            /// "CARD_ITM32_NAME".
            /// </summary>
            public static string CARD_ITM32_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2342989421u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM32_NAME";
                }
            }

            /// <summary>
            /// Creature status-feed text from key 4028901665u; fallback
            /// "CARD_ITM32_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_ITM32_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(4028901665u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM32_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Tile status-feed text from key 4208232820u; fallback
            /// "CARD_ITM32_STATUSFEEDPLAYEDTOTILE".
            /// </summary>
            public static string CARD_ITM32_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(4208232820u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM32_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Key 552457112u; fallback "CARD_ITM32_TARGETTEXT".
            /// </summary>
            public static string CARD_ITM32_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(552457112u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM32_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the ITM33 group of seven properties; key 3668397169u, with fallback
            /// "CARD_ITM33_DESCRIPTION".
            /// </summary>
            public static string CARD_ITM33_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3668397169u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM33_DESCRIPTION";
                }
            }

            /// <summary>
            /// Reads 69201372u; each read performs a fresh lookup, so text loaded into the table
            /// later is picked up by the next read.
            /// </summary>
            public static string CARD_ITM33_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(69201372u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM33_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 3464143663u; fallback "CARD_ITM33_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_ITM33_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3464143663u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM33_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Trace: TryGetText(2382124814u, out str) true returns str; false returns
            /// "CARD_ITM33_NAME".
            /// </summary>
            public static string CARD_ITM33_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2382124814u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM33_NAME";
                }
            }

            /// <summary>
            /// Creature status-feed text from key 1925195906u; fallback
            /// "CARD_ITM33_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_ITM33_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1925195906u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM33_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Tile status-feed text from key 3384672341u; fallback
            /// "CARD_ITM33_STATUSFEEDPLAYEDTOTILE".
            /// </summary>
            public static string CARD_ITM33_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3384672341u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM33_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Key 1373712633u; fallback "CARD_ITM33_TARGETTEXT".
            /// </summary>
            public static string CARD_ITM33_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1373712633u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM33_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the ITM34 group of seven properties; key 705058290u, fallback
            /// "CARD_ITM34_DESCRIPTION".
            /// </summary>
            public static string CARD_ITM34_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(705058290u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM34_DESCRIPTION";
                }
            }

            /// <summary>
            /// Reads 890456893u; a miss returns "CARD_ITM34_FLAVORTEXT".
            /// </summary>
            public static string CARD_ITM34_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(890456893u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM34_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 3163604304u; fallback "CARD_ITM34_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_ITM34_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3163604304u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM34_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Key 2421260207u; fallback "CARD_ITM34_NAME".
            /// </summary>
            public static string CARD_ITM34_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2421260207u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM34_NAME";
                }
            }

            /// <summary>
            /// Creature status-feed text from key 4116457443u; fallback
            /// "CARD_ITM34_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_ITM34_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(4116457443u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM34_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Tile status-feed text from key 2561111862u; fallback
            /// "CARD_ITM34_STATUSFEEDPLAYEDTOTILE".
            /// </summary>
            public static string CARD_ITM34_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2561111862u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM34_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Key 2194968154u; fallback "CARD_ITM34_TARGETTEXT".
            /// </summary>
            public static string CARD_ITM34_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2194968154u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM34_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the ITM35 group of seven properties; key 2036686707u, fallback
            /// "CARD_ITM35_DESCRIPTION".
            /// </summary>
            public static string CARD_ITM35_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2036686707u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM35_DESCRIPTION";
                }
            }

            /// <summary>
            /// Reads 1711712414u; a miss returns "CARD_ITM35_FLAVORTEXT".
            /// </summary>
            public static string CARD_ITM35_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1711712414u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM35_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 2863064945u; fallback "CARD_ITM35_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_ITM35_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2863064945u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM35_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Trace: a true result for 2460395600u returns the stored name; a false one returns
            /// "CARD_ITM35_NAME".
            /// </summary>
            public static string CARD_ITM35_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2460395600u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM35_NAME";
                }
            }

            /// <summary>
            /// Creature status-feed text from key 2012751684u; fallback
            /// "CARD_ITM35_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_ITM35_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2012751684u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM35_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Tile status-feed text from key 1737551383u; fallback
            /// "CARD_ITM35_STATUSFEEDPLAYEDTOTILE".
            /// </summary>
            public static string CARD_ITM35_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1737551383u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM35_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Key 3016223675u; fallback "CARD_ITM35_TARGETTEXT".
            /// </summary>
            public static string CARD_ITM35_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3016223675u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM35_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the ITM36 group of seven properties; key 3368315124u, fallback
            /// "CARD_ITM36_DESCRIPTION".
            /// </summary>
            public static string CARD_ITM36_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3368315124u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM36_DESCRIPTION";
                }
            }

            /// <summary>
            /// Reads 2532967935u; a miss returns "CARD_ITM36_FLAVORTEXT".
            /// </summary>
            public static string CARD_ITM36_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2532967935u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM36_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 2562525586u; fallback "CARD_ITM36_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_ITM36_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2562525586u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM36_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Key 2499530993u; fallback "CARD_ITM36_NAME".
            /// </summary>
            public static string CARD_ITM36_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2499530993u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM36_NAME";
                }
            }

            /// <summary>
            /// Creature status-feed text from key 4204013221u; fallback
            /// "CARD_ITM36_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_ITM36_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(4204013221u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM36_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Tile status-feed text from key 913990904u; fallback
            /// "CARD_ITM36_STATUSFEEDPLAYEDTOTILE".
            /// </summary>
            public static string CARD_ITM36_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(913990904u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM36_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Key 3837479196u; fallback "CARD_ITM36_TARGETTEXT".
            /// </summary>
            public static string CARD_ITM36_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3837479196u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM36_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the ITM37 group, five properties without status-feed text; key 404976245u,
            /// fallback "CARD_ITM37_DESCRIPTION".
            /// </summary>
            public static string CARD_ITM37_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(404976245u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM37_DESCRIPTION";
                }
            }

            /// <summary>
            /// Reads 3354223456u; a miss returns "CARD_ITM37_FLAVORTEXT".
            /// </summary>
            public static string CARD_ITM37_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3354223456u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM37_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 2261986227u; fallback "CARD_ITM37_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_ITM37_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2261986227u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM37_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Key 2538666386u; fallback "CARD_ITM37_NAME".
            /// </summary>
            public static string CARD_ITM37_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2538666386u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM37_NAME";
                }
            }

            /// <summary>
            /// Key 363767421u; fallback "CARD_ITM37_TARGETTEXT".
            /// </summary>
            public static string CARD_ITM37_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(363767421u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM37_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the ITM40 group of six properties; it has a recurring-effect status text in
            /// place of the two played-to texts. Key 667576719u.
            /// </summary>
            public static string CARD_ITM40_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(667576719u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM40_DESCRIPTION";
                }
            }

            /// <summary>
            /// Reads 3232030522u; a miss returns "CARD_ITM40_FLAVORTEXT".
            /// </summary>
            public static string CARD_ITM40_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3232030522u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM40_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 3037897485u; fallback "CARD_ITM40_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_ITM40_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3037897485u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM40_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Key 3556186604u; fallback "CARD_ITM40_NAME".
            /// </summary>
            public static string CARD_ITM40_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3556186604u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM40_NAME";
                }
            }

            /// <summary>
            /// The only recurring-effect status text in this range; key 1112874785u, fallback
            /// "CARD_ITM40_STATUSFEEDRECURRINGEFFECT".
            /// </summary>
            public static string CARD_ITM40_STATUSFEEDRECURRINGEFFECT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1112874785u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM40_STATUSFEEDRECURRINGEFFECT";
                }
            }

            /// <summary>
            /// Key 241574487u; fallback "CARD_ITM40_TARGETTEXT".
            /// </summary>
            public static string CARD_ITM40_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(241574487u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_ITM40_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the KING01 group of seven properties, with the same layout as the full ITM
            /// groups; key 355540523u.
            /// </summary>
            public static string CARD_KING01_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(355540523u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING01_DESCRIPTION";
                }
            }

            /// <summary>
            /// Reads 1400467542u; a miss returns "CARD_KING01_FLAVORTEXT".
            /// </summary>
            public static string CARD_KING01_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1400467542u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING01_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 1051629865u; fallback "CARD_KING01_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_KING01_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1051629865u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING01_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Trace: TryGetText(3295413768u, out str) true returns str; false returns
            /// "CARD_KING01_NAME".
            /// </summary>
            public static string CARD_KING01_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3295413768u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING01_NAME";
                }
            }

            /// <summary>
            /// Creature status-feed text from key 4105395964u; fallback
            /// "CARD_KING01_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_KING01_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(4105395964u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING01_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Tile status-feed text from key 4239722959u; fallback
            /// "CARD_KING01_STATUSFEEDPLAYEDTOTILE".
            /// </summary>
            public static string CARD_KING01_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(4239722959u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING01_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Key 2704978803u; fallback "CARD_KING01_TARGETTEXT".
            /// </summary>
            public static string CARD_KING01_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2704978803u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING01_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the KING02 group of seven properties; key 1687168940u, fallback
            /// "CARD_KING02_DESCRIPTION".
            /// </summary>
            public static string CARD_KING02_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1687168940u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING02_DESCRIPTION";
                }
            }

            /// <summary>
            /// Reads 2221723063u; a miss returns "CARD_KING02_FLAVORTEXT".
            /// </summary>
            public static string CARD_KING02_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2221723063u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING02_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 751090506u; fallback "CARD_KING02_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_KING02_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(751090506u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING02_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Key 3334549161u; fallback "CARD_KING02_NAME".
            /// </summary>
            public static string CARD_KING02_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3334549161u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING02_NAME";
                }
            }

            /// <summary>
            /// Creature status-feed text from key 2001690205u; fallback
            /// "CARD_KING02_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_KING02_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2001690205u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING02_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Tile status-feed text from key 3416162480u; fallback
            /// "CARD_KING02_STATUSFEEDPLAYEDTOTILE".
            /// </summary>
            public static string CARD_KING02_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3416162480u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING02_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Key 3526234324u; fallback "CARD_KING02_TARGETTEXT".
            /// </summary>
            public static string CARD_KING02_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3526234324u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING02_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the KING03 group of seven properties; key 3018797357u, fallback
            /// "CARD_KING03_DESCRIPTION".
            /// </summary>
            public static string CARD_KING03_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3018797357u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING03_DESCRIPTION";
                }
            }

            /// <summary>
            /// Reads 3042978584u; a miss returns "CARD_KING03_FLAVORTEXT".
            /// </summary>
            public static string CARD_KING03_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3042978584u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING03_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 450551147u; fallback "CARD_KING03_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_KING03_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(450551147u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING03_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Key 3373684554u; fallback "CARD_KING03_NAME".
            /// </summary>
            public static string CARD_KING03_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3373684554u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING03_NAME";
                }
            }

            /// <summary>
            /// Creature status-feed text from key 4192951742u; fallback
            /// "CARD_KING03_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_KING03_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(4192951742u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING03_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Tile status-feed text from key 2592602001u; fallback
            /// "CARD_KING03_STATUSFEEDPLAYEDTOTILE".
            /// </summary>
            public static string CARD_KING03_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2592602001u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING03_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Key 52522549u; fallback "CARD_KING03_TARGETTEXT".
            /// </summary>
            public static string CARD_KING03_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(52522549u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_KING03_TARGETTEXT";
                }
            }

            /// <summary>
            /// Opens the MAG01 group of seven properties; key 435270231u, fallback
            /// "CARD_MAG01_DESCRIPTION".
            /// </summary>
            public static string CARD_MAG01_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(435270231u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_MAG01_DESCRIPTION";
                }
            }

            /// <summary>
            /// Reads 1663184642u; a miss returns "CARD_MAG01_FLAVORTEXT".
            /// </summary>
            public static string CARD_MAG01_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1663184642u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_MAG01_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 3717114069u; fallback "CARD_MAG01_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_MAG01_FLAVORTEXTAUTHOR
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3717114069u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_MAG01_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Trace: success on 2210804660u returns the stored name; failure returns
            /// "CARD_MAG01_NAME".
            /// </summary>
            public static string CARD_MAG01_NAME
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2210804660u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_MAG01_NAME";
                }
            }

            /// <summary>
            /// Creature status-feed text from key 3028022696u; fallback
            /// "CARD_MAG01_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_MAG01_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(3028022696u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_MAG01_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Tile status-feed text from key 2772773499u; fallback
            /// "CARD_MAG01_STATUSFEEDPLAYEDTOTILE".
            /// </summary>
            public static string CARD_MAG01_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2772773499u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_MAG01_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Key 2967695903u; fallback "CARD_MAG01_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG01_TARGETTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2967695903u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_MAG01_TARGETTEXT";
                }
            }

            /// <summary>
            /// MAG02 has two properties in this file, description and flavor text; this one reads
            /// key 1766898648u and falls back to "CARD_MAG02_DESCRIPTION".
            /// </summary>
            public static string CARD_MAG02_DESCRIPTION
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(1766898648u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_MAG02_DESCRIPTION";
                }
            }

            /// <summary>
            /// Last property in this file; reads 2484440163u and returns "CARD_MAG02_FLAVORTEXT"
            /// when the lookup reports false.
            /// </summary>
            public static string CARD_MAG02_FLAVORTEXT
            {
                get
                {
                    string str;

                    if(Instance.TryGetText(2484440163u, out str))
                    {
                        return str;
                    }
                    
                    return "CARD_MAG02_FLAVORTEXT";
                }
            }
        }     
    }
}
