/*
 * Gives read-only access to localized card text, grouped by card from CARD_MAG17 to CARD_MAG32
 * and, within each card, in alphabetical order of field name. Each static property getter passes a
 * fixed numeric key to TryGetText on the StringTable singleton instance. On success it returns the
 * text that call produced. Otherwise it returns a literal spelled exactly like the property's own
 * name, so a missing entry appears as its identifier. The getters keep no state of their own and
 * look the instance up again on every read, so callers only need a current StringTable instance
 * when they read a property.
 */
using UnityEngine;


namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Sets the pattern every property in this file repeats: one key, one TryGetText call
            /// and one name-shaped fallback. A change to the lookup pattern therefore has to be
            /// made in each getter.
            /// </summary>
            public static string CARD_MAG17_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    // Only TryGetText assigns value, through the out argument. It is read only on
                    // the true branch, so whatever it holds after a false result never reaches the
                    // caller.
                    string value;
                    // The singleton is fetched on every read and nothing is cached. Whatever
                    // instance and table are current at that moment decide the result. 718685890
                    // fits in int, but later keys such as 2160799359 exceed 2147483647 and are
                    // typed uint by C#, so the key parameter must accept the unsigned 32-bit
                    // range.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(718685890, out value))
                    {
                        // The looked-up text is passed through as is; no formatting, trimming or
                        // substitution happens in these getters.
                        return value;
                    }
                    // A miss returns the property's own name rather than empty text, so a missing
                    // table entry is visible by its identifier wherever the string is used.
                    return "CARD_MAG17_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Looks up key 636922854. If TryGetText reports false, the caller gets
            /// "CARD_MAG17_TARGETTEXT", spelled exactly like the property.
            /// </summary>
            public static string CARD_MAG17_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(636922854, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG17_TARGETTEXT";
                }
            }
            /// <summary>
            /// The CARD_MAG18 group starts here. Key 2160799359 is above int.MaxValue, so the C#
            /// compiler gives this literal the type uint.
            /// </summary>
            public static string CARD_MAG18_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2160799359, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG18_DESCRIPTION";
                }
            }
            /// <summary>
            /// Key 153667114 selects this text. The fallback literal mirrors the property name, so
            /// if the property is renamed, the literal has to change with it to keep the two in
            /// step.
            /// </summary>
            public static string CARD_MAG18_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(153667114, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG18_FLAVORTEXT";
                }
            }
            /// <summary>
            /// CARD_MAG18_FLAVORTEXTAUTHOR reads key 285474301 from the current instance and falls
            /// back to its own name when the lookup fails.
            /// </summary>
            public static string CARD_MAG18_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(285474301, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG18_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Key 3776220380 is another uint-range literal (greater than 2147483647). On a failed
            /// lookup the getter yields "CARD_MAG18_NAME".
            /// </summary>
            public static string CARD_MAG18_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3776220380, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG18_NAME";
                }
            }
            /// <summary>
            /// Uses key 484170960. Every read repeats the lookup, so a hot code path pays one
            /// TryGetText call per access.
            /// </summary>
            public static string CARD_MAG18_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(484170960, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG18_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
            /// <summary>
            /// Key 4190092707 lies near the top of the uint range, still below 4294967295, so it
            /// fits. A miss returns the name literal.
            /// </summary>
            public static string CARD_MAG18_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4190092707, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG18_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Closes the CARD_MAG18 group with key 1458178375. The fallback is the name string
            /// "CARD_MAG18_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG18_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1458178375, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG18_TARGETTEXT";
                }
            }
            /// <summary>
            /// The CARD_MAG19 group begins. Key 3492427776 exceeds int.MaxValue and is therefore a
            /// uint literal; the fallback is "CARD_MAG19_DESCRIPTION".
            /// </summary>
            public static string CARD_MAG19_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3492427776, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG19_DESCRIPTION";
                }
            }
            /// <summary>
            /// Fetches key 974922635. When TryGetText returns true, that out text is what callers
            /// receive, unchanged.
            /// </summary>
            public static string CARD_MAG19_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(974922635, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG19_FLAVORTEXT";
                }
            }
            /// <summary>
            /// Key 4279902238, uint-typed. If the table lacks it, callers see the literal
            /// "CARD_MAG19_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_MAG19_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4279902238, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG19_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Reads key 3815355773 on each access. Its fallback equals the property name,
            /// CARD_MAG19_NAME.
            /// </summary>
            public static string CARD_MAG19_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3815355773, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG19_NAME";
                }
            }
            /// <summary>
            /// Key 2675432497 is above 2147483647 and typed uint. A failed lookup returns
            /// "CARD_MAG19_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_MAG19_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2675432497, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG19_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
            /// <summary>
            /// Looks up key 3366532228 (uint range). The fallback literal spells the property name
            /// exactly.
            /// </summary>
            public static string CARD_MAG19_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3366532228, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG19_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Ends the CARD_MAG19 group with key 2279433896, also above int.MaxValue. A miss
            /// yields "CARD_MAG19_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG19_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2279433896, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG19_TARGETTEXT";
                }
            }
            /// <summary>
            /// CARD_MAG20 starts with key 1091771416, which fits in int. Its fallback is the
            /// property's own name.
            /// </summary>
            public static string CARD_MAG20_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1091771416, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG20_DESCRIPTION";
                }
            }
            /// <summary>
            /// Key 3505185955 exceeds int.MaxValue, so the literal is uint. A miss returns
            /// "CARD_MAG20_FLAVORTEXT".
            /// </summary>
            public static string CARD_MAG20_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3505185955, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG20_FLAVORTEXT";
                }
            }
            /// <summary>
            /// Key 1361924918 goes to TryGetText on the instance current at read time. The fallback
            /// is the name string.
            /// </summary>
            public static string CARD_MAG20_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1361924918, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG20_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Uses key 459637909. When the table has no such entry, the caller receives
            /// "CARD_MAG20_NAME" verbatim.
            /// </summary>
            public static string CARD_MAG20_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(459637909, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG20_NAME";
                }
            }
            /// <summary>
            /// Key 3726101833 is in uint range (greater than 2147483647). The fallback is
            /// "CARD_MAG20_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_MAG20_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3726101833, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG20_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
            /// <summary>
            /// Looks up key 780949916. No result is cached between reads, so every access queries
            /// again.
            /// </summary>
            public static string CARD_MAG20_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(780949916, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG20_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Key 514729920 closes CARD_MAG20. A failed lookup gives back "CARD_MAG20_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG20_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(514729920, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG20_TARGETTEXT";
                }
            }
            /// <summary>
            /// CARD_MAG21 begins with key 2423399833, which is uint-typed because it exceeds
            /// int.MaxValue. The fallback matches the property name.
            /// </summary>
            public static string CARD_MAG21_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2423399833, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG21_DESCRIPTION";
                }
            }
            /// <summary>
            /// Key 31474180 is small enough for int. A miss returns "CARD_MAG21_FLAVORTEXT".
            /// </summary>
            public static string CARD_MAG21_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(31474180, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG21_FLAVORTEXT";
                }
            }
            /// <summary>
            /// Reads key 1061385559. The out text is returned only when TryGetText reports success.
            /// </summary>
            public static string CARD_MAG21_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1061385559, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG21_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Key 498773302 selects the text. The fallback literal is "CARD_MAG21_NAME", identical
            /// to the property.
            /// </summary>
            public static string CARD_MAG21_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(498773302, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG21_NAME";
                }
            }
            /// <summary>
            /// Uses key 1622396074. On failure, callers see the identifier
            /// "CARD_MAG21_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_MAG21_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1622396074, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG21_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
            /// <summary>
            /// Key 4252356733 is one of the largest here, yet still below the uint maximum of
            /// 4294967295. The fallback is the name string.
            /// </summary>
            public static string CARD_MAG21_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4252356733, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG21_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Closes CARD_MAG21 with key 1335985441. A miss yields "CARD_MAG21_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG21_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1335985441, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG21_TARGETTEXT";
                }
            }
            /// <summary>
            /// CARD_MAG22 opens with key 3755028250, a uint literal. A failed lookup returns
            /// "CARD_MAG22_DESCRIPTION".
            /// </summary>
            public static string CARD_MAG22_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3755028250, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG22_DESCRIPTION";
                }
            }
            /// <summary>
            /// Key 852729701, looked up fresh on every read. Its fallback mirrors the property
            /// name.
            /// </summary>
            public static string CARD_MAG22_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(852729701, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG22_FLAVORTEXT";
                }
            }
            /// <summary>
            /// Reads key 760846200. If the table lacks it, the getter returns
            /// "CARD_MAG22_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_MAG22_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(760846200, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG22_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Key 537908695 selects the text. The fallback string is the identifier
            /// CARD_MAG22_NAME.
            /// </summary>
            public static string CARD_MAG22_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(537908695, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG22_NAME";
                }
            }
            /// <summary>
            /// Key 3813657611 exceeds 2147483647 and is typed uint. A miss gives
            /// "CARD_MAG22_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_MAG22_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3813657611, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG22_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
            /// <summary>
            /// Looks up key 3428796254 (uint range). The fallback spells the property name exactly.
            /// </summary>
            public static string CARD_MAG22_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3428796254, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG22_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Ends CARD_MAG22 with key 2157240962, just above int.MaxValue and so uint-typed. A
            /// miss yields "CARD_MAG22_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG22_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2157240962, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG22_TARGETTEXT";
                }
            }
            /// <summary>
            /// CARD_MAG23 starts with key 791689371. The fallback is "CARD_MAG23_DESCRIPTION".
            /// </summary>
            public static string CARD_MAG23_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(791689371, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG23_DESCRIPTION";
                }
            }
            /// <summary>
            /// Key 1673985222. When TryGetText succeeds, its out text is returned without change.
            /// </summary>
            public static string CARD_MAG23_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1673985222, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG23_FLAVORTEXT";
                }
            }
            /// <summary>
            /// Reads key 460306841 from the current instance. The fallback is the property name.
            /// </summary>
            public static string CARD_MAG23_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(460306841, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG23_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Key 577044088 selects the text. On a miss, callers get "CARD_MAG23_NAME".
            /// </summary>
            public static string CARD_MAG23_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(577044088, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG23_NAME";
                }
            }
            /// <summary>
            /// Uses key 1709951852. Its fallback is "CARD_MAG23_STATUSFEEDPLAYEDTOCREATURE", the
            /// same spelling as the property.
            /// </summary>
            public static string CARD_MAG23_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1709951852, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG23_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
            /// <summary>
            /// Key 2605235775 is above int.MaxValue, so the literal is uint. A failed lookup
            /// returns the name string.
            /// </summary>
            public static string CARD_MAG23_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2605235775, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG23_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Closes CARD_MAG23 with key 2978496483, also uint-typed. A miss yields
            /// "CARD_MAG23_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG23_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2978496483, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG23_TARGETTEXT";
                }
            }
            /// <summary>
            /// CARD_MAG24 begins with key 2123317788, which is just under int.MaxValue and so stays
            /// int. The fallback is "CARD_MAG24_DESCRIPTION".
            /// </summary>
            public static string CARD_MAG24_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2123317788, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG24_DESCRIPTION";
                }
            }
            /// <summary>
            /// Key 2495240743 exceeds 2147483647 and is a uint literal. A miss returns
            /// "CARD_MAG24_FLAVORTEXT".
            /// </summary>
            public static string CARD_MAG24_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2495240743, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG24_FLAVORTEXT";
                }
            }
            /// <summary>
            /// Reads key 159767482. If the entry is absent, the getter returns its own name,
            /// CARD_MAG24_FLAVORTEXTAUTHOR.
            /// </summary>
            public static string CARD_MAG24_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(159767482, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG24_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Key 616179481 is looked up anew on each access. The fallback is "CARD_MAG24_NAME".
            /// </summary>
            public static string CARD_MAG24_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(616179481, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG24_NAME";
                }
            }
            /// <summary>
            /// Uses key 3901213389 (uint range). A failed lookup yields
            /// "CARD_MAG24_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_MAG24_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3901213389, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG24_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
            /// <summary>
            /// Key 1781675296. The fallback literal matches the property name exactly.
            /// </summary>
            public static string CARD_MAG24_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1781675296, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG24_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Ends CARD_MAG24 with key 3799752004, a uint literal. A miss returns
            /// "CARD_MAG24_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG24_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3799752004, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG24_TARGETTEXT";
                }
            }
            /// <summary>
            /// CARD_MAG25 opens with key 3454946205, above int.MaxValue. The fallback is
            /// "CARD_MAG25_DESCRIPTION".
            /// </summary>
            public static string CARD_MAG25_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3454946205, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG25_DESCRIPTION";
                }
            }
            /// <summary>
            /// Key 3316496264, uint-typed. When the lookup fails, callers see the property's own
            /// name.
            /// </summary>
            public static string CARD_MAG25_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3316496264, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG25_FLAVORTEXT";
                }
            }
            /// <summary>
            /// Reads key 4154195419, which fits under the uint maximum of 4294967295. A miss yields
            /// "CARD_MAG25_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_MAG25_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4154195419, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG25_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Key 655314874 selects the text. The fallback is the identifier CARD_MAG25_NAME.
            /// </summary>
            public static string CARD_MAG25_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(655314874, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG25_NAME";
                }
            }
            /// <summary>
            /// Uses key 1797507630. On failure the getter returns
            /// "CARD_MAG25_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_MAG25_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1797507630, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG25_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
            /// <summary>
            /// Key 958114817 goes to TryGetText on the current instance. The fallback string equals
            /// the property name.
            /// </summary>
            public static string CARD_MAG25_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(958114817, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG25_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Closes CARD_MAG25 with key 326040229. A miss returns "CARD_MAG25_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG25_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(326040229, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG25_TARGETTEXT";
                }
            }
            /// <summary>
            /// CARD_MAG26 starts with key 491607326. Its fallback is "CARD_MAG26_DESCRIPTION".
            /// </summary>
            public static string CARD_MAG26_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(491607326, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG26_DESCRIPTION";
                }
            }
            /// <summary>
            /// Key 4137751785 exceeds int.MaxValue and is a uint literal. A miss yields
            /// "CARD_MAG26_FLAVORTEXT".
            /// </summary>
            public static string CARD_MAG26_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4137751785, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG26_FLAVORTEXT";
                }
            }
            /// <summary>
            /// Reads key 3853656060 (uint range). If absent, callers get the name string
            /// "CARD_MAG26_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_MAG26_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3853656060, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG26_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Key 694450267 is looked up on every read; nothing is stored. The fallback is
            /// "CARD_MAG26_NAME".
            /// </summary>
            public static string CARD_MAG26_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(694450267, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG26_NAME";
                }
            }
            /// <summary>
            /// Uses key 3988769167, uint-typed. A failed lookup returns
            /// "CARD_MAG26_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_MAG26_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3988769167, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG26_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
            /// <summary>
            /// Key 134554338. When TryGetText returns true, its out text is passed straight
            /// through.
            /// </summary>
            public static string CARD_MAG26_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(134554338, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG26_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Ends CARD_MAG26 with key 1147295750. A miss yields "CARD_MAG26_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG26_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1147295750, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG26_TARGETTEXT";
                }
            }
            /// <summary>
            /// CARD_MAG27 opens with key 1823235743. The fallback is "CARD_MAG27_DESCRIPTION".
            /// </summary>
            public static string CARD_MAG27_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1823235743, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG27_DESCRIPTION";
                }
            }
            /// <summary>
            /// Key 664040010 selects the text. The fallback matches the property name exactly.
            /// </summary>
            public static string CARD_MAG27_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(664040010, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG27_FLAVORTEXT";
                }
            }
            /// <summary>
            /// Reads key 3553116701, above int.MaxValue and so uint. A miss returns
            /// "CARD_MAG27_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_MAG27_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3553116701, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG27_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Key 733585660. If the table has no entry, the getter yields "CARD_MAG27_NAME".
            /// </summary>
            public static string CARD_MAG27_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(733585660, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG27_NAME";
                }
            }
            /// <summary>
            /// Uses key 1885063408. The fallback is "CARD_MAG27_STATUSFEEDPLAYEDTOCREATURE",
            /// spelled as the property.
            /// </summary>
            public static string CARD_MAG27_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1885063408, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG27_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
            /// <summary>
            /// Key 3605961155 is a uint literal. A failed lookup returns the name string
            /// "CARD_MAG27_STATUSFEEDPLAYEDTOTILE".
            /// </summary>
            public static string CARD_MAG27_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3605961155, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG27_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Only CARD_MAG27 carries a STATUSFEEDRECURRINGEFFECT property here. It sits between
            /// STATUSFEEDPLAYEDTOTILE and TARGETTEXT, keeping the alphabetical order, and looks up
            /// uint key 2373365809, falling back to its own name.
            /// </summary>
            public static string CARD_MAG27_STATUSFEEDRECURRINGEFFECT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2373365809, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG27_STATUSFEEDRECURRINGEFFECT";
                }
            }
            /// <summary>
            /// Closes CARD_MAG27 with key 1968551271. A miss yields "CARD_MAG27_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG27_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1968551271, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG27_TARGETTEXT";
                }
            }
            /// <summary>
            /// CARD_MAG28 begins with key 3154864160, above int.MaxValue. The fallback is
            /// "CARD_MAG28_DESCRIPTION".
            /// </summary>
            public static string CARD_MAG28_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3154864160, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG28_DESCRIPTION";
                }
            }
            /// <summary>
            /// Key 1485295531 is looked up fresh each read. A miss returns "CARD_MAG28_FLAVORTEXT".
            /// </summary>
            public static string CARD_MAG28_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1485295531, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG28_FLAVORTEXT";
                }
            }
            /// <summary>
            /// Reads key 3252577342, typed uint. If absent, callers see
            /// "CARD_MAG28_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_MAG28_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3252577342, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG28_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Key 772721053 selects the text. The fallback is the identifier CARD_MAG28_NAME.
            /// </summary>
            public static string CARD_MAG28_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(772721053, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG28_NAME";
                }
            }
            /// <summary>
            /// Uses key 4076324945 (uint range). A failed lookup yields
            /// "CARD_MAG28_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_MAG28_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4076324945, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG28_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
            /// <summary>
            /// Key 2782400676 exceeds 2147483647. The fallback literal is the property name.
            /// </summary>
            public static string CARD_MAG28_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2782400676, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG28_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Ends CARD_MAG28 with key 2789806792, also uint. A miss returns
            /// "CARD_MAG28_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG28_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2789806792, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG28_TARGETTEXT";
                }
            }
            /// <summary>
            /// CARD_MAG29 opens with key 191525281. The fallback is "CARD_MAG29_DESCRIPTION".
            /// </summary>
            public static string CARD_MAG29_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(191525281, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG29_DESCRIPTION";
                }
            }
            /// <summary>
            /// Key 2306551052, a uint literal. When TryGetText fails, the getter returns
            /// "CARD_MAG29_FLAVORTEXT".
            /// </summary>
            public static string CARD_MAG29_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2306551052, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG29_FLAVORTEXT";
                }
            }
            /// <summary>
            /// Reads key 2952037983, above int.MaxValue. A miss yields the property's own name.
            /// </summary>
            public static string CARD_MAG29_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2952037983, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG29_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Key 811856446. If the table lacks it, callers get "CARD_MAG29_NAME".
            /// </summary>
            public static string CARD_MAG29_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(811856446, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG29_NAME";
                }
            }
            /// <summary>
            /// Uses key 1972619186. The fallback is "CARD_MAG29_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_MAG29_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1972619186, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG29_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
            /// <summary>
            /// Key 1958840197 goes to the current instance's TryGetText. The fallback matches the
            /// property name.
            /// </summary>
            public static string CARD_MAG29_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1958840197, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG29_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Closes CARD_MAG29 with uint key 3611062313. A miss returns "CARD_MAG29_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG29_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3611062313, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG29_TARGETTEXT";
                }
            }
            /// <summary>
            /// CARD_MAG30 starts with key 2085836217, which still fits in int. The fallback is
            /// "CARD_MAG30_DESCRIPTION".
            /// </summary>
            public static string CARD_MAG30_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2085836217, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG30_DESCRIPTION";
                }
            }
            /// <summary>
            /// Key 541847076 is looked up on every access. A miss yields "CARD_MAG30_FLAVORTEXT".
            /// </summary>
            public static string CARD_MAG30_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(541847076, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG30_FLAVORTEXT";
                }
            }
            /// <summary>
            /// Reads key 34060663, one of the smallest keys here. If absent, the getter returns
            /// "CARD_MAG30_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_MAG30_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(34060663, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG30_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Key 1751105878 selects the text. The fallback is "CARD_MAG30_NAME".
            /// </summary>
            public static string CARD_MAG30_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1751105878, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG30_NAME";
                }
            }
            /// <summary>
            /// Uses key 3023288522, typed uint because it exceeds 2147483647. A miss gives
            /// "CARD_MAG30_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_MAG30_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3023288522, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG30_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
            /// <summary>
            /// Key 3668225181 (uint range). The fallback literal equals the property name.
            /// </summary>
            public static string CARD_MAG30_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3668225181, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG30_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Ends CARD_MAG30 with key 1846358337. A miss returns "CARD_MAG30_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG30_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1846358337, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG30_TARGETTEXT";
                }
            }
            /// <summary>
            /// CARD_MAG31 opens with key 3417464634, a uint literal. The fallback is
            /// "CARD_MAG31_DESCRIPTION".
            /// </summary>
            public static string CARD_MAG31_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3417464634, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG31_DESCRIPTION";
                }
            }
            /// <summary>
            /// Key 1363102597. On success, the out text is returned as is.
            /// </summary>
            public static string CARD_MAG31_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1363102597, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG31_FLAVORTEXT";
                }
            }
            /// <summary>
            /// Reads key 4028488600, above int.MaxValue. A miss yields
            /// "CARD_MAG31_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_MAG31_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4028488600, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG31_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Key 1790241271 selects the text. If it is missing, callers get "CARD_MAG31_NAME".
            /// </summary>
            public static string CARD_MAG31_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1790241271, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG31_NAME";
                }
            }
            /// <summary>
            /// Uses key 919582763. The fallback is "CARD_MAG31_STATUSFEEDPLAYEDTOCREATURE".
            /// </summary>
            public static string CARD_MAG31_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(919582763, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG31_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
            /// <summary>
            /// Key 2844664702 is typed uint. A failed lookup returns the property's own name.
            /// </summary>
            public static string CARD_MAG31_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2844664702, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG31_STATUSFEEDPLAYEDTOTILE";
                }
            }
            /// <summary>
            /// Closes CARD_MAG31 with uint key 2667613858. A miss yields "CARD_MAG31_TARGETTEXT".
            /// </summary>
            public static string CARD_MAG31_TARGETTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2667613858, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG31_TARGETTEXT";
                }
            }
            /// <summary>
            /// CARD_MAG32 begins with key 454125755. The fallback is "CARD_MAG32_DESCRIPTION".
            /// </summary>
            public static string CARD_MAG32_DESCRIPTION
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(454125755, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG32_DESCRIPTION";
                }
            }
            /// <summary>
            /// Key 2184358118 sits just above int.MaxValue (2147483647), so C# types it uint. A
            /// miss returns "CARD_MAG32_FLAVORTEXT".
            /// </summary>
            public static string CARD_MAG32_FLAVORTEXT
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2184358118, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG32_FLAVORTEXT";
                }
            }
            /// <summary>
            /// Reads key 3727949241 (uint range). If absent, the getter returns
            /// "CARD_MAG32_FLAVORTEXTAUTHOR".
            /// </summary>
            public static string CARD_MAG32_FLAVORTEXTAUTHOR
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3727949241, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG32_FLAVORTEXTAUTHOR";
                }
            }
            /// <summary>
            /// Key 1829376664 is looked up fresh on each read. The fallback is "CARD_MAG32_NAME".
            /// </summary>
            public static string CARD_MAG32_NAME
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1829376664, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG32_NAME";
                }
            }
            /// <summary>
            /// The last property in Strings here uses uint key 3110844300. Like every getter above,
            /// it returns its own name, "CARD_MAG32_STATUSFEEDPLAYEDTOCREATURE", when TryGetText
            /// reports false.
            /// </summary>
            public static string CARD_MAG32_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string value;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3110844300, out value))
                    {
                        return value;
                    }
                    return "CARD_MAG32_STATUSFEEDPLAYEDTOCREATURE";
                }
            }
        }
    }
}
