/*
 * Exposes text entries from the StringTable singleton as static read-only string properties on its
 * nested Strings class. Each getter asks MonoBehaviourSingleton<StringTable>.Instance, through
 * TryGetText, for the entry stored under a fixed numeric key written in that getter. It returns
 * the found text when the call reports success and the property's own name as a literal when it
 * reports failure. Nothing is cached, so every read repeats the lookup against the instance
 * current at that moment. The properties share no state besides that instance and can be read in
 * any order.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Reads the entry under key 4270061355. That literal is above int.MaxValue
            /// (2147483647), so C# types it as uint, and TryGetText's key parameter must therefore
            /// accept a uint. Smaller keys further down, such as 25399461, are int constants that
            /// convert implicitly because they are non-negative. If a key were ever larger than
            /// 4294967295, the literal would become a long and the call would have to accept that
            /// type instead.
            /// </summary>
            public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_7_PROMPT_TEXT
            {
                get
                {
                    // The null here is only a starting value. Because the argument is passed as
                    // out, TryGetText must assign it before returning, so on a hit the caller
                    // receives whatever TryGetText stored.
                    string rString = null;
                    // Instance is fetched on every read rather than kept in a field, so the lookup
                    // always targets the singleton that exists at the moment of the call. Only the
                    // boolean result picks the branch; the out value itself is not inspected.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4270061355, out rString))
                    {
                        // On success the table text is handed back unchanged: no trimming, no
                        // formatting and no copy kept for later reads.
                        return rString;
                    }
                    else { return "ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_7_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// The fallback rule holds for every property in this class: the literal returned on a
            /// miss is spelled exactly like the property name. A missing key 1354667869 therefore
            /// shows the identifier
            /// ACT1_12_CARDCOMMSFOL06SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT rather than
            /// empty text. Renaming the property updates neither that literal nor the key, so both
            /// must be edited by hand.
            /// </summary>
            public static string ACT1_12_CARDCOMMSFOL06SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1354667869, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_12_CARDCOMMSFOL06SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// Key 3908036194 is tied to this property only by the literal in its getter. The
            /// lookup derives nothing from the name, so renaming leaves the lookup intact, while
            /// changing the number points the property at a different entry.
            /// </summary>
            public static string ACT1_12_CARDCOMMSITM11SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3908036194, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_12_CARDCOMMSITM11SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// Each ACT1_12 CARDCOMMS entry is a separate property with its own key, here 420155555
            /// for ITM12. Nothing maps the ITM number in the name to a key, so a caller must
            /// reference this exact property to get this text.
            /// </summary>
            public static string ACT1_12_CARDCOMMSITM12SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(420155555, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_12_CARDCOMMSITM12SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// Trace on a miss: TryGetText reports false for 3648502183, the else branch runs, and
            /// the caller receives the string
            /// "ACT1_12_CARDCOMMSITM16SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT" rather
            /// than a null.
            /// </summary>
            public static string ACT1_12_CARDCOMMSITM16SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3648502183, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_12_CARDCOMMSITM16SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// Reading this property twice performs two lookups with key 2091298117. If the table's
            /// content changes between the reads, the second read reflects the change, since no
            /// result is held here.
            /// </summary>
            public static string ACT1_12_CARDCOMMSITM23SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2091298117, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_12_CARDCOMMSITM23SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// Properties are ordered by ordinal comparison of their names, which is why every
            /// ACT1_12 entry comes before ACT1_5 and ACT1_6. Keeping that order makes a new entry
            /// easy to place, although the compiler does not require it.
            /// </summary>
            public static string ACT1_12_CARDCOMMSITM27SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1024677449, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_12_CARDCOMMSITM27SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// The GENERALCOMBATCOMMS entry has the single element index 0. Like the CARDCOMMS
            /// entries it is its own getter, with key 837214608 and its own name as fallback.
            /// </summary>
            public static string ACT1_12_GENERALCOMBATCOMMSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(837214608, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_12_GENERALCOMBATCOMMSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// CLN_DAY and the following CLN_NIGHT use separate keys, 2416328462 and 3528227626.
            /// Nothing here chooses between day and night; the caller decides which property to
            /// read.
            /// </summary>
            public static string ACT1_12_LOADOUTCOMMSCLN_DAYSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2416328462, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_12_LOADOUTCOMMSCLN_DAYSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            public static string ACT1_12_LOADOUTCOMMSCLN_NIGHTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // 3528227626 is another uint literal above 2147483647. It takes the same path
                    // as the int-sized keys, because the value's size has no effect on the branch.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3528227626, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_12_LOADOUTCOMMSCLN_NIGHTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// STARTBURNDOWNTIMER (key 2326676379) and the later SECONDSTARTBURNDOWNTIMER (key
            /// 1217348185) are looked up independently. A miss on one never returns the other's
            /// text.
            /// </summary>
            public static string ACT1_12_STARTBURNDOWNTIMERSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2326676379, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_12_STARTBURNDOWNTIMERSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// This is the first ADVICE_TEXT entry under PROLOGUEADVISOR rather than FOCUSADVICE.
            /// The getter has the same shape, so the suffix only changes the name and the fallback
            /// literal, not how the lookup runs.
            /// </summary>
            public static string ACT1_14_KINGSGUARDDIESSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3284549238, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_14_KINGSGUARDDIESSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// Sorts after ACT1_14_KINGSGUARDDIES because 'S' follows 'K' in ordinal order. Its
            /// key, 1217348185, falls within int range.
            /// </summary>
            public static string ACT1_14_SECONDSTARTBURNDOWNTIMERSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1217348185, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_14_SECONDSTARTBURNDOWNTIMERSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// ACT1_15 and ACT1_19 COMPLETESEQUENCE differ only in the act step, yet use unrelated
            /// keys, 3625925468 and 991390432. A miss on either returns its own name.
            /// </summary>
            public static string ACT1_15_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3625925468, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_15_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// Element 0 of ACT1_19 COMPLETESEQUENCE, key 991390432. Element 1 follows with its own
            /// key, and neither getter refers to the other.
            /// </summary>
            public static string ACT1_19_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(991390432, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_19_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// The element index 1 in the name is never passed to TryGetText; only key 2323018849
            /// is. Adding an element 2 would need a new property with its own key and its own
            /// fallback literal.
            /// </summary>
            public static string ACT1_19_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2323018849, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_19_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// Ordinal order places ACT1_5 after ACT1_19 because the character '5' sorts after '1'.
            /// Numeric act steps are therefore not in numeric order in this list.
            /// </summary>
            public static string ACT1_5_QUESTDESCRIPTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(966130437, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_5_QUESTDESCRIPTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// STARTFIRSTCARDDRAW comes before STARTRUMOURSELECTION because 'F' precedes 'R'. Its
            /// lookup uses key 881548526.
            /// </summary>
            public static string ACT1_6_STARTFIRSTCARDDRAWSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(881548526, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_6_STARTFIRSTCARDDRAWSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// This property and the next three cover elements 0 to 3 of STARTRUMOURSELECTION, with
            /// keys 2802166414, 4133794831, 1170455952 and 2502084369. There is no array or
            /// indexer, so code that walks the elements must name each of the four properties.
            /// </summary>
            public static string ACT1_6_STARTRUMOURSELECTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2802166414, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_6_STARTRUMOURSELECTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            public static string ACT1_6_STARTRUMOURSELECTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 1's lookup with 4133794831 is independent of element 0's result. A
                    // hit on one and a miss on the other can happen together, mixing table text
                    // with a fallback name.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4133794831, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_6_STARTRUMOURSELECTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT"; }
                }
            }

            public static string ACT1_6_STARTRUMOURSELECTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 2 uses 1170455952, below int.MaxValue even though its neighbours are
                    // above it. Key size does not follow element order.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1170455952, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_6_STARTRUMOURSELECTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT"; }
                }
            }

            public static string ACT1_6_STARTRUMOURSELECTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // The last element of this series; on a miss the caller sees the name ending
                    // in ELEMENTS_3_PROMPT_TEXT.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2502084369, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_6_STARTRUMOURSELECTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// CHANGEMETAADVICE sorts before FOCUSADVICE and PROLOGUEADVISOR in ordinal order, so
            /// this STARTTHIRDTURN entry leads its group. Its key is 311131673.
            /// </summary>
            public static string ACT1_6_STARTTHIRDTURNSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(311131673, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_6_STARTTHIRDTURNSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// Element 0 has two variants, CUSTOMCONTROLLERTEXT with key 1333823969 and plain TEXT
            /// with key 3103266530. The getter never falls back from one to the other: a miss here
            /// returns this property's own name, not the plain TEXT entry.
            /// </summary>
            public static string ACT1_6_STARTTHIRDTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_CUSTOMCONTROLLERTEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1333823969, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_6_STARTTHIRDTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_CUSTOMCONTROLLERTEXT"; }
                }
            }

            /// <summary>
            /// This is the plain TEXT counterpart of the previous property. It sorts after it
            /// because "CUSTOMCONTROLLERTEXT" begins with 'C' and "TEXT" with 'T'.
            /// </summary>
            public static string ACT1_6_STARTTHIRDTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3103266530, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_6_STARTTHIRDTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// Key 25399461 is the smallest in this class and an int literal. It converts
            /// implicitly to the key type, and the branch behaves the same as for large keys.
            /// </summary>
            public static string ACT1_6_STARTTHIRDTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(25399461, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_6_STARTTHIRDTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// Elements 0 to 3 of the STARTTHIRDTURN PROLOGUEADVISOR series are four separate
            /// getters. This one, element 1, looks up 1357027878.
            /// </summary>
            public static string ACT1_6_STARTTHIRDTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1357027878, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_6_STARTTHIRDTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT"; }
                }
            }

            public static string ACT1_6_STARTTHIRDTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 2 looks up 2688656295. Success or failure is decided per call, so
                    // one missing element does not affect its siblings.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2688656295, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_6_STARTTHIRDTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT"; }
                }
            }

            public static string ACT1_6_STARTTHIRDTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    // The final element of the series, key 4020284712. It returns its own name
                    // when absent.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4020284712, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_6_STARTTHIRDTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// ACT1_7 COMPLETESTONECIRCLEQUEST has one CHANGEMETA entry, this one with key
            /// 2221022062, followed by three PROLOGUEADVISOR elements numbered 0 to 2.
            /// </summary>
            public static string ACT1_7_COMPLETESTONECIRCLEQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2221022062, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_7_COMPLETESTONECIRCLEQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT"; }
                }
            }

            public static string ACT1_7_COMPLETESTONECIRCLEQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    // The PROLOGUEADVISOR element 0 of the same step uses 2946586458, a key
                    // unrelated to the CHANGEMETA entry's key, even though the two names share a
                    // prefix.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2946586458, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_7_COMPLETESTONECIRCLEQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// Element 1 of the series, key 4278214875, one of the largest keys in the class. Its
            /// uint typing does not change the branch logic.
            /// </summary>
            public static string ACT1_7_COMPLETESTONECIRCLEQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4278214875, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_7_COMPLETESTONECIRCLEQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT"; }
                }
            }

            public static string ACT1_7_COMPLETESTONECIRCLEQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 2 closes this series with key 1314875996.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1314875996, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_7_COMPLETESTONECIRCLEQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// QUESTDEFAULTACTION spans seven properties, elements 0 through 6. This is element 0,
            /// with key 1211690502; each later element has a distinct literal.
            /// </summary>
            public static string ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1211690502, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            public static string ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 1, key 2543318919. Reading elements in index order issues one
                    // TryGetText call per property read.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2543318919, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT"; }
                }
            }

            public static string ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 2, key 3874947336. A miss returns the name ending
                    // ELEMENTS_2_PROMPT_TEXT.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3874947336, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT"; }
                }
            }

            public static string ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 3, key 911608457. Its value lies within int range, unlike elements 1
                    // and 2.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(911608457, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT"; }
                }
            }

            public static string ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 4, key 2243236874. Like every getter, it keeps no record of earlier
                    // hits or misses.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2243236874, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT"; }
                }
            }

            public static string ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 5, key 3574865291.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3574865291, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT"; }
                }
            }

            public static string ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_6_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 6 is the last of the seven, with key 611526412. Any further element
                    // would need a new property.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(611526412, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_6_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// ACT1_9 STARTKINGSGUARDCOMBAT has PROLOGUEADVISOR elements 0 to 3. Element 0 uses
            /// 2932096137, and the next three each carry their own key.
            /// </summary>
            public static string ACT1_9_STARTKINGSGUARDCOMBATSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2932096137, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_9_STARTKINGSGUARDCOMBATSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT"; }
                }
            }

            public static string ACT1_9_STARTKINGSGUARDCOMBATSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 1, key 4263724554. The result depends only on TryGetText's answer
                    // for this key.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4263724554, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_9_STARTKINGSGUARDCOMBATSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT"; }
                }
            }

            public static string ACT1_9_STARTKINGSGUARDCOMBATSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 2, key 1300385675.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1300385675, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_9_STARTKINGSGUARDCOMBATSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT"; }
                }
            }

            public static string ACT1_9_STARTKINGSGUARDCOMBATSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 3, key 2632014092, is the last of this series.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2632014092, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_9_STARTKINGSGUARDCOMBATSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// Names that continue with letters after ACT1_, such as ATTEMPTENTERDUNGEON, sort
            /// after those that continue with digits, because digits precede letters in ordinal
            /// order. Key 1843338091.
            /// </summary>
            public static string ACT1_ATTEMPTENTERDUNGEONSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1843338091, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_ATTEMPTENTERDUNGEONSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// The PALACE counterpart of the dungeon entry, with its own key 1341641985. It sorts
            /// after DUNGEON because 'P' follows 'D'.
            /// </summary>
            public static string ACT1_ATTEMPTENTERPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1341641985, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_ATTEMPTENTERPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// The FIRSTFOREST, FIRSTSETTLEMENT, FIRSTSTONECIRCLE and FIRSTSWAMP entries are four
            /// independent lookups. This one uses 3796781654.
            /// </summary>
            public static string ACT1_FIRSTFORESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3796781654, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_FIRSTFORESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// FIRSTSETTLEMENT, key 3937431976. It comes before FIRSTSTONECIRCLE because "SE" sorts
            /// before "ST".
            /// </summary>
            public static string ACT1_FIRSTSETTLEMENTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3937431976, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_FIRSTSETTLEMENTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            public static string ACT1_FIRSTSTONECIRCLESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // FIRSTSTONECIRCLE looks up 427640286. On a miss it shows its own name, not
                    // that of the other FIRST entries.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(427640286, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_FIRSTSTONECIRCLESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            public static string ACT1_FIRSTSWAMPSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // FIRSTSWAMP, key 335118603, completes the group of four.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(335118603, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_FIRSTSWAMPSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// MOVEDISABLEDFORPROLOGUE has two PROLOGUEADVISOR elements, 0 and 1. This is element
            /// 0, with key 2875130721.
            /// </summary>
            public static string ACT1_MOVEDISABLEDFORPROLOGUESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2875130721, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_MOVEDISABLEDFORPROLOGUESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT"; }
                }
            }

            public static string ACT1_MOVEDISABLEDFORPROLOGUESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 1, key 4206759138, looked up separately from element 0.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4206759138, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT1_MOVEDISABLEDFORPROLOGUESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// All ACT2 names sort after all ACT1 names, so the ACT2 entries close the class.
            /// FIRSTLOCALPLAYERRUMOUR elements 0 and 1 begin them, this one with key 996635366.
            /// </summary>
            public static string ACT2_01_FIRSTLOCALPLAYERRUMOURSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(996635366, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT2_01_FIRSTLOCALPLAYERRUMOURSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            public static string ACT2_01_FIRSTLOCALPLAYERRUMOURSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // Element 1 of FIRSTLOCALPLAYERRUMOUR, key 2328263783.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2328263783, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT2_01_FIRSTLOCALPLAYERRUMOURSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// FIRSTLOCALPLAYERTURN has FOCUSADVICE elements 0 to 3, one PROLOGUEADVISOR element
            /// and one SETCUSTOMCITIZEN element, each with its own key. This is FOCUSADVICE element
            /// 0, with key 258109061.
            /// </summary>
            public static string ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(258109061, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }

            public static string ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // FOCUSADVICE element 1, key 1589737478.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1589737478, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT"; }
                }
            }

            public static string ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // FOCUSADVICE element 2, key 2921365895.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2921365895, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT"; }
                }
            }

            public static string ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    // FOCUSADVICE element 3, key 4252994312, the last of that series.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4252994312, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT"; }
                }
            }

            /// <summary>
            /// The PROLOGUEADVISOR element 0 for the same step uses 2932277704. It sorts after the
            /// FOCUSADVICE series because 'P' follows 'F'.
            /// </summary>
            public static string ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2932277704, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// The suffix QUESTDESCRIPTION_TEXT differs from the others, but the lookup and
            /// fallback work the same way with key 2432042090.
            /// </summary>
            public static string ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2432042090, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT"; }
                }
            }

            /// <summary>
            /// CHANGEMETAADVICE for LOCALPLAYERQUESTSPAWNED, key 185493071. It follows the
            /// FIRSTLOCALPLAYER entries because 'L' sorts after 'F'.
            /// </summary>
            public static string ACT2_01_LOCALPLAYERQUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(185493071, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT2_01_LOCALPLAYERQUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT"; }
                }
            }

            /// <summary>
            /// The last entry, ACT2_02 DEPLETEDACTIONPOINTS element 0, key 251683999. A new ACT2_02
            /// or later name would go after it in ordinal order.
            /// </summary>
            public static string ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string rString = null;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(251683999, out rString))
                    {
                        return rString;
                    }
                    else { return "ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT"; }
                }
            }
        }
    }
}
