/*
 * Maps fixed tooltip keys to numeric ids and returns their localized text from the StringTable
 * singleton. Every property getter reads MonoBehaviourSingleton<StringTable>.Instance and calls
 * TryGetText with one hard-coded id. When TryGetText reports failure, the getter returns a literal
 * that repeats the property's own name. Nothing is stored here, so each read does a fresh lookup
 * and reflects what the singleton's table holds at that moment. Most properties come in BODYTEXT
 * and HEADINGTEXT pairs, with a few standalone entries.
 */
namespace RaldeRa.UnityCommon
{
    using UnityEngine;

    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Read-only static property whose getter is its whole body. A caller gets the table
            /// text for id 2099184226 or, when TryGetText returns false, the string
            /// "TOOLTIP_CARDSLOCKED_HEADINGTEXT". An absent entry therefore shows up on screen as
            /// its own key, not as blank text and not as an exception raised by this code.
            /// </summary>
            public static string TOOLTIP_CARDSLOCKED_HEADINGTEXT
            {
                // There is no backing field, so the value is fetched again on every read. The
                // table's current contents decide the result, not its contents at first access. A
                // caller that reads this every frame pays for one singleton access and one lookup
                // each time.
                get
                {
                    // str needs no initializer. As an out argument it is definitely assigned once
                    // TryGetText returns, and the ternary below reads it only on the success
                    // branch.
                    string str;
                    // The condition is negated, so a false result from TryGetText selects the name
                    // literal and a true result selects str. On success str is returned unchanged,
                    // even if the table holds an empty string for this id; only a failed lookup
                    // triggers the fallback. Example: if TryGetText(2099184226, out str) returns
                    // false, the caller receives "TOOLTIP_CARDSLOCKED_HEADINGTEXT".
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2099184226, out str)) ? "TOOLTIP_CARDSLOCKED_HEADINGTEXT" : str;
                }
            }

            /// <summary>
            /// This body text is linked to the HEADINGTEXT entry below only by its name, because
            /// the two use unrelated ids. Each lookup succeeds or fails on its own. A table that
            /// holds 3390908005 but not 2920653955 yields a translated heading above a body that
            /// reads "TOOLTIP_CARDSPIRITRANGE_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_CARDSPIRITRANGE_BODYTEXT
            {
                get
                {
                    string str;
                    // The id 2920653955 is larger than int.MaxValue (2147483647), so C# types this
                    // literal as uint, and TryGetText's id parameter must accept a value of that
                    // size. Other ids in these getters, such as 2099184226, fit in int, and both
                    // forms go through the same call.
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2920653955, out str)) ? "TOOLTIP_CARDSPIRITRANGE_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_CARDSPIRITRANGE_HEADINGTEXT
            {
                get
                {
                    string str;
                    // The fallback literal and the property name are kept identical by hand.
                    // Renaming the property without also changing this literal would make an
                    // untranslated tooltip show the old name. Changing only the literal would make
                    // the on-screen key disagree with the code that reads it.
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3390908005, out str)) ? "TOOLTIP_CARDSPIRITRANGE_HEADINGTEXT" : str;
                }
            }

            /// <summary>
            /// Ids are bare literals with no shared constant, so moving this entry to a new id
            /// means editing only this line. The table must also hold text under the new id, or the
            /// getter falls back to "TOOLTIP_CARDTITLE_BODYTEXT".
            /// </summary>
            public static string TOOLTIP_CARDTITLE_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2476885405, out str)) ? "TOOLTIP_CARDTITLE_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_CARDTITLE_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2894096703, out str)) ? "TOOLTIP_CARDTITLE_HEADINGTEXT" : str;
                }
            }

            /// <summary>
            /// The four CARDTYPE pairs here (EQUIP, FOLLOWER, INSTANT, PERIL) share this shape. A
            /// caller that picks one by card type triggers one independent lookup, so a missing
            /// translation for one type leaves the other three unaffected.
            /// </summary>
            public static string TOOLTIP_CARDTYPEEQUIP_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1397614657, out str)) ? "TOOLTIP_CARDTYPEEQUIP_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_CARDTYPEEQUIP_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(695908707, out str)) ? "TOOLTIP_CARDTYPEEQUIP_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_CARDTYPEFOLLOWER_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3951201991, out str)) ? "TOOLTIP_CARDTYPEFOLLOWER_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_CARDTYPEFOLLOWER_HEADINGTEXT
            {
                get
                {
                    string str;
                    // The follower heading id 2692684329 and body id 3951201991 are both above
                    // int.MaxValue, so both are uint literals. These getters rely on no numeric
                    // relation between paired ids; either id can change without touching its
                    // partner.
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2692684329, out str)) ? "TOOLTIP_CARDTYPEFOLLOWER_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_CARDTYPEINSTANT_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1893856126, out str)) ? "TOOLTIP_CARDTYPEINSTANT_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_CARDTYPEINSTANT_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1421367168, out str)) ? "TOOLTIP_CARDTYPEINSTANT_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_CARDTYPEPERIL_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2207748985, out str)) ? "TOOLTIP_CARDTYPEPERIL_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_CARDTYPEPERIL_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3204921755, out str)) ? "TOOLTIP_CARDTYPEPERIL_HEADINGTEXT" : str;
                }
            }

            /// <summary>
            /// The CHAR entries start here and follow the same lookup-then-fallback rule. A heading
            /// can be resolved while its body is not, because each half is looked up separately.
            /// </summary>
            public static string TOOLTIP_CHARHEART_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1815341299, out str)) ? "TOOLTIP_CHARHEART_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_CHARHEART_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1627542741, out str)) ? "TOOLTIP_CHARHEART_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_CHARPORTRAIT_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2898063924, out str)) ? "TOOLTIP_CHARPORTRAIT_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_CHARPORTRAIT_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3321782902, out str)) ? "TOOLTIP_CHARPORTRAIT_HEADINGTEXT" : str;
                }
            }

            /// <summary>
            /// Each CHARSTAT getter returns a plain string and does no formatting of its own. If
            /// the stored text holds placeholders, filling them in is up to the caller after this
            /// property returns.
            /// </summary>
            public static string TOOLTIP_CHARSTATGOLD_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1581042753, out str)) ? "TOOLTIP_CHARSTATGOLD_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_CHARSTATGOLD_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4071562595, out str)) ? "TOOLTIP_CHARSTATGOLD_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_CHARSTATMAGIC_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3086199260, out str)) ? "TOOLTIP_CHARSTATMAGIC_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_CHARSTATMAGIC_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4062828830, out str)) ? "TOOLTIP_CHARSTATMAGIC_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_CHARSTATPRESTIGE_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2501669246, out str)) ? "TOOLTIP_CHARSTATPRESTIGE_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_CHARSTATPRESTIGE_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(197793152, out str)) ? "TOOLTIP_CHARSTATPRESTIGE_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_CHARSTATROT_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3651549776, out str)) ? "TOOLTIP_CHARSTATROT_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_CHARSTATROT_HEADINGTEXT
            {
                get
                {
                    string str;
                    // As with every getter in this class, the fallback path never returns null or
                    // an empty string, because the literal is non-empty. A null or empty result
                    // can come only from a successful lookup whose stored text is itself null or
                    // empty.
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1574044946, out str)) ? "TOOLTIP_CHARSTATROT_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_CREATURE_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1637432668, out str)) ? "TOOLTIP_CREATURE_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_CREATURE_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3331374238, out str)) ? "TOOLTIP_CREATURE_HEADINGTEXT" : str;
                }
            }

            /// <summary>
            /// Unlike its neighbours, this entry has no BODYTEXT or HEADINGTEXT suffix. It stands
            /// alone rather than as half of a pair, and its fallback is the short literal
            /// "TOOLTIP_DESC".
            /// </summary>
            public static string TOOLTIP_DESC
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2663194158, out str)) ? "TOOLTIP_DESC" : str;
                }
            }

            public static string TOOLTIP_ENDTURNBUTTON_BODYTEXT
            {
                get
                {
                    string str;
                    // Each access goes through the singleton's Instance property, and nothing here
                    // checks whether an instance exists. Reading this getter before the
                    // StringTable component is set up depends entirely on how Instance behaves at
                    // that point.
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2868242013, out str)) ? "TOOLTIP_ENDTURNBUTTON_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_ENDTURNBUTTON_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1058623999, out str)) ? "TOOLTIP_ENDTURNBUTTON_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_GAMEGUIDEBUTTON_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(920355557, out str)) ? "TOOLTIP_GAMEGUIDEBUTTON_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_GAMEGUIDEBUTTON_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3535012231, out str)) ? "TOOLTIP_GAMEGUIDEBUTTON_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HARDWARECURSOR_BODYTEXT
            {
                get
                {
                    string str;
                    // The lookup does not depend on the tooltip's subject, so this entry works
                    // exactly like its gameplay neighbours. Only the id 3307140909 and the
                    // fallback literal differ.
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3307140909, out str)) ? "TOOLTIP_HARDWARECURSOR_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HARDWARECURSOR_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2648338639, out str)) ? "TOOLTIP_HARDWARECURSOR_HEADINGTEXT" : str;
                }
            }

            /// <summary>
            /// Entries are ordered by name, with an underscore sorting ahead of letters and digits.
            /// So TOOLTIP_HERO_BODYTEXT comes before TOOLTIP_HEROCORRUPTED_BODYTEXT, and the
            /// BRUN_ALT_ pair comes before BRUN_ALT2_. A plain ordinal comparison would reverse
            /// both, so a new property inserted by ordinal order would break the pattern the rest
            /// follow.
            /// </summary>
            public static string TOOLTIP_HERO_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3965407695, out str)) ? "TOOLTIP_HERO_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HERO_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2101960753, out str)) ? "TOOLTIP_HERO_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROCORRUPTED_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(856752935, out str)) ? "TOOLTIP_HEROCORRUPTED_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROCORRUPTED_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2770186889, out str)) ? "TOOLTIP_HEROCORRUPTED_HEADINGTEXT" : str;
                }
            }

            /// <summary>
            /// From here to the ZOSHA pair, each hero power has its own heading id and body id. No
            /// getter takes a hero as a parameter, so adding a hero means adding two more
            /// properties of this shape, each with a distinct id and a matching name literal.
            /// </summary>
            public static string TOOLTIP_HEROPOWERAMBER_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1350898211, out str)) ? "TOOLTIP_HEROPOWERAMBER_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERAMBER_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1179201541, out str)) ? "TOOLTIP_HEROPOWERAMBER_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERBARNABY_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3022284443, out str)) ? "TOOLTIP_HEROPOWERBARNABY_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERBARNABY_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(668586365, out str)) ? "TOOLTIP_HEROPOWERBARNABY_HEADINGTEXT" : str;
                }
            }

            /// <summary>
            /// The ALT and ALT2 entries are separate properties with their own ids, not variants
            /// chosen inside a getter. Which one appears is decided by whoever reads them; this
            /// code only resolves the id it is given.
            /// </summary>
            public static string TOOLTIP_HEROPOWERBRUN_ALT_BODYTEXT
            {
                get
                {
                    string str;
                    // Trace: reading this calls TryGetText(1828519731, out str). A true result
                    // returns the stored string; a false result returns
                    // "TOOLTIP_HEROPOWERBRUN_ALT_BODYTEXT". The BRUN base entry below is
                    // unaffected either way.
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1828519731, out str)) ? "TOOLTIP_HEROPOWERBRUN_ALT_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERBRUN_ALT_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2774450965, out str)) ? "TOOLTIP_HEROPOWERBRUN_ALT_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERBRUN_ALT2_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2812873669, out str)) ? "TOOLTIP_HEROPOWERBRUN_ALT2_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERBRUN_ALT2_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4151271015, out str)) ? "TOOLTIP_HEROPOWERBRUN_ALT2_HEADINGTEXT" : str;
                }
            }

            /// <summary>
            /// This is the unsuffixed BRUN pair. It sorts after both ALT pairs because "ALT"
            /// precedes "BODYTEXT" and "HEADINGTEXT" alphabetically.
            /// </summary>
            public static string TOOLTIP_HEROPOWERBRUN_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1341455379, out str)) ? "TOOLTIP_HEROPOWERBRUN_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERBRUN_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1134564341, out str)) ? "TOOLTIP_HEROPOWERBRUN_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERHORACE_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2552576366, out str)) ? "TOOLTIP_HEROPOWERHORACE_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERHORACE_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4285863792, out str)) ? "TOOLTIP_HEROPOWERHORACE_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERKING_BODYTEXT
            {
                get
                {
                    string str;
                    // Trace: reading TOOLTIP_HEROPOWERKING_BODYTEXT calls TryGetText(2682985605,
                    // out str) and returns str or "TOOLTIP_HEROPOWERKING_BODYTEXT". The matching
                    // heading uses 698398503, which fits in int, while this id is above
                    // int.MaxValue; both reach TryGetText the same way.
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2682985605, out str)) ? "TOOLTIP_HEROPOWERKING_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERKING_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(698398503, out str)) ? "TOOLTIP_HEROPOWERKING_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERMERCURIO_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(708175010, out str)) ? "TOOLTIP_HEROPOWERMERCURIO_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERMERCURIO_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1969645092, out str)) ? "TOOLTIP_HEROPOWERMERCURIO_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERRIVER_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3578792804, out str)) ? "TOOLTIP_HEROPOWERRIVER_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERRIVER_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2541825446, out str)) ? "TOOLTIP_HEROPOWERRIVER_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERSANA_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2064193215, out str)) ? "TOOLTIP_HEROPOWERSANA_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERSANA_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2496937761, out str)) ? "TOOLTIP_HEROPOWERSANA_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERSCARLET_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2932434346, out str)) ? "TOOLTIP_HEROPOWERSCARLET_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERSCARLET_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1541057068, out str)) ? "TOOLTIP_HEROPOWERSCARLET_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERSYLAS_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(194442088, out str)) ? "TOOLTIP_HEROPOWERSYLAS_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERSYLAS_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4014032682, out str)) ? "TOOLTIP_HEROPOWERSYLAS_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERTHANE_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1949551820, out str)) ? "TOOLTIP_HEROPOWERTHANE_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERTHANE_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1502762510, out str)) ? "TOOLTIP_HEROPOWERTHANE_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERTWISS_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1975763062, out str)) ? "TOOLTIP_HEROPOWERTWISS_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERTWISS_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2858328440, out str)) ? "TOOLTIP_HEROPOWERTWISS_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERZOSHA_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1142191585, out str)) ? "TOOLTIP_HEROPOWERZOSHA_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROPOWERZOSHA_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4197049091, out str)) ? "TOOLTIP_HEROPOWERZOSHA_HEADINGTEXT" : str;
                }
            }

            /// <summary>
            /// The seven HEROSTAT pairs (BODY, CLANBONUS, FIGHT, SETTLEMENTS, SPIRIT, SPIRITSTONES,
            /// WITS) run from here. Each pair resolves independently through the same singleton
            /// call.
            /// </summary>
            public static string TOOLTIP_HEROSTATBODY_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(543397817, out str)) ? "TOOLTIP_HEROSTATBODY_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROSTATBODY_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3131561435, out str)) ? "TOOLTIP_HEROSTATBODY_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROSTATCLANBONUS_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(437015920, out str)) ? "TOOLTIP_HEROSTATCLANBONUS_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROSTATCLANBONUS_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2606222386, out str)) ? "TOOLTIP_HEROSTATCLANBONUS_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROSTATFIGHT_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(432191421, out str)) ? "TOOLTIP_HEROSTATFIGHT_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROSTATFIGHT_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1026893663, out str)) ? "TOOLTIP_HEROSTATFIGHT_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROSTATSETTLEMENTS_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2656225123, out str)) ? "TOOLTIP_HEROSTATSETTLEMENTS_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROSTATSETTLEMENTS_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1079631173, out str)) ? "TOOLTIP_HEROSTATSETTLEMENTS_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROSTATSPIRIT_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(758329638, out str)) ? "TOOLTIP_HEROSTATSPIRIT_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROSTATSPIRIT_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(490247208, out str)) ? "TOOLTIP_HEROSTATSPIRIT_HEADINGTEXT" : str;
                }
            }

            /// <summary>
            /// HEROSTATSPIRITSTONES sorts after HEROSTATSPIRIT because the shorter name runs out
            /// first. The two pairs share no ids, so text for one never stands in for the other.
            /// </summary>
            public static string TOOLTIP_HEROSTATSPIRITSTONES_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(47012130, out str)) ? "TOOLTIP_HEROSTATSPIRITSTONES_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROSTATSPIRITSTONES_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1518308004, out str)) ? "TOOLTIP_HEROSTATSPIRITSTONES_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROSTATWITS_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3137805394, out str)) ? "TOOLTIP_HEROSTATWITS_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROSTATWITS_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3206594516, out str)) ? "TOOLTIP_HEROSTATWITS_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROTAB_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(923588742, out str)) ? "TOOLTIP_HEROTAB_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_HEROTAB_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3761864584, out str)) ? "TOOLTIP_HEROTAB_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_KEYBINDING_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1848818661, out str)) ? "TOOLTIP_KEYBINDING_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_KEYBINDING_HEADINGTEXT
            {
                get
                {
                    string str;
                    // A copied id would make two properties return the same table text, and
                    // nothing here raises an error. The getter cannot tell which property asked,
                    // so every id must stay unique to its property.
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2112658055, out str)) ? "TOOLTIP_KEYBINDING_HEADINGTEXT" : str;
                }
            }

            /// <summary>
            /// The five TOOLTIP_KG_ properties (DEFENDINGPALACE, HOSTILE, MARTIALLAW, NEUTRAL,
            /// NIGHTMANEUVERS) are single strings, like TOOLTIP_DESC. They carry no BODYTEXT or
            /// HEADINGTEXT suffix, and each falls back to its full name.
            /// </summary>
            public static string TOOLTIP_KG_DEFENDINGPALACE
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2558981610, out str)) ? "TOOLTIP_KG_DEFENDINGPALACE" : str;
                }
            }

            public static string TOOLTIP_KG_HOSTILE
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2015582424, out str)) ? "TOOLTIP_KG_HOSTILE" : str;
                }
            }

            public static string TOOLTIP_KG_MARTIALLAW
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2724049326, out str)) ? "TOOLTIP_KG_MARTIALLAW" : str;
                }
            }

            public static string TOOLTIP_KG_NEUTRAL
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(785483003, out str)) ? "TOOLTIP_KG_NEUTRAL" : str;
                }
            }

            public static string TOOLTIP_KG_NIGHTMANEUVERS
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2454749936, out str)) ? "TOOLTIP_KG_NIGHTMANEUVERS" : str;
                }
            }

            /// <summary>
            /// TOOLTIP_KING_ sorts before TOOLTIP_KINGSGUARD_ and TOOLTIP_KINGTAB_ under the
            /// underscore-first order used throughout this class.
            /// </summary>
            public static string TOOLTIP_KING_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1753122250, out str)) ? "TOOLTIP_KING_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_KING_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3339540044, out str)) ? "TOOLTIP_KING_HEADINGTEXT" : str;
                }
            }

            public static string TOOLTIP_KINGSGUARD_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2638797328, out str)) ? "TOOLTIP_KINGSGUARD_BODYTEXT" : str;
                }
            }

            public static string TOOLTIP_KINGSGUARD_HEADINGTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1842187474, out str)) ? "TOOLTIP_KINGSGUARD_HEADINGTEXT" : str;
                }
            }

            /// <summary>
            /// This is the last entry in the class body. Like every getter here, it returns a
            /// non-empty literal when the lookup fails, so callers need no null check on that path.
            /// A successful lookup for 2161168033 passes through whatever string the table
            /// supplied.
            /// </summary>
            public static string TOOLTIP_KINGTAB_BODYTEXT
            {
                get
                {
                    string str;
                    return (!MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2161168033, out str)) ? "TOOLTIP_KINGTAB_BODYTEXT" : str;
                }
            }
        }
    }
}
