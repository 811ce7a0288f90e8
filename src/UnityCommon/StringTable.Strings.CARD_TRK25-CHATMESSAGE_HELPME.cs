/*
 * Exposes localized text entries as static read-only properties, each tied to one fixed numeric
 * key. Every getter asks the shared StringTable.Instance for its key through TryGetText. When that
 * call reports failure, the getter returns its own name as a literal, so a missing entry shows up
 * as a readable identifier instead of nothing. Nothing is cached or stored here, so each read
 * repeats the lookup. The getters dereference StringTable.Instance, so it has to yield an object
 * before any property is read.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable> 
    {
        public static partial class Strings 
        {
            /// <summary>
            /// Reads the entry stored under 808614826. Like every getter in this class, it runs a
            /// fresh lookup on each access and keeps no copy, so two reads call TryGetText twice.
            /// </summary>
            public static string CARD_TRK25_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // text starts without a value. Because it is passed as an out argument, the
                    // language requires TryGetText to assign it before returning, so it is
                    // definitely assigned whichever branch runs.
                    string text;
                    // The boolean result picks the branch, not the contents of text. Whatever
                    // TryGetText puts in text on failure is discarded and never reaches the
                    // caller.
                    if( StringTable.Instance.TryGetText( 808614826, out text ) )
                    {
                        // On success the table's text is returned exactly as TryGetText produced
                        // it. If that is an empty string, the empty string is returned, because
                        // only the boolean decides whether the fallback applies.
                        return text;
                    }
                    // This fallback is the property's own name, spelled exactly. If the table has
                    // no entry for 808614826, reading this property yields
                    // "CARD_TRK25_STATUSFEEDPLAYEDTOCREATURE".
                    return "CARD_TRK25_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// 3539271549 is larger than int.MaxValue (2147483647), so C# types this literal as
            /// uint, while 808614826 above is an int. TryGetText's key parameter must accept both.
            /// Narrowing it to int would stop this getter from compiling.
            /// </summary>
            public static string CARD_TRK25_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string text;
                    // If the key parameter is uint, the int-typed keys elsewhere in this class
                    // still compile, because a non-negative int constant converts implicitly to
                    // uint.
                    if( StringTable.Instance.TryGetText( 3539271549, out text ) )
                    {
                        return text;
                    }
                    // The fallback literal and the property name are kept identical. Renaming one
                    // without the other would make a missing entry display a name that no code
                    // refers to.
                    return "CARD_TRK25_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Same lookup-then-fallback shape as its neighbours. Its key, 2340746155, is also
            /// above int range, so it too depends on the key parameter accepting uint values.
            /// </summary>
            public static string CARD_TRK25_STATUSFEEDRECURRINGEFFECT
            {
                get
                {
                    string text;
                    // Every key in this class must be distinct. If two getters shared 2340746155,
                    // both would show the same entry, and any other text meant for one of them
                    // could not be reached through these properties.
                    if( StringTable.Instance.TryGetText( 2340746155, out text ) )
                    {
                        return text;
                    }
                    // The failure path returns a constant, so this getter never returns null when
                    // the lookup fails.
                    return "CARD_TRK25_STATUSFEEDRECURRINGEFFECT";
                }
            }

            /// <summary>
            /// Returns the table text for 765604897, or "CARD_TRK25_TARGETTEXT" when TryGetText
            /// returns false. Both cases have the same type, so a caller can tell them apart only
            /// by comparing with that literal.
            /// </summary>
            public static string CARD_TRK25_TARGETTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 765604897, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK25_TARGETTEXT";
                }
            }

            /// <summary>
            /// Key 2112339482 is just below int.MaxValue (2147483647), so this literal is still
            /// typed int. Adding one billion to it would make it a uint literal.
            /// </summary>
            public static string CARD_TRK26_DESCRIPTION
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2112339482, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK26_DESCRIPTION";
                }
            }

            /// <summary>
            /// Read-only: there is no setter. Changing what this property shows means changing the
            /// table entry under 282349157, not assigning to the property.
            /// </summary>
            public static string CARD_TRK26_FLAVORTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 282349157, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK26_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Looks up 2598471288. On failure the caller gets the non-empty literal
            /// "CARD_TRK26_FLAVORTEXTAUTHOR", so a check for an empty string will not detect a
            /// missing entry.
            /// </summary>
            public static string CARD_TRK26_FLAVORTEXTAUTHOR
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2598471288, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK26_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Each read goes through StringTable.Instance again, so this getter has the same
            /// precondition as the rest: the singleton must yield an object at the moment of the
            /// read.
            /// </summary>
            public static string CARD_TRK26_NAME
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3002680535, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK26_NAME";
                }
            }

            /// <summary>
            /// Key 2999876363 fits in 32 unsigned bits (below 4294967295), as does every key in
            /// this class. The largest one, 4258289382, still fits, so no key needs a long literal.
            /// </summary>
            public static string CARD_TRK26_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2999876363, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK26_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Uses 2715711070. Each getter declares its own local text, so one property's lookup
            /// cannot leave a value behind for another.
            /// </summary>
            public static string CARD_TRK26_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2715711070, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK26_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Returns the entry for 1586860418 or the literal name. The fallback applies only when
            /// TryGetText reports false, never because of what the returned text contains.
            /// </summary>
            public static string CARD_TRK26_TARGETTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1586860418, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK26_TARGETTEXT";
                }
            }

            /// <summary>
            /// 3443967899 is a uint literal, so a U suffix would not change its type. A mistyped
            /// digit, however, could land on another entry's key and still compile without any
            /// error.
            /// </summary>
            public static string CARD_TRK27_DESCRIPTION
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3443967899, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK27_DESCRIPTION";
                }
            }

            /// <summary>
            /// Int key 1103604678. This getter differs from its neighbours only in the key and the
            /// fallback literal. The literal must follow the property name, and the key must follow
            /// the table entry.
            /// </summary>
            public static string CARD_TRK27_FLAVORTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1103604678, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK27_FLAVORTEXT";
                }
            }

            /// <summary>
            /// The fallback "CARD_TRK27_FLAVORTEXTAUTHOR" is returned verbatim, without any
            /// formatting, so nothing is substituted into it on the failure path.
            /// </summary>
            public static string CARD_TRK27_FLAVORTEXTAUTHOR
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2297931929, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK27_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Worked case: if TryGetText returns false for 3041815928, reading this property
            /// yields "CARD_TRK27_NAME". If it returns true, whatever text it set is returned
            /// instead.
            /// </summary>
            public static string CARD_TRK27_NAME
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3041815928, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK27_NAME";
                }
            }

            /// <summary>
            /// Key 896170604 is below int.MaxValue, so the literal is an int. Other getters have
            /// uint keys, and a single TryGetText overload serves both.
            /// </summary>
            public static string CARD_TRK27_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 896170604, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK27_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Looks up 1892150591. The getter itself contains only a call, a test and two returns,
            /// so any exception raised while reading it comes from StringTable.Instance or
            /// TryGetText.
            /// </summary>
            public static string CARD_TRK27_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1892150591, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK27_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// 2408115939 is greater than 2147483647, so this is one of the uint-typed keys. On
            /// failure it falls back to "CARD_TRK27_TARGETTEXT".
            /// </summary>
            public static string CARD_TRK27_TARGETTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2408115939, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK27_TARGETTEXT";
                }
            }

            /// <summary>
            /// For 480629020 the getter returns the table's text on success. Nothing is cached, so
            /// two reads can differ if the table's contents change between them.
            /// </summary>
            public static string CARD_TRK28_DESCRIPTION
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 480629020, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK28_DESCRIPTION";
                }
            }

            /// <summary>
            /// Key 1924860199. The fallback repeats the full property name, so a placeholder on
            /// screen shows exactly which property lacks text.
            /// </summary>
            public static string CARD_TRK28_FLAVORTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1924860199, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK28_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Returns entry 1997392570 or "CARD_TRK28_FLAVORTEXTAUTHOR". The failure path never
            /// returns null, whatever TryGetText left in text.
            /// </summary>
            public static string CARD_TRK28_FLAVORTEXTAUTHOR
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1997392570, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK28_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// 3080951321 and the next getter's key, 3087432141, share their first four digits, so
            /// one mistyped digit could swap them. The compiler would not flag it.
            /// </summary>
            public static string CARD_TRK28_NAME
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3080951321, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK28_NAME";
                }
            }

            /// <summary>
            /// Uint-range key 3087432141. Without a table entry, this property reads as
            /// "CARD_TRK28_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_TRK28_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string text;
                    // Testing the boolean first is required: text is only trusted once TryGetText
                    // has returned true.
                    if( StringTable.Instance.TryGetText( 3087432141, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK28_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// 1068590112 is an int literal. The getter's behaviour is otherwise identical to its
            /// siblings.
            /// </summary>
            public static string CARD_TRK28_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1068590112, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK28_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// 3229371460 is above int.MaxValue, so it is a uint literal. On failure the property
            /// returns its own name.
            /// </summary>
            public static string CARD_TRK28_TARGETTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3229371460, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK28_TARGETTEXT";
                }
            }

            /// <summary>
            /// Looks up 1812257437 on each read. It returns the table text when found and
            /// "CARD_TRK29_DESCRIPTION" otherwise.
            /// </summary>
            public static string CARD_TRK29_DESCRIPTION
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1812257437, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK29_DESCRIPTION";
                }
            }

            /// <summary>
            /// 2746115720 is uint-typed. The fallback keeps the exact spelling of the property so
            /// the two can be matched by text search.
            /// </summary>
            public static string CARD_TRK29_FLAVORTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2746115720, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK29_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Int key 1696853211. Reading this property before StringTable.Instance can yield an
            /// object breaks the shared precondition.
            /// </summary>
            public static string CARD_TRK29_FLAVORTEXTAUTHOR
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1696853211, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK29_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Key 3120086714 (uint). The failure result is a compile-time constant, so every
            /// failed read returns an equal string.
            /// </summary>
            public static string CARD_TRK29_NAME
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3120086714, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK29_NAME";
                }
            }

            /// <summary>
            /// Key 983726382, an int literal. Success returns the table text unchanged.
            /// </summary>
            public static string CARD_TRK29_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 983726382, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK29_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Key 245029633. The only state involved is the shared singleton, because the getter
            /// keeps nothing between calls.
            /// </summary>
            public static string CARD_TRK29_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 245029633, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK29_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// 4050626981 is close to, but below, the uint maximum of 4294967295, so it is still a
            /// valid uint literal.
            /// </summary>
            public static string CARD_TRK29_TARGETTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 4050626981, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK29_TARGETTEXT";
                }
            }

            /// <summary>
            /// Key 3706568373 (uint). A missing entry yields "CARD_TRK30_DESCRIPTION".
            /// </summary>
            public static string CARD_TRK30_DESCRIPTION
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3706568373, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK30_DESCRIPTION";
                }
            }

            /// <summary>
            /// Int key 981411744. Same lookup-then-fallback order as every property here.
            /// </summary>
            public static string CARD_TRK30_FLAVORTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 981411744, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK30_FLAVORTEXT";
                }
            }

            /// <summary>
            /// 3073843187 is above int range. The fallback is "CARD_TRK30_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_TRK30_FLAVORTEXTAUTHOR
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3073843187, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK30_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Key 4059336146. Returns the table's text for it, or the property name when
            /// TryGetText reports false.
            /// </summary>
            public static string CARD_TRK30_NAME
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 4059336146, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK30_NAME";
                }
            }

            /// <summary>
            /// 2034395718 stays below 2147483647, so this literal is an int.
            /// </summary>
            public static string CARD_TRK30_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2034395718, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK30_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Key 1954414617. Each access performs its own lookup.
            /// </summary>
            public static string CARD_TRK30_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1954414617, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK30_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// 2285923005 is a uint literal, just past the int limit.
            /// </summary>
            public static string CARD_TRK30_TARGETTEXT
            {
                get
                {
                    string text;
                    // As in the other getters, the out variable is overwritten by TryGetText, so
                    // its earlier state is irrelevant.
                    if( StringTable.Instance.TryGetText( 2285923005, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK30_TARGETTEXT";
                }
            }

            /// <summary>
            /// Key 743229494. The fallback string appears only in this getter.
            /// </summary>
            public static string CARD_TRK31_DESCRIPTION
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 743229494, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK31_DESCRIPTION";
                }
            }

            /// <summary>
            /// Key 1802667265. A duplicate of this key in another getter would make both show the
            /// same entry.
            /// </summary>
            public static string CARD_TRK31_FLAVORTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1802667265, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK31_FLAVORTEXT";
                }
            }

            /// <summary>
            /// 2773303828 (uint). When the lookup fails, returns "CARD_TRK31_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_TRK31_FLAVORTEXTAUTHOR
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2773303828, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK31_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// 4098471539 is among the larger keys, still within 32 unsigned bits.
            /// </summary>
            public static string CARD_TRK31_NAME
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 4098471539, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK31_NAME";
                }
            }

            /// <summary>
            /// 4225657255 is the second-largest key in this class.
            /// </summary>
            public static string CARD_TRK31_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 4225657255, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK31_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// Key 1130854138. Nothing is stored between reads.
            /// </summary>
            public static string CARD_TRK31_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1130854138, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK31_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// 3107178526 (uint). Returns the table text or "CARD_TRK31_TARGETTEXT".
            /// </summary>
            public static string CARD_TRK31_TARGETTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3107178526, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK31_TARGETTEXT";
                }
            }

            /// <summary>
            /// Key 2074857911. It is an int, because it is below 2147483647 by about 72.6 million.
            /// </summary>
            public static string CARD_TRK32_DESCRIPTION
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2074857911, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK32_DESCRIPTION";
                }
            }

            /// <summary>
            /// 2623922786 (uint). The failure path returns the literal property name.
            /// </summary>
            public static string CARD_TRK32_FLAVORTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2623922786, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK32_FLAVORTEXT";
                }
            }

            /// <summary>
            /// Key 2472764469, uint-typed. Same shape as the other flavour-author getters.
            /// </summary>
            public static string CARD_TRK32_FLAVORTEXTAUTHOR
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2472764469, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK32_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// 4137606932. A missing entry shows as "CARD_TRK32_NAME".
            /// </summary>
            public static string CARD_TRK32_NAME
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 4137606932, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK32_NAME";
                }
            }

            /// <summary>
            /// Int key 2121951496. Like every getter here, its only work is the lookup and the
            /// choice between two return values.
            /// </summary>
            public static string CARD_TRK32_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2121951496, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK32_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// 3928434047 (uint). Returns the entry or "CARD_TRK32_TARGETTEXT".
            /// </summary>
            public static string CARD_TRK32_TARGETTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3928434047, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK32_TARGETTEXT";
                }
            }

            /// <summary>
            /// 3406486328 (uint). It is read afresh on every access.
            /// </summary>
            public static string CARD_TRK33_DESCRIPTION
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3406486328, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK33_DESCRIPTION";
                }
            }

            /// <summary>
            /// 3445178307 is numerically close to the previous key, 3406486328, so care is needed
            /// when editing either one.
            /// </summary>
            public static string CARD_TRK33_FLAVORTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3445178307, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK33_FLAVORTEXT";
                }
            }

            /// <summary>
            /// 2172225110 is just above int.MaxValue, which makes it a uint literal by a margin of
            /// about 24.7 million.
            /// </summary>
            public static string CARD_TRK33_FLAVORTEXTAUTHOR
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2172225110, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK33_FLAVORTEXTAUTHOR";
                }
            }

            /// <summary>
            /// Key 4176742325. The fallback is "CARD_TRK33_NAME".
            /// </summary>
            public static string CARD_TRK33_NAME
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 4176742325, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK33_NAME";
                }
            }

            /// <summary>
            /// 18245737 is the smallest key in this class and has eight digits. It is an int
            /// literal.
            /// </summary>
            public static string CARD_TRK33_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 18245737, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK33_STATUSFEEDPLAYEDTOCREATURE";
                }
            }

            /// <summary>
            /// 3778700476 (uint). The failure path returns the property name.
            /// </summary>
            public static string CARD_TRK33_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3778700476, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK33_STATUSFEEDPLAYEDTOTILE";
                }
            }

            /// <summary>
            /// Key 454722272. Returns the table text when TryGetText succeeds.
            /// </summary>
            public static string CARD_TRK33_TARGETTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 454722272, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK33_TARGETTEXT";
                }
            }

            /// <summary>
            /// Key 180776452, an int. Same pattern: look up, then fall back to
            /// "CARD_TRK99_DESCRIPTION".
            /// </summary>
            public static string CARD_TRK99_DESCRIPTION
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 180776452, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK99_DESCRIPTION";
                }
            }

            /// <summary>
            /// 3570427905 (uint). A missing entry yields "CARD_TRK99_NAME".
            /// </summary>
            public static string CARD_TRK99_NAME
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3570427905, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK99_NAME";
                }
            }

            /// <summary>
            /// Key 487124012. It returns its own name on a failed lookup.
            /// </summary>
            public static string CARD_TRK99_TARGETTEXT
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 487124012, out text ) )
                    {
                        return text;
                    }
                    return "CARD_TRK99_TARGETTEXT";
                }
            }

            /// <summary>
            /// Key 2590777015 (uint). If a caller uses this result as a composite format string,
            /// the fallback contains no braces, so String.Format would return it unchanged and
            /// ignore its arguments.
            /// </summary>
            public static string CHAT_STATUSFEED_TEMPLATE
            {
                get
                {
                    string text;
                    // This lookup works like every other one here; nothing about the entry's
                    // contents is checked before returning it.
                    if( StringTable.Instance.TryGetText( 2590777015, out text ) )
                    {
                        return text;
                    }
                    return "CHAT_STATUSFEED_TEMPLATE";
                }
            }

            /// <summary>
            /// BANDIT01 to BANDIT04 use the adjacent keys 1870708369 through 1870708372. A key off
            /// by one would fetch a sibling's text, and neither the compiler nor the getter would
            /// raise an error.
            /// </summary>
            public static string CHATMESSAGE_BADLUCK_BANDIT01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1870708369, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_BADLUCK_BANDIT01";
                }
            }

            /// <summary>
            /// 1870708370 is one above BANDIT01's key. Returns the entry or
            /// "CHATMESSAGE_BADLUCK_BANDIT02".
            /// </summary>
            public static string CHATMESSAGE_BADLUCK_BANDIT02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1870708370, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_BADLUCK_BANDIT02";
                }
            }

            /// <summary>
            /// Key 1870708371. Same fallback rule as its siblings.
            /// </summary>
            public static string CHATMESSAGE_BADLUCK_BANDIT03
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1870708371, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_BADLUCK_BANDIT03";
                }
            }

            /// <summary>
            /// Key 1870708372, the last of the four adjacent keys in this group.
            /// </summary>
            public static string CHATMESSAGE_BADLUCK_BANDIT04
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1870708372, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_BADLUCK_BANDIT04";
                }
            }

            /// <summary>
            /// BEAR01 and BEAR02 use 1993762169 and 1993762170. Both are int literals.
            /// </summary>
            public static string CHATMESSAGE_BADLUCK_BEAR01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1993762169, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_BADLUCK_BEAR01";
                }
            }

            /// <summary>
            /// Key 1993762170. Returns its own name when TryGetText reports false.
            /// </summary>
            public static string CHATMESSAGE_BADLUCK_BEAR02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1993762170, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_BADLUCK_BEAR02";
                }
            }

            /// <summary>
            /// RABBIT01 and RABBIT02 use the adjacent keys 393999379 and 393999380.
            /// </summary>
            public static string CHATMESSAGE_BADLUCK_RABBIT01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 393999379, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_BADLUCK_RABBIT01";
                }
            }

            /// <summary>
            /// Key 393999380. The failure path returns a constant literal.
            /// </summary>
            public static string CHATMESSAGE_BADLUCK_RABBIT02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 393999380, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_BADLUCK_RABBIT02";
                }
            }

            /// <summary>
            /// RAT01 and RAT02 use 2291826502 and 2291826503, both above int.MaxValue and therefore
            /// uint literals.
            /// </summary>
            public static string CHATMESSAGE_BADLUCK_RAT01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2291826502, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_BADLUCK_RAT01";
                }
            }

            /// <summary>
            /// Key 2291826503. Returns "CHATMESSAGE_BADLUCK_RAT02" on a failed lookup.
            /// </summary>
            public static string CHATMESSAGE_BADLUCK_RAT02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2291826503, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_BADLUCK_RAT02";
                }
            }

            /// <summary>
            /// WOLF01 and WOLF02 use 2827846871 and 2827846872 (uint).
            /// </summary>
            public static string CHATMESSAGE_BADLUCK_WOLF01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2827846871, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_BADLUCK_WOLF01";
                }
            }

            /// <summary>
            /// Key 2827846872. Same shape as the rest.
            /// </summary>
            public static string CHATMESSAGE_BADLUCK_WOLF02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2827846872, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_BADLUCK_WOLF02";
                }
            }

            /// <summary>
            /// GOFOR_BANDIT01 to BANDIT04 use 1645227512 through 1645227515. Swapping two of these
            /// would exchange the texts the properties show.
            /// </summary>
            public static string CHATMESSAGE_GOFOR_BANDIT01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1645227512, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GOFOR_BANDIT01";
                }
            }

            /// <summary>
            /// Key 1645227513. Returns the entry or its own name.
            /// </summary>
            public static string CHATMESSAGE_GOFOR_BANDIT02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1645227513, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GOFOR_BANDIT02";
                }
            }

            /// <summary>
            /// Key 1645227514. A fresh lookup runs on every read.
            /// </summary>
            public static string CHATMESSAGE_GOFOR_BANDIT03
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1645227514, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GOFOR_BANDIT03";
                }
            }

            /// <summary>
            /// Key 1645227515, the last in this adjacent run.
            /// </summary>
            public static string CHATMESSAGE_GOFOR_BANDIT04
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1645227515, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GOFOR_BANDIT04";
                }
            }

            /// <summary>
            /// GOFOR_BEAR01 and BEAR02 use 3693399840 and 3693399841, both uint literals.
            /// </summary>
            public static string CHATMESSAGE_GOFOR_BEAR01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3693399840, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GOFOR_BEAR01";
                }
            }

            /// <summary>
            /// Key 3693399841. Returns "CHATMESSAGE_GOFOR_BEAR02" when the entry is missing.
            /// </summary>
            public static string CHATMESSAGE_GOFOR_BEAR02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 3693399841, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GOFOR_BEAR02";
                }
            }

            /// <summary>
            /// GOFOR_RABBIT01 and RABBIT02 use 168518522 and 168518523.
            /// </summary>
            public static string CHATMESSAGE_GOFOR_RABBIT01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 168518522, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GOFOR_RABBIT01";
                }
            }

            /// <summary>
            /// Key 168518523. Same lookup-then-fallback order.
            /// </summary>
            public static string CHATMESSAGE_GOFOR_RABBIT02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 168518523, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GOFOR_RABBIT02";
                }
            }

            /// <summary>
            /// GOFOR_RAT01 and RAT02 use 1432277005 and 1432277006.
            /// </summary>
            public static string CHATMESSAGE_GOFOR_RAT01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1432277005, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GOFOR_RAT01";
                }
            }

            /// <summary>
            /// Key 1432277006. It falls back to the property name.
            /// </summary>
            public static string CHATMESSAGE_GOFOR_RAT02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1432277006, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GOFOR_RAT02";
                }
            }

            /// <summary>
            /// GOFOR_WOLF01 and WOLF02 use 232517246 and 232517247.
            /// </summary>
            public static string CHATMESSAGE_GOFOR_WOLF01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 232517246, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GOFOR_WOLF01";
                }
            }

            /// <summary>
            /// Key 232517247. Returns the table text on success.
            /// </summary>
            public static string CHATMESSAGE_GOFOR_WOLF02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 232517247, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GOFOR_WOLF02";
                }
            }

            /// <summary>
            /// GREETINGS_BANDIT01 to BANDIT04 use 4258289379 through 4258289382, the largest keys
            /// here. They remain below the uint maximum of 4294967295 by roughly 36.7 million.
            /// </summary>
            public static string CHATMESSAGE_GREETINGS_BANDIT01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 4258289379, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GREETINGS_BANDIT01";
                }
            }

            /// <summary>
            /// Key 4258289380. Returns the entry or "CHATMESSAGE_GREETINGS_BANDIT02".
            /// </summary>
            public static string CHATMESSAGE_GREETINGS_BANDIT02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 4258289380, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GREETINGS_BANDIT02";
                }
            }

            /// <summary>
            /// Key 4258289381. This getter has the same precondition on StringTable.Instance as
            /// every other.
            /// </summary>
            public static string CHATMESSAGE_GREETINGS_BANDIT03
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 4258289381, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GREETINGS_BANDIT03";
                }
            }

            /// <summary>
            /// Key 4258289382, the largest key in this class.
            /// </summary>
            public static string CHATMESSAGE_GREETINGS_BANDIT04
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 4258289382, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GREETINGS_BANDIT04";
                }
            }

            /// <summary>
            /// GREETINGS_BEAR01 and BEAR02 use 1029685579 and 1029685580.
            /// </summary>
            public static string CHATMESSAGE_GREETINGS_BEAR01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1029685579, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GREETINGS_BEAR01";
                }
            }

            /// <summary>
            /// Key 1029685580. It returns its own name on failure.
            /// </summary>
            public static string CHATMESSAGE_GREETINGS_BEAR02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1029685580, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GREETINGS_BEAR02";
                }
            }

            /// <summary>
            /// GREETINGS_RABBIT01 and RABBIT02 use 2781580389 and 2781580390 (uint).
            /// </summary>
            public static string CHATMESSAGE_GREETINGS_RABBIT01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2781580389, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GREETINGS_RABBIT01";
                }
            }

            /// <summary>
            /// Key 2781580390. The result is not cached.
            /// </summary>
            public static string CHATMESSAGE_GREETINGS_RABBIT02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2781580390, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GREETINGS_RABBIT02";
                }
            }

            /// <summary>
            /// GREETINGS_RAT01 and RAT02 use 2392762584 and 2392762585 (uint).
            /// </summary>
            public static string CHATMESSAGE_GREETINGS_RAT01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2392762584, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GREETINGS_RAT01";
                }
            }

            /// <summary>
            /// Key 2392762585. Returns "CHATMESSAGE_GREETINGS_RAT02" when the lookup fails.
            /// </summary>
            public static string CHATMESSAGE_GREETINGS_RAT02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 2392762585, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GREETINGS_RAT02";
                }
            }

            /// <summary>
            /// GREETINGS_WOLF01 and WOLF02 use 1863770281 and 1863770282.
            /// </summary>
            public static string CHATMESSAGE_GREETINGS_WOLF01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1863770281, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GREETINGS_WOLF01";
                }
            }

            /// <summary>
            /// Key 1863770282. Same pattern as its sibling.
            /// </summary>
            public static string CHATMESSAGE_GREETINGS_WOLF02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1863770282, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_GREETINGS_WOLF02";
                }
            }

            /// <summary>
            /// HELPME_BANDIT01 to BANDIT04 use 1287627318 through 1287627321. As in the other
            /// groups, one key off by one silently shows a sibling's text.
            /// </summary>
            public static string CHATMESSAGE_HELPME_BANDIT01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1287627318, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_HELPME_BANDIT01";
                }
            }

            /// <summary>
            /// Key 1287627319. Returns the entry or its own name.
            /// </summary>
            public static string CHATMESSAGE_HELPME_BANDIT02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1287627319, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_HELPME_BANDIT02";
                }
            }

            /// <summary>
            /// Key 1287627320. A fresh lookup runs on each read.
            /// </summary>
            public static string CHATMESSAGE_HELPME_BANDIT03
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1287627320, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_HELPME_BANDIT03";
                }
            }

            /// <summary>
            /// Key 1287627321, the last in this run.
            /// </summary>
            public static string CHATMESSAGE_HELPME_BANDIT04
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1287627321, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_HELPME_BANDIT04";
                }
            }

            /// <summary>
            /// HELPME_BEAR01 and BEAR02 use 1464736734 and 1464736735.
            /// </summary>
            public static string CHATMESSAGE_HELPME_BEAR01
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1464736734, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_HELPME_BEAR01";
                }
            }

            /// <summary>
            /// Key 1464736735. Like every getter in this class, it returns the table's text when
            /// TryGetText succeeds and "CHATMESSAGE_HELPME_BEAR02" otherwise.
            /// </summary>
            public static string CHATMESSAGE_HELPME_BEAR02
            {
                get
                {
                    string text;
                    if( StringTable.Instance.TryGetText( 1464736735, out text ) )
                    {
                        return text;
                    }
                    return "CHATMESSAGE_HELPME_BEAR02";
                }
            }
        }
    }
}
