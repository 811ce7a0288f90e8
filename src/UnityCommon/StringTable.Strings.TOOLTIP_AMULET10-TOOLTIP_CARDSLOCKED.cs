/*
 * Serves tooltip text as read-only static string properties on the nested Strings class of the
 * StringTable singleton. Each getter passes one fixed unsigned key to
 * StringTable.Instance.TryGetText. When that call reports success, the getter returns the text it
 * produced; otherwise it returns its own property name as a literal, so a missing entry appears as
 * a readable identifier. Nothing is cached, and no getter calls another, so every read goes back
 * to the table and the getters can be read in any order. The properties sit in alphabetical order
 * of name, mostly as BODYTEXT and HEADINGTEXT pairs that each have their own key.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Reads key 1639899370 on every access. The key is the only link between this property
            /// and its table entry, so changing the number points it at different text while the
            /// fallback literal stays the same.
            /// </summary>
            public static string TOOLTIP_AMULET10_BODYTEXT
            {
                get
                {
                    // The out variable is read only on the success branch. On failure, whatever
                    // TryGetText left in it is dropped and the name literal is returned instead.
                    string value;
                    if (StringTable.Instance.TryGetText(1639899370u, out value))
                    {
                        return value;
                    }
                    // Worked case: if the table has no entry for 1639899370, TryGetText returns
                    // false and callers receive "TOOLTIP_AMULET10_BODYTEXT", the property's own
                    // name, so the gap shows on screen rather than going unnoticed.
                    return "TOOLTIP_AMULET10_BODYTEXT";
                }
            }

            /// <summary>
            /// This heading uses its own key (1782930796) rather than sharing the body's key.
            /// Either getter can resolve while the other falls back to its name.
            /// </summary>
            public static string TOOLTIP_AMULET10_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1782930796u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_AMULET10_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Same lookup for AMULET11 with key 1707700747. A failed lookup yields
            /// "TOOLTIP_AMULET11_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_AMULET11_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1707700747u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_AMULET11_BODYTEXT";
                }
            }

            public static string TOOLTIP_AMULET11_HEADINGTEXT
            {
                get
                {
                    string value;
                    // Key 3114559213 is above int.MaxValue (2147483647). The keys span the full
                    // unsigned 32-bit range and cannot be held in an int without conversion.
                    if (StringTable.Instance.TryGetText(3114559213u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_AMULET11_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 205511977. On success the table's text is returned exactly as TryGetText
            /// produced it; no trimming or formatting happens here.
            /// </summary>
            public static string TOOLTIP_BADGEARMELLIAN_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(205511977u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEARMELLIAN_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 2400675147. The fallback literal repeats the property name, so renaming the
            /// property without updating the literal makes a missing entry show a string that no
            /// longer matches the symbol.
            /// </summary>
            public static string TOOLTIP_BADGEARMELLIAN_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2400675147u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEARMELLIAN_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 127193222. StringTable.Instance is dereferenced without a check, so the
            /// singleton must be available before the first read of any of these properties.
            /// </summary>
            public static string TOOLTIP_BADGEARTISAN_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(127193222u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEARTISAN_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 1063155592, separate from the ARTISAN body key, so the heading and body can come
            /// from different table entries.
            /// </summary>
            public static string TOOLTIP_BADGEARTISAN_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1063155592u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEARTISAN_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 3804795590. Because there is no cache, a change in what the table returns for
            /// this key is seen on the very next read.
            /// </summary>
            public static string TOOLTIP_BADGEBANDIT_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3804795590u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEBANDIT_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 2620789192. There is no setter, so code can only change this text through the
            /// table, never by assigning the property.
            /// </summary>
            public static string TOOLTIP_BADGEBANDIT_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2620789192u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEBANDIT_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 967959066. Failure returns "TOOLTIP_BADGEDEVELOPER_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BADGEDEVELOPER_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(967959066u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEDEVELOPER_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 570364060. The heading resolves on its own even if the body lookup above falls
            /// back.
            /// </summary>
            public static string TOOLTIP_BADGEDEVELOPER_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(570364060u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEDEVELOPER_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 2741526147. Strings is a static class, so this is read as
            /// StringTable.Strings.TOOLTIP_BADGEEARLYACCESS_BODYTEXT with no instance involved.
            /// </summary>
            public static string TOOLTIP_BADGEEARLYACCESS_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2741526147u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEEARLYACCESS_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 4230848613, near the top of the uint range (4294967295).
            /// </summary>
            public static string TOOLTIP_BADGEEARLYACCESS_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(4230848613u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEEARLYACCESS_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 3579427360. Each read costs one TryGetText call; a caller that shows this text
            /// many times per frame can hold the returned string itself.
            /// </summary>
            public static string TOOLTIP_BADGEGAMER_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3579427360u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEGAMER_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 3871027938. Failure returns "TOOLTIP_BADGEGAMER_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_BADGEGAMER_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3871027938u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEGAMER_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 2925964863. Success and failure both return a string literal or table text; the
            /// getter adds no branch of its own beyond the TryGetText result.
            /// </summary>
            public static string TOOLTIP_BADGEGUARDIAN_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2925964863u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEGUARDIAN_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 975480481, below int.MaxValue, unlike the body key 2925964863 just above. Small
            /// and large keys share the same lookup path.
            /// </summary>
            public static string TOOLTIP_BADGEGUARDIAN_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(975480481u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEGUARDIAN_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 1927696905. Failure returns "TOOLTIP_BADGEGUPPY_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BADGEGUPPY_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1927696905u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEGUPPY_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 2081697323. The heading keeps its own key, apart from 1927696905 used by the
            /// body.
            /// </summary>
            public static string TOOLTIP_BADGEGUPPY_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2081697323u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEGUPPY_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 2259378850. Whether a given key resolves is decided entirely inside TryGetText;
            /// this getter only chooses between its result and the name.
            /// </summary>
            public static string TOOLTIP_BADGEHERO_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2259378850u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEHERO_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 3201508388. Failure returns "TOOLTIP_BADGEHERO_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_BADGEHERO_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3201508388u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGEHERO_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 1433236090. Like every getter here, it returns the table text when TryGetText
            /// succeeds and the literal otherwise.
            /// </summary>
            public static string TOOLTIP_BADGELISTENER_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1433236090u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGELISTENER_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 923092220, independent of the LISTENER body key 1433236090.
            /// </summary>
            public static string TOOLTIP_BADGELISTENER_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(923092220u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGELISTENER_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 2166149900. Failure returns "TOOLTIP_BADGESCRIBE_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BADGESCRIBE_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2166149900u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGESCRIBE_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 2907223118. This is the last BADGE entry in this alphabetical run; BANE follows
            /// because "BAN" sorts after "BAD".
            /// </summary>
            public static string TOOLTIP_BADGESCRIBE_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2907223118u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BADGESCRIBE_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 242688759. Failure returns "TOOLTIP_BANE_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BANE_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(242688759u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BANE_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 2687860825. The heading for BANE is looked up separately from the body key
            /// 242688759.
            /// </summary>
            public static string TOOLTIP_BANE_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2687860825u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BANE_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 643846080. This name ends in LURED rather than BODYTEXT or HEADINGTEXT, and no
            /// paired getter appears beside it; it follows the same lookup-or-name rule.
            /// </summary>
            public static string TOOLTIP_BANE_LURED
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(643846080u, out value))
                    {
                        return value;
                    }
                    // Worked case: a failed lookup of 643846080 returns "TOOLTIP_BANE_LURED".
                    return "TOOLTIP_BANE_LURED";
                }
            }

            /// <summary>
            /// Key 1681789390 begins the BUFFICON group. Each buff icon gets its own body and
            /// heading pair of keys.
            /// </summary>
            public static string TOOLTIP_BUFFICONBOUNTY_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1681789390u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONBOUNTY_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 3946025936. Failure returns "TOOLTIP_BUFFICONBOUNTY_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONBOUNTY_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3946025936u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONBOUNTY_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 2637402797. Failure returns "TOOLTIP_BUFFICONCLANGROUNDS_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONCLANGROUNDS_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2637402797u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONCLANGROUNDS_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 3266534479, distinct from the CLANGROUNDS body key 2637402797, so the two
            /// resolve independently.
            /// </summary>
            public static string TOOLTIP_BUFFICONCLANGROUNDS_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3266534479u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONCLANGROUNDS_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 2315013893. The returned text comes straight from the table and is not altered.
            /// </summary>
            public static string TOOLTIP_BUFFICONCORRUPTED_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2315013893u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONCORRUPTED_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 1103288743. Failure returns "TOOLTIP_BUFFICONCORRUPTED_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONCORRUPTED_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1103288743u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONCORRUPTED_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 4162406859. Failure returns "TOOLTIP_BUFFICONDAY_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONDAY_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(4162406859u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONDAY_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 3554813613. DAY and NIGHT (further down) use unrelated keys, so each one's text
            /// is looked up on its own.
            /// </summary>
            public static string TOOLTIP_BUFFICONDAY_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3554813613u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONDAY_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 3484991314. Failure returns "TOOLTIP_BUFFICONEVADE_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONEVADE_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3484991314u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONEVADE_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 3147006676, the heading partner of 3484991314.
            /// </summary>
            public static string TOOLTIP_BUFFICONEVADE_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3147006676u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONEVADE_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 1233426127. Failure returns "TOOLTIP_BUFFICONINFECTED_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONINFECTED_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1233426127u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONINFECTED_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 1537770801. The heading's key is separate from the INFECTED body's key
            /// 1233426127.
            /// </summary>
            public static string TOOLTIP_BUFFICONINFECTED_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1537770801u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONINFECTED_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 3340299388. Failure returns "TOOLTIP_BUFFICONITEM_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONITEM_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3340299388u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONITEM_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 263690174, far from the ITEM body key 3340299388. Neighbouring names do not
            /// imply neighbouring keys.
            /// </summary>
            public static string TOOLTIP_BUFFICONITEM_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(263690174u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONITEM_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 1424806055. Failure returns "TOOLTIP_BUFFICONNIGHT_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONNIGHT_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1424806055u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONNIGHT_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 2915602441. The getter reads the singleton on each call, like the rest of this
            /// class.
            /// </summary>
            public static string TOOLTIP_BUFFICONNIGHT_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2915602441u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONNIGHT_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 2422023393. Failure returns "TOOLTIP_BUFFICONPERILVISION_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONPERILVISION_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2422023393u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONPERILVISION_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 2707960323, separate from the PERILVISION body key.
            /// </summary>
            public static string TOOLTIP_BUFFICONPERILVISION_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2707960323u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONPERILVISION_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 331914382. Failure returns "TOOLTIP_BUFFICONPOISONED_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONPOISONED_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(331914382u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONPOISONED_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 848504464. Failure returns "TOOLTIP_BUFFICONPOISONED_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONPOISONED_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(848504464u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONPOISONED_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 1899429559. QUESTVISION and PERILVISION share a name suffix but not keys, so
            /// their texts are independent.
            /// </summary>
            public static string TOOLTIP_BUFFICONQUESTVISION_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1899429559u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONQUESTVISION_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 4145333273. Failure returns "TOOLTIP_BUFFICONQUESTVISION_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONQUESTVISION_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(4145333273u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONQUESTVISION_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 416208959. Failure returns "TOOLTIP_BUFFICONSCARCASTING_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONSCARCASTING_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(416208959u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONSCARCASTING_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 2190774433, the heading partner of 416208959.
            /// </summary>
            public static string TOOLTIP_BUFFICONSCARCASTING_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2190774433u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONSCARCASTING_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 3997423387. Failure returns "TOOLTIP_BUFFICONSCOUT_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONSCOUT_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3997423387u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONSCOUT_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 1598648829. The heading is resolved apart from the SCOUT body.
            /// </summary>
            public static string TOOLTIP_BUFFICONSCOUT_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1598648829u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONSCOUT_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 2893315078. Failure returns "TOOLTIP_BUFFICONSHIELD_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONSHIELD_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2893315078u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONSHIELD_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 166228744. Failure returns "TOOLTIP_BUFFICONSHIELD_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONSHIELD_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(166228744u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONSHIELD_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 1006552205. Failure returns "TOOLTIP_BUFFICONSPELL_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONSPELL_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1006552205u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONSPELL_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 217563695, the heading partner of 1006552205.
            /// </summary>
            public static string TOOLTIP_BUFFICONSPELL_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(217563695u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONSPELL_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 27265122, the smallest key in this run. Like the large keys, it must match the
            /// table exactly for the lookup to succeed.
            /// </summary>
            public static string TOOLTIP_BUFFICONSTEALTH_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(27265122u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONSTEALTH_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 539685348. Failure returns "TOOLTIP_BUFFICONSTEALTH_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONSTEALTH_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(539685348u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONSTEALTH_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 4099189178. TRICKERY sorts before TRICKERYDISCOUNT, which is why its pair comes
            /// first in the alphabetical order.
            /// </summary>
            public static string TOOLTIP_BUFFICONTRICKERY_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(4099189178u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONTRICKERY_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 3738711100. Failure returns "TOOLTIP_BUFFICONTRICKERY_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONTRICKERY_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3738711100u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONTRICKERY_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 61250179. This entry shares the TRICKERY prefix but has its own key, so its text
            /// never comes from the TRICKERY entries above.
            /// </summary>
            public static string TOOLTIP_BUFFICONTRICKERYDISCOUNT_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(61250179u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONTRICKERYDISCOUNT_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 2089966693. Failure returns "TOOLTIP_BUFFICONTRICKERYDISCOUNT_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_BUFFICONTRICKERYDISCOUNT_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2089966693u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BUFFICONTRICKERYDISCOUNT_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 2569199842. BURNDOWNCIRCLE follows the BUFFICON group because "BUR" sorts after
            /// "BUF".
            /// </summary>
            public static string TOOLTIP_BURNDOWNCIRCLE_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2569199842u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BURNDOWNCIRCLE_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 388299364. Failure returns "TOOLTIP_BURNDOWNCIRCLE_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_BURNDOWNCIRCLE_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(388299364u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_BURNDOWNCIRCLE_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 2546376373. Failure returns "TOOLTIP_CAMERADISENGAGED_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_CAMERADISENGAGED_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2546376373u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CAMERADISENGAGED_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 520047447. DISENGAGED and ENGAGED (next) use unrelated keys, so each state's
            /// text is looked up independently.
            /// </summary>
            public static string TOOLTIP_CAMERADISENGAGED_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(520047447u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CAMERADISENGAGED_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 726944437. Failure returns "TOOLTIP_CAMERAENGAGED_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_CAMERAENGAGED_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(726944437u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CAMERAENGAGED_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 2176677719, the heading partner of 726944437.
            /// </summary>
            public static string TOOLTIP_CAMERAENGAGED_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2176677719u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CAMERAENGAGED_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 890600537 begins the CARD group. Failure returns "TOOLTIP_CARDACTION_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_CARDACTION_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(890600537u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDACTION_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 3675715195. Failure returns "TOOLTIP_CARDACTION_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_CARDACTION_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3675715195u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDACTION_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 4046419005. Only a HEADINGTEXT getter appears for CARDANIMATION here; it follows
            /// the same lookup-or-name rule.
            /// </summary>
            public static string TOOLTIP_CARDANIMATION_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(4046419005u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDANIMATION_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 3435110045. Failure returns "TOOLTIP_CARDARMELLOSYMBOL_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_CARDARMELLOSYMBOL_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3435110045u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDARMELLOSYMBOL_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 1565205055, the heading partner of 3435110045.
            /// </summary>
            public static string TOOLTIP_CARDARMELLOSYMBOL_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1565205055u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDARMELLOSYMBOL_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 2465837188. Another heading with no body getter beside it. CARDART sorts before
            /// CARDARTANDANIMATION and CARDARTIST because it is their prefix.
            /// </summary>
            public static string TOOLTIP_CARDART_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2465837188u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDART_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 268872727. This name contains both ART and ANIMATION, yet its key is separate
            /// from both CARDART and CARDANIMATION, so its text is its own entry.
            /// </summary>
            public static string TOOLTIP_CARDARTANDANIMATION_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(268872727u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDARTANDANIMATION_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 3683326098. Only a body getter appears for CARDARTIST; a failed lookup returns
            /// "TOOLTIP_CARDARTIST_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_CARDARTIST_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3683326098u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDARTIST_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 3848953204. Failure returns "TOOLTIP_CARDCOST_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_CARDCOST_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3848953204u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDCOST_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 375063990, separate from the CARDCOST body key.
            /// </summary>
            public static string TOOLTIP_CARDCOST_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(375063990u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDCOST_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 2472321656. Failure returns "TOOLTIP_CARDDRAWITEM_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_CARDDRAWITEM_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2472321656u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDDRAWITEM_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 2095406138. Failure returns "TOOLTIP_CARDDRAWITEM_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_CARDDRAWITEM_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2095406138u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDDRAWITEM_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 2428058121. The DRAW entries for ITEM, SPELL and TRICKERY each have their own
            /// key pair, so none falls back on another's text.
            /// </summary>
            public static string TOOLTIP_CARDDRAWSPELL_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2428058121u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDDRAWSPELL_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 534648363. Failure returns "TOOLTIP_CARDDRAWSPELL_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_CARDDRAWSPELL_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(534648363u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDDRAWSPELL_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 121306550. Failure returns "TOOLTIP_CARDDRAWTRICKERY_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_CARDDRAWTRICKERY_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(121306550u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDDRAWTRICKERY_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 4262188728, close to the uint maximum of 4294967295.
            /// </summary>
            public static string TOOLTIP_CARDDRAWTRICKERY_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(4262188728u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDDRAWTRICKERY_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 454112775. Failure returns "TOOLTIP_CARDFOLLOWERSLOT_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_CARDFOLLOWERSLOT_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(454112775u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDFOLLOWERSLOT_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 2835577193, the heading partner of 454112775.
            /// </summary>
            public static string TOOLTIP_CARDFOLLOWERSLOT_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2835577193u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDFOLLOWERSLOT_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 2863157100. Failure returns "TOOLTIP_CARDITEMSLOT_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_CARDITEMSLOT_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2863157100u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDITEMSLOT_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 3005699246. Failure returns "TOOLTIP_CARDITEMSLOT_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_CARDITEMSLOT_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3005699246u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDITEMSLOT_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 1897115868. Failure returns "TOOLTIP_CARDPERILRATING_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_CARDPERILRATING_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(1897115868u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDPERILRATING_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 2602598430, the heading partner of 1897115868.
            /// </summary>
            public static string TOOLTIP_CARDPERILRATING_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(2602598430u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDPERILRATING_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 3785739208. Failure returns "TOOLTIP_CARDRANGE_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_CARDRANGE_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3785739208u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDRANGE_BODYTEXT";
                }
            }

            /// <summary>
            /// Key 691389322. Failure returns "TOOLTIP_CARDRANGE_HEADINGTEXT".
            /// </summary>
            public static string TOOLTIP_CARDRANGE_HEADINGTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(691389322u, out value))
                    {
                        return value;
                    }
                    return "TOOLTIP_CARDRANGE_HEADINGTEXT";
                }
            }

            /// <summary>
            /// Key 3695425952. CARDSLOCKED is the last name in this alphabetical run, and only its
            /// body getter appears here.
            /// </summary>
            public static string TOOLTIP_CARDSLOCKED_BODYTEXT
            {
                get
                {
                    string value;
                    if (StringTable.Instance.TryGetText(3695425952u, out value))
                    {
                        return value;
                    }
                    // Worked case: when 3695425952 has no entry, TryGetText returns false and
                    // callers get "TOOLTIP_CARDSLOCKED_BODYTEXT".
                    return "TOOLTIP_CARDSLOCKED_BODYTEXT";
                }
            }
        }
    }
}
