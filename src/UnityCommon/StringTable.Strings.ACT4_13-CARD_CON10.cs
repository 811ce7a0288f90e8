/*
 * Exposes localized text entries as read-only static string properties on the nested Strings
 * class. Each property asks the shared StringTable Instance for one fixed numeric key through
 * TryGetText. When the lookup returns true, the found text goes back to the caller unchanged. When
 * it returns false, the getter returns a literal spelled the same as the property's own name, so
 * the fallback path always yields a non-null string. Nothing is cached, so every read repeats the
 * lookup against whatever the table holds at that moment. Keys and fallback names are paired by
 * hand in each getter, and only the numeric key decides which entry is found.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// This is the first prompt of the ACT4_13 complete-sequence focus-advice group in this
            /// file. Like every property below, it takes no arguments, holds no state of its own,
            /// and maps exactly one numeric key to one fallback literal. To add an entry, copy this
            /// shape with a new key and a matching name.
            /// </summary>
            public static string ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT
            {
                // Only a getter is declared, so callers can read this text but cannot assign it
                // through Strings. Any change to the value has to come from what TryGetText
                // returns.
                get
                {
                    // No initial value is needed here. C# requires TryGetText to assign its out
                    // parameter before returning normally, so result is defined after the call. On
                    // the false branch its content is ignored.
                    string result;
                    // Key 576741919 is looked up on the singleton every time the property is read.
                    // The boolean return decides which branch runs, not the content of result, so
                    // whatever text comes back with true, empty or not, is passed on unchanged.
                    if (Instance.TryGetText(576741919, out result))
                    {
                        // On the success path the looked-up string goes straight to the caller,
                        // with no trimming, formatting or null check in this getter.
                        return result;
                    }
                    else
                    {
                        // On the failure path the literal equals the property's name. A key with
                        // no entry therefore reaches the caller as this identifier text instead of
                        // null.
                        return "ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT";
                    }
                }
            }
            /// <summary>
            /// Prompt 6 of the same focus-advice sequence uses key 1908370336. Each key is
            /// independent of its neighbours, so renumbering elements means editing both the key
            /// and the fallback text by hand.
            /// </summary>
            public static string ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_6_PROMPT_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1908370336, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_6_PROMPT_TEXT";
                    }
                }
            }
            /// <summary>
            /// Prompt 7 uses key 3239998753, which is above int.MaxValue (2147483647). C# types
            /// such a literal as uint, so TryGetText's key parameter has to accept a uint argument
            /// for this line to compile.
            /// </summary>
            public static string ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_7_PROMPT_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3239998753, out result))
                    {
                        return result;
                    }
                    else
                    {
                        // This is returned whenever the lookup of key 3239998753 returns false. It
                        // matches the property name exactly.
                        return "ACT4_13_COMPLETESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_7_PROMPT_TEXT";
                    }
                }
            }
            /// <summary>
            /// Advice entries of the prologue-advisor sequence start here, with the same
            /// lookup-then-fallback shape. Element 0 uses key 1378338909.
            /// </summary>
            public static string ACT4_13_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1378338909, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_13_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                    }
                }
            }
            /// <summary>
            /// Element 1 of the prologue advice uses key 2709967326. That value exceeds
            /// int.MaxValue, so C# gives the literal type uint.
            /// </summary>
            public static string ACT4_13_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2709967326, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_13_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
                    }
                }
            }
            /// <summary>
            /// Element 10 appears right after element 1 because the properties in this file are
            /// laid out in ordinal name order, where "10" sorts before "2". Position has no effect
            /// on lookup; key 3249538030 alone selects the text.
            /// </summary>
            public static string ACT4_13_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_10_ADVICE_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3249538030, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_13_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_10_ADVICE_TEXT";
                    }
                }
            }
            /// <summary>
            /// The fail-palace-peril sequence has one focus prompt here, element 0, read with key
            /// 2439747932. That key lies in the uint range above int.MaxValue.
            /// </summary>
            public static string ACT4_FAILPALACEPERILSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2439747932, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_FAILPALACEPERILSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                    }
                }
            }
            /// <summary>
            /// Prologue advice 0 for the fail-palace-peril sequence uses key 344440863. The
            /// property name comes back when TryGetText reports false.
            /// </summary>
            public static string ACT4_FAILPALACEPERILSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(344440863, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_FAILPALACEPERILSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                    }
                }
            }
            /// <summary>
            /// Only element 0 of the hero-adjacent-to-palace prologue is defined in this file, and
            /// it uses key 174530162. A new element would need its own key and its own property.
            /// </summary>
            public static string ACT4_HEROADJACENTTOPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(174530162, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_HEROADJACENTTOPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                    }
                }
            }
            /// <summary>
            /// The early palace-entry prompt 0 reads key 2219642380. Because the string is not
            /// stored, two reads in a row perform two separate lookups.
            /// </summary>
            public static string ACT4_HEROATTEMPTENTERPALACEEARLYSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2219642380, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_HEROATTEMPTENTERPALACEEARLYSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                    }
                }
            }
            /// <summary>
            /// Wrong-palace advice 0 uses key 2010081727. A failed read returns the same interned
            /// string literal each time, because C# interns string literals.
            /// </summary>
            public static string ACT4_HEROATTEMPTENTERWRONGPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2010081727, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_HEROATTEMPTENTERWRONGPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                    }
                }
            }
            /// <summary>
            /// The hero-corrupted focus prompts 0 to 3 follow in order; this first one uses key
            /// 941992772.
            /// </summary>
            public static string ACT4_HEROCORRUPTEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(941992772, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_HEROCORRUPTEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                    }
                }
            }
            /// <summary>
            /// Hero-corrupted prompt 1 uses key 2273621189, which is beyond int.MaxValue and
            /// therefore a uint literal.
            /// </summary>
            public static string ACT4_HEROCORRUPTEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2273621189, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_HEROCORRUPTEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT";
                    }
                }
            }
            /// <summary>
            /// Hero-corrupted prompt 2 uses key 3605249606. Its fallback is the prompt-2 property
            /// name, so a missing entry cannot be confused with prompt 1 or 3.
            /// </summary>
            public static string ACT4_HEROCORRUPTEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3605249606, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_HEROCORRUPTEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT";
                    }
                }
            }
            /// <summary>
            /// Prompt 3 uses key 641910727, back in the signed int range. Int and uint keys mix
            /// freely in this file because C# converts a non-negative int constant implicitly to
            /// unsigned or wider integer types.
            /// </summary>
            public static string ACT4_HEROCORRUPTEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(641910727, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_HEROCORRUPTEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT";
                    }
                }
            }
            /// <summary>
            /// Prologue advice 0 for the hero-corrupted sequence uses key 3427304967. It is looked
            /// up separately from the four focus prompts above, so any of them can resolve while
            /// this one falls back.
            /// </summary>
            public static string ACT4_HEROCORRUPTEDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3427304967, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_HEROCORRUPTEDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                    }
                }
            }
            /// <summary>
            /// Key 8209166 is the smallest key in this file, but it goes through the same
            /// TryGetText call as the large ones. Key size has no bearing on how the getter
            /// behaves.
            /// </summary>
            public static string ACT4_LOADOUTCOMMSPOW03SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(8209166, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_LOADOUTCOMMSPOW03SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT";
                    }
                }
            }
            /// <summary>
            /// Two advice entries, 0 and 1, follow for the Mercurio palace-peril helper sequence.
            /// Element 0 uses key 2171637385.
            /// </summary>
            public static string ACT4_PALACEPERILMERCURIOHELPERSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2171637385, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_PALACEPERILMERCURIOHELPERSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                    }
                }
            }
            /// <summary>
            /// Mercurio helper advice element 1 uses key 3503265802, typed uint because it exceeds
            /// int.MaxValue.
            /// </summary>
            public static string ACT4_PALACEPERILMERCURIOHELPERSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3503265802, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_PALACEPERILMERCURIOHELPERSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
                    }
                }
            }
            /// <summary>
            /// Thane helper advice element 0 uses key 2686727027. It mirrors the Mercurio pair
            /// above but shares no key with it.
            /// </summary>
            public static string ACT4_PALACEPERILTHANEHELPERSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2686727027, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_PALACEPERILTHANEHELPERSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT";
                    }
                }
            }
            /// <summary>
            /// Thane helper advice element 1 uses key 4018355444. Like every key here, it stays
            /// below the uint maximum of 4294967295.
            /// </summary>
            public static string ACT4_PALACEPERILTHANEHELPERSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(4018355444, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ACT4_PALACEPERILTHANEHELPERSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT";
                    }
                }
            }
            /// <summary>
            /// AI_PLAYER_1 to AI_PLAYER_4 use the consecutive keys 1980941291 to 1980941294, yet
            /// each getter spells out its own literal. Changing one key leaves the other three
            /// untouched.
            /// </summary>
            public static string AI_PLAYER_1
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1980941291, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "AI_PLAYER_1";
                    }
                }
            }
            /// <summary>
            /// AI_PLAYER_2 reads key 1980941292. The text AI_PLAYER_2 is what callers get if that
            /// entry is absent.
            /// </summary>
            public static string AI_PLAYER_2
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1980941292, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "AI_PLAYER_2";
                    }
                }
            }
            /// <summary>
            /// AI_PLAYER_3 reads key 1980941293 and has the same per-read lookup, with no cached
            /// value.
            /// </summary>
            public static string AI_PLAYER_3
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1980941293, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "AI_PLAYER_3";
                    }
                }
            }
            /// <summary>
            /// AI_PLAYER_4 reads key 1980941294, the last of the four consecutive keys. Its
            /// fallback literal is AI_PLAYER_4.
            /// </summary>
            public static string AI_PLAYER_4
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1980941294, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "AI_PLAYER_4";
                    }
                }
            }
            /// <summary>
            /// ARMELLO_DESCRIPTION uses key 37083924. The short description and title below are
            /// separate lookups, so finding the description says nothing about whether the other
            /// two exist.
            /// </summary>
            public static string ARMELLO_DESCRIPTION
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(37083924, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ARMELLO_DESCRIPTION";
                    }
                }
            }
            /// <summary>
            /// The short description uses key 3116674980, typed uint. Its fallback
            /// ARMELLO_DESCRIPTIONSHORT differs from the long description's, so the two cases stay
            /// distinguishable.
            /// </summary>
            public static string ARMELLO_DESCRIPTIONSHORT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3116674980, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ARMELLO_DESCRIPTIONSHORT";
                    }
                }
            }
            /// <summary>
            /// The title uses key 3543490098. If that lookup fails, callers receive the literal
            /// ARMELLO_TITLE.
            /// </summary>
            public static string ARMELLO_TITLE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3543490098, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "ARMELLO_TITLE";
                    }
                }
            }
            /// <summary>
            /// Card entries CARD_CON01 through CARD_CON10 follow, grouped per card in ordinal name
            /// order. CON01's description uses key 2135617762.
            /// </summary>
            public static string CARD_CON01_DESCRIPTION
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2135617762, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON01_DESCRIPTION";
                    }
                }
            }
            /// <summary>
            /// CON01 flavor text uses key 1975011373. The returned text is not changed here in any
            /// way.
            /// </summary>
            public static string CARD_CON01_FLAVORTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1975011373, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON01_FLAVORTEXT";
                    }
                }
            }
            /// <summary>
            /// CON01 flavor-text author uses key 1721480768. It is fetched independently of the
            /// flavor text, so either can resolve without the other.
            /// </summary>
            public static string CARD_CON01_FLAVORTEXTAUTHOR
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1721480768, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON01_FLAVORTEXTAUTHOR";
                    }
                }
            }
            /// <summary>
            /// CON01 name uses key 804751519.
            /// </summary>
            public static string CARD_CON01_NAME
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(804751519, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON01_NAME";
                    }
                }
            }
            /// <summary>
            /// The CON01 status-feed line for play onto a creature uses key 616367315. No
            /// formatting arguments are applied here; the string is returned exactly as TryGetText
            /// supplies it.
            /// </summary>
            public static string CARD_CON01_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(616367315, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON01_STATUSFEEDPLAYEDTOCREATURE";
                    }
                }
            }
            /// <summary>
            /// The CON01 status-feed line for play onto a tile uses key 3854523430, typed uint. Its
            /// creature counterpart above is a separate key.
            /// </summary>
            public static string CARD_CON01_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3854523430, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON01_STATUSFEEDPLAYEDTOTILE";
                    }
                }
            }
            /// <summary>
            /// CON01 target text uses key 3279522634. If the lookup fails, the fallback is the
            /// property name.
            /// </summary>
            public static string CARD_CON01_TARGETTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3279522634, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON01_TARGETTEXT";
                    }
                }
            }
            /// <summary>
            /// CON02 starts here. Its description uses key 3467246179.
            /// </summary>
            public static string CARD_CON02_DESCRIPTION
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3467246179, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON02_DESCRIPTION";
                    }
                }
            }
            /// <summary>
            /// CON02 flavor text uses key 2796266894, a uint-range literal.
            /// </summary>
            public static string CARD_CON02_FLAVORTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2796266894, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON02_FLAVORTEXT";
                    }
                }
            }
            /// <summary>
            /// CON02 flavor-text author uses key 1420941409.
            /// </summary>
            public static string CARD_CON02_FLAVORTEXTAUTHOR
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1420941409, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON02_FLAVORTEXTAUTHOR";
                    }
                }
            }
            /// <summary>
            /// CON02 name uses key 843886912. Callers that show a card name get CARD_CON02_NAME
            /// whenever this lookup fails.
            /// </summary>
            public static string CARD_CON02_NAME
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(843886912, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON02_NAME";
                    }
                }
            }
            /// <summary>
            /// The CON02 creature status-feed line uses key 2807628852.
            /// </summary>
            public static string CARD_CON02_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2807628852, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON02_STATUSFEEDPLAYEDTOCREATURE";
                    }
                }
            }
            /// <summary>
            /// The CON02 tile status-feed line uses key 3030962951. As everywhere here, the out
            /// value is used only when the call returns true.
            /// </summary>
            public static string CARD_CON02_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3030962951, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON02_STATUSFEEDPLAYEDTOTILE";
                    }
                }
            }
            /// <summary>
            /// CON02 target text uses key 4100778155, near the top of the uint range but still
            /// valid.
            /// </summary>
            public static string CARD_CON02_TARGETTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(4100778155, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON02_TARGETTEXT";
                    }
                }
            }
            /// <summary>
            /// CON03 starts here. Its description uses key 503907300.
            /// </summary>
            public static string CARD_CON03_DESCRIPTION
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(503907300, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON03_DESCRIPTION";
                    }
                }
            }
            /// <summary>
            /// CON03 flavor text uses key 3617522415.
            /// </summary>
            public static string CARD_CON03_FLAVORTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3617522415, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON03_FLAVORTEXT";
                    }
                }
            }
            /// <summary>
            /// CON03 flavor-text author uses key 1120402050.
            /// </summary>
            public static string CARD_CON03_FLAVORTEXTAUTHOR
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1120402050, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON03_FLAVORTEXTAUTHOR";
                    }
                }
            }
            /// <summary>
            /// CON03 name uses key 883022305.
            /// </summary>
            public static string CARD_CON03_NAME
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(883022305, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON03_NAME";
                    }
                }
            }
            /// <summary>
            /// The CON03 creature status-feed line uses key 703923093. It is returned unformatted.
            /// </summary>
            public static string CARD_CON03_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(703923093, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON03_STATUSFEEDPLAYEDTOCREATURE";
                    }
                }
            }
            /// <summary>
            /// The CON03 tile status-feed line uses key 2207402472, which is just past int.MaxValue
            /// and so typed uint.
            /// </summary>
            public static string CARD_CON03_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2207402472, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON03_STATUSFEEDPLAYEDTOTILE";
                    }
                }
            }
            /// <summary>
            /// CON03 target text uses key 627066380. Its fallback is CARD_CON03_TARGETTEXT.
            /// </summary>
            public static string CARD_CON03_TARGETTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(627066380, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON03_TARGETTEXT";
                    }
                }
            }
            /// <summary>
            /// CON04 starts here. Its description uses key 1835535717.
            /// </summary>
            public static string CARD_CON04_DESCRIPTION
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1835535717, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON04_DESCRIPTION";
                    }
                }
            }
            /// <summary>
            /// CON04 flavor text uses key 143810640.
            /// </summary>
            public static string CARD_CON04_FLAVORTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(143810640, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON04_FLAVORTEXT";
                    }
                }
            }
            /// <summary>
            /// CON04 flavor-text author uses key 819862691.
            /// </summary>
            public static string CARD_CON04_FLAVORTEXTAUTHOR
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(819862691, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON04_FLAVORTEXTAUTHOR";
                    }
                }
            }
            /// <summary>
            /// CON04 name uses key 922157698. Each read asks the singleton again rather than
            /// keeping a copy.
            /// </summary>
            public static string CARD_CON04_NAME
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(922157698, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON04_NAME";
                    }
                }
            }
            /// <summary>
            /// The CON04 creature status-feed line uses key 2895184630.
            /// </summary>
            public static string CARD_CON04_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2895184630, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON04_STATUSFEEDPLAYEDTOCREATURE";
                    }
                }
            }
            /// <summary>
            /// The CON04 tile status-feed line uses key 1383841993.
            /// </summary>
            public static string CARD_CON04_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1383841993, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON04_STATUSFEEDPLAYEDTOTILE";
                    }
                }
            }
            /// <summary>
            /// CON04 target text uses key 1448321901.
            /// </summary>
            public static string CARD_CON04_TARGETTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1448321901, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON04_TARGETTEXT";
                    }
                }
            }
            /// <summary>
            /// CON05 starts here. Its description uses key 3167164134, a uint literal.
            /// </summary>
            public static string CARD_CON05_DESCRIPTION
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3167164134, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON05_DESCRIPTION";
                    }
                }
            }
            /// <summary>
            /// CON05 flavor text uses key 965066161.
            /// </summary>
            public static string CARD_CON05_FLAVORTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(965066161, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON05_FLAVORTEXT";
                    }
                }
            }
            /// <summary>
            /// CON05 flavor-text author uses key 519323332.
            /// </summary>
            public static string CARD_CON05_FLAVORTEXTAUTHOR
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(519323332, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON05_FLAVORTEXTAUTHOR";
                    }
                }
            }
            /// <summary>
            /// CON05 name uses key 961293091. If it is absent, callers receive CARD_CON05_NAME.
            /// </summary>
            public static string CARD_CON05_NAME
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(961293091, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON05_NAME";
                    }
                }
            }
            /// <summary>
            /// The CON05 creature status-feed line uses key 791478871.
            /// </summary>
            public static string CARD_CON05_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(791478871, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON05_STATUSFEEDPLAYEDTOCREATURE";
                    }
                }
            }
            /// <summary>
            /// The CON05 tile status-feed line uses key 560281514. Like the creature line, it
            /// passes the found text through without change.
            /// </summary>
            public static string CARD_CON05_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(560281514, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON05_STATUSFEEDPLAYEDTOTILE";
                    }
                }
            }
            /// <summary>
            /// CON05 target text uses key 2269577422.
            /// </summary>
            public static string CARD_CON05_TARGETTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2269577422, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON05_TARGETTEXT";
                    }
                }
            }
            /// <summary>
            /// CON06 starts here. Its description uses key 203825255.
            /// </summary>
            public static string CARD_CON06_DESCRIPTION
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(203825255, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON06_DESCRIPTION";
                    }
                }
            }
            /// <summary>
            /// CON06 flavor text uses key 1786321682.
            /// </summary>
            public static string CARD_CON06_FLAVORTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1786321682, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON06_FLAVORTEXT";
                    }
                }
            }
            /// <summary>
            /// CON06 flavor-text author uses key 218783973.
            /// </summary>
            public static string CARD_CON06_FLAVORTEXTAUTHOR
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(218783973, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON06_FLAVORTEXTAUTHOR";
                    }
                }
            }
            /// <summary>
            /// CON06 name uses key 1000428484.
            /// </summary>
            public static string CARD_CON06_NAME
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1000428484, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON06_NAME";
                    }
                }
            }
            /// <summary>
            /// The CON06 creature status-feed line uses key 2982740408.
            /// </summary>
            public static string CARD_CON06_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2982740408, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON06_STATUSFEEDPLAYEDTOCREATURE";
                    }
                }
            }
            /// <summary>
            /// The CON06 tile status-feed line uses key 4031688331, one of the largest keys in this
            /// file.
            /// </summary>
            public static string CARD_CON06_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(4031688331, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON06_STATUSFEEDPLAYEDTOTILE";
                    }
                }
            }
            /// <summary>
            /// CON06 target text uses key 3090832943. A false return yields CARD_CON06_TARGETTEXT.
            /// </summary>
            public static string CARD_CON06_TARGETTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3090832943, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON06_TARGETTEXT";
                    }
                }
            }
            /// <summary>
            /// CON07 starts here. Its description uses key 1535453672.
            /// </summary>
            public static string CARD_CON07_DESCRIPTION
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1535453672, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON07_DESCRIPTION";
                    }
                }
            }
            /// <summary>
            /// CON07 flavor text uses key 2607577203.
            /// </summary>
            public static string CARD_CON07_FLAVORTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2607577203, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON07_FLAVORTEXT";
                    }
                }
            }
            /// <summary>
            /// CON07 flavor-text author uses key 4213211910, which is still within uint range.
            /// </summary>
            public static string CARD_CON07_FLAVORTEXTAUTHOR
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(4213211910, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON07_FLAVORTEXTAUTHOR";
                    }
                }
            }
            /// <summary>
            /// CON07 name uses key 1039563877.
            /// </summary>
            public static string CARD_CON07_NAME
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1039563877, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON07_NAME";
                    }
                }
            }
            /// <summary>
            /// The CON07 creature status-feed line uses key 879034649.
            /// </summary>
            public static string CARD_CON07_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(879034649, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON07_STATUSFEEDPLAYEDTOCREATURE";
                    }
                }
            }
            /// <summary>
            /// The CON07 tile status-feed line uses key 3208127852.
            /// </summary>
            public static string CARD_CON07_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3208127852, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON07_STATUSFEEDPLAYEDTOTILE";
                    }
                }
            }
            /// <summary>
            /// CON07 target text uses key 3912088464.
            /// </summary>
            public static string CARD_CON07_TARGETTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3912088464, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON07_TARGETTEXT";
                    }
                }
            }
            /// <summary>
            /// CON08 starts here. Its description uses key 2867082089.
            /// </summary>
            public static string CARD_CON08_DESCRIPTION
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2867082089, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON08_DESCRIPTION";
                    }
                }
            }
            /// <summary>
            /// CON08 flavor text uses key 3428832724.
            /// </summary>
            public static string CARD_CON08_FLAVORTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3428832724, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON08_FLAVORTEXT";
                    }
                }
            }
            /// <summary>
            /// CON08 flavor-text author uses key 3912672551. This value differs from CON07's
            /// target-text key only in its lower digits, so take care to copy the right literal
            /// when editing.
            /// </summary>
            public static string CARD_CON08_FLAVORTEXTAUTHOR
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3912672551, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON08_FLAVORTEXTAUTHOR";
                    }
                }
            }
            /// <summary>
            /// CON08 name uses key 1078699270.
            /// </summary>
            public static string CARD_CON08_NAME
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1078699270, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON08_NAME";
                    }
                }
            }
            /// <summary>
            /// The CON08 creature status-feed line uses key 3070296186.
            /// </summary>
            public static string CARD_CON08_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3070296186, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON08_STATUSFEEDPLAYEDTOCREATURE";
                    }
                }
            }
            /// <summary>
            /// The CON08 tile status-feed line uses key 2384567373.
            /// </summary>
            public static string CARD_CON08_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2384567373, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON08_STATUSFEEDPLAYEDTOTILE";
                    }
                }
            }
            /// <summary>
            /// CON08 target text uses key 438376689. Its fallback is CARD_CON08_TARGETTEXT.
            /// </summary>
            public static string CARD_CON08_TARGETTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(438376689, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON08_TARGETTEXT";
                    }
                }
            }
            /// <summary>
            /// CON09 starts here. Its description uses key 4198710506.
            /// </summary>
            public static string CARD_CON09_DESCRIPTION
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(4198710506, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON09_DESCRIPTION";
                    }
                }
            }
            /// <summary>
            /// CON09 flavor text uses key 4250088245, the largest key in this file and still below
            /// 4294967295.
            /// </summary>
            public static string CARD_CON09_FLAVORTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(4250088245, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON09_FLAVORTEXT";
                    }
                }
            }
            /// <summary>
            /// CON09 name uses key 1117834663. It follows the flavor text directly in this file's
            /// ordering.
            /// </summary>
            public static string CARD_CON09_NAME
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1117834663, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON09_NAME";
                    }
                }
            }
            /// <summary>
            /// The CON09 creature status-feed line uses key 966590427.
            /// </summary>
            public static string CARD_CON09_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(966590427, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON09_STATUSFEEDPLAYEDTOCREATURE";
                    }
                }
            }
            /// <summary>
            /// CON09 target text uses key 1259632210. It is looked up like every other entry, with
            /// the property name as its fallback.
            /// </summary>
            public static string CARD_CON09_TARGETTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1259632210, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON09_TARGETTEXT";
                    }
                }
            }
            /// <summary>
            /// CON10 starts here. Its description uses key 1798054146.
            /// </summary>
            public static string CARD_CON10_DESCRIPTION
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(1798054146, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON10_DESCRIPTION";
                    }
                }
            }
            /// <summary>
            /// CON10 flavor text uses key 2485384269, a uint literal.
            /// </summary>
            public static string CARD_CON10_FLAVORTEXT
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2485384269, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON10_FLAVORTEXT";
                    }
                }
            }
            /// <summary>
            /// CON10 flavor-text author uses key 694155872.
            /// </summary>
            public static string CARD_CON10_FLAVORTEXTAUTHOR
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(694155872, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON10_FLAVORTEXTAUTHOR";
                    }
                }
            }
            /// <summary>
            /// CON10 name uses key 2057084095.
            /// </summary>
            public static string CARD_CON10_NAME
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2057084095, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON10_NAME";
                    }
                }
            }
            /// <summary>
            /// The CON10 creature status-feed line uses key 2017259763.
            /// </summary>
            public static string CARD_CON10_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(2017259763, out result))
                    {
                        return result;
                    }
                    else
                    {
                        return "CARD_CON10_STATUSFEEDPLAYEDTOCREATURE";
                    }
                }
            }
            /// <summary>
            /// This is the last entry in this part of Strings. The CON10 tile status-feed line uses
            /// key 3270391878.
            /// </summary>
            public static string CARD_CON10_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    string result;
                    if (Instance.TryGetText(3270391878, out result))
                    {
                        return result;
                    }
                    else
                    {
                        // Returned when key 3270391878 yields false. As with every property above,
                        // it is the exact property name, never null.
                        return "CARD_CON10_STATUSFEEDPLAYEDTOTILE";
                    }
                }
            }
        }
    }
}
