/*
 * Gives static, name-based access to text held by the StringTable singleton, with one read-only
 * property per text code. Every getter follows the same path: it passes a fixed uint key to
 * MonoBehaviourSingleton<StringTable>.Instance.TryGetText, returns the text from the out parameter
 * when that call reports true, and otherwise returns a literal equal to the property's own name.
 * Nothing is stored between reads, so each access repeats the lookup against the instance that
 * Instance yields at that moment. That singleton is the only shared state, and each getter calls
 * it directly with no null check of its own.
 */
namespace RaldeRa.UnityCommon
{
using UnityEngine;

    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        // string codes can be grabbed programmatically by using the Strings class
        public static partial class Strings
        {
            /// <summary>
            /// A read calls TryGetText with key 4060118974u and yields the text found for it, or
            /// the literal "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT" when the lookup
            /// reports false; every property below uses this same shape with its own key and name.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                // Only a getter is defined, so callers cannot replace the text through this
                // property; any change has to go through the table that TryGetText reads.
                get
                {
                    // Declared without a value because the out argument must be assigned by
                    // TryGetText before the call returns; it is read only on the true branch, so
                    // whatever TryGetText leaves in it on a false result never reaches the caller.
                    string resultString;
                    // Instance is fetched again on every read rather than cached, so if the
                    // singleton is replaced, later reads go to the new object. Keys are uint
                    // literals, and some, such as 4060118974u, exceed int.MaxValue (2147483647),
                    // so switching the key type to int would stop them compiling. The key is the
                    // only input this getter passes to select an entry.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4060118974u, out resultString))
                    {
                        // Returned exactly as TryGetText supplied it; this getter does no
                        // trimming, formatting or empty-string check of its own.
                        return resultString;
                    }
                    // Fallback for a false lookup: the literal matches the property name character
                    // for character, so a missing entry appears wherever the text is used as the
                    // code name rather than as null. Keep the two in step when renaming, because
                    // nothing ties them together but this literal.
                    return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Trace: TryGetText(3024517819u) true with text T returns T; false returns
            /// "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT".
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3024517819u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Same lookup-then-fallback getter for key 2205612636u, a value above int.MaxValue
            /// that therefore needs the uint literal; a miss yields this property's own name.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    // Only a true result from TryGetText selects the found text; any false result,
                    // whatever its cause, falls through to the name literal below.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2205612636u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 586407199u; when the lookup reports false, the caller receives
            /// "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT", the literal that matches this
            /// property's name.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(586407199u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Reads the entry under 920812060u on every access; nothing is memoized, so repeated
            /// reads in a loop repeat the table lookup each time.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(920812060u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 101906877u; a hit returns the stored text unchanged, and a miss returns the
            /// literal equal to this property's name.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    // The key literal is the only link between this property and its entry, so
                    // editing it makes the property read another entry, or fall back to its name
                    // if no entry answers.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(101906877u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Trace: a lookup under 2889886289u that reports true with text T returns T; one that
            /// reports false returns "QUEST_RAT_4_4_QUESTINFODATA_ENCOUNTERTEXT".
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2889886289u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_4_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Key 656674796u; the out value is used only after TryGetText reports true, and
            /// otherwise the literal name is returned.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(656674796u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Key 627378659u; a miss returns "QUEST_RAT_4_4_QUESTINFODATA_JOURNALRUMOURTEXT", so a
            /// missing entry remains recognisable by its code.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(627378659u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_4_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            /// <summary>
            /// Key 187151976u; the singleton is reached through Instance on each read, with no null
            /// check in this getter.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(187151976u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_4_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// Trace: TryGetText(557008699u) true with T gives T; false gives
            /// "QUEST_RAT_4_4_QUESTINFODATA_TITLE", which is the property name itself.
            /// </summary>
            public static string QUEST_RAT_4_4_QUESTINFODATA_TITLE
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(557008699u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_4_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Key 1685600252u begins the 4_5 group of properties; every getter in it repeats the
            /// same lookup-then-name-fallback shape.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1685600252u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Key 1609756409u; a false lookup returns this property's own name as the text.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1609756409u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 790851226u; the found text is returned as given, without a null or empty check
            /// in this code.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(790851226u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 1203438797u; on a miss,
            /// "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT" is returned.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1203438797u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 384533614u; like each getter here, it holds no state, so two reads in a row can
            /// differ if the table changes between them.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(384533614u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 2506855773u is above int.MaxValue, which is why these keys are written as uint
            /// literals; a miss yields the name literal.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2506855773u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Trace: a true result for 3801017946u returns its text T; a false result returns
            /// "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT".
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3801017946u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 2982112763u; when the lookup reports false, this property's own name is
            /// returned.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2982112763u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 3328111294u; only a true result from TryGetText lets the out value through to
            /// the caller.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3328111294u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Key 1697312187u; the fallback literal equals the property name, so the two must
            /// change together.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1697312187u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 878407004u; the text is fetched again on every access, with nothing cached
            /// between reads.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(878407004u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 4149366815u, near the top of the uint range (4294967295); a miss returns
            /// "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT".
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4149366815u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Key 3888573724u; the stored text on a hit, otherwise this property's name.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3888573724u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Trace: TryGetText(3069668541u) true with T returns T; false returns
            /// "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT".
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3069668541u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 675655040u; a lookup that reports false yields the name literal instead of the
            /// entry.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(675655040u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Key 1784867965u; the out value is returned only when the lookup reports true.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1784867965u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 965962782u; on a miss, the caller sees
            /// "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT".
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(965962782u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 2187072978u; this getter goes to the singleton directly on every read and stores
            /// nothing.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2187072978u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Key 745922637u; a false lookup returns this property's own name as its text.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(745922637u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Key 916245988u; the found text is passed through unchanged.
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(916245988u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            /// <summary>
            /// Trace: a hit on 977955209u with text T returns T; a miss returns
            /// "QUEST_RAT_4_5_QUESTINFODATA_RUMOURTEXT".
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(977955209u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// Key 1916813756u ends the 4_5 group; a miss returns
            /// "QUEST_RAT_4_5_QUESTINFODATA_TITLE".
            /// </summary>
            public static string QUEST_RAT_4_5_QUESTINFODATA_TITLE
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1916813756u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_5_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Key 1774848093u begins the 4_6 group, which follows the same layout of action,
            /// outcome, encounter, rumour and title properties as the 4_5 group.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1774848093u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Key 2473812314u, above int.MaxValue; a false lookup yields the property name.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2473812314u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 1654907131u; the stored text on a hit, otherwise the matching name literal.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1654907131u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Trace: TryGetText(1358938030u) true with T returns T; false returns
            /// "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT".
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1358938030u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 540032847u; the out value is ignored unless the lookup reports true.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(540032847u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 2596103614u; on a miss, this property's own name is returned.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2596103614u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Key 370106555u; each read repeats the lookup, with no caching in the getter.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(370106555u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 3846168668u; a false lookup returns
            /// "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT".
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3846168668u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 3417359135u; the text found is returned without any further check in this code.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3417359135u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Trace: a hit on 2561368092u with T gives T; a miss gives
            /// "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT".
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2561368092u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 1742462909u; the fallback literal is the property name and has to be kept
            /// identical to it.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1742462909u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 4238614656u, close to the uint maximum of 4294967295; a miss returns the name
            /// literal.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4238614656u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Key 457662333u; only a true result lets the looked-up text through.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(457662333u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 3933724446u; when the lookup reports false, the caller gets
            /// "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT".
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3933724446u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 764902881u; the singleton is accessed afresh on each read.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(764902881u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Trace: TryGetText(2648923870u) true with T returns T; false returns
            /// "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT".
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2648923870u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 1830018687u; a false lookup returns this property's own name.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1830018687u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 1484259667u; the stored text is returned as given on a hit.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1484259667u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Key 835170478u; on a miss, "QUEST_RAT_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT" is
            /// returned.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(835170478u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Key 1205113317u; nothing is cached, so the result follows the current table contents
            /// on every read.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1205113317u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            /// <summary>
            /// Key 1768758442u; the out value is read only when the lookup reports true.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1768758442u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// Trace: a hit on 3276618813u with T returns T; a miss returns
            /// "QUEST_RAT_4_6_QUESTINFODATA_TITLE", ending the 4_6 group.
            /// </summary>
            public static string QUEST_RAT_4_6_QUESTINFODATA_TITLE
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3276618813u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_6_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Key 1864095934u begins the 4_7 group; the getter shape is the same as above.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1864095934u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Key 3337868219u, above int.MaxValue; a false lookup returns the name literal.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3337868219u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 2518963036u; on a hit the stored text is returned, otherwise this property's
            /// name.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2518963036u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Trace: TryGetText(1514437263u) true with T gives T; false gives
            /// "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT".
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1514437263u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 695532080u; the lookup runs again on every read.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(695532080u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 2685351455u; a miss returns "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT".
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2685351455u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Key 1234162460u; the out value is used only when TryGetText reports true.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1234162460u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 415257277u; the fallback literal matches this property's name exactly.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(415257277u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Trace: a hit on 3506606976u with T returns T; a miss returns
            /// "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT".
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3506606976u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Key 3425423997u; a false lookup yields this property's own name.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3425423997u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 2606518814u; the text found is passed through unchanged.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2606518814u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 32895201u, the smallest key in this class, is still written as a uint literal to
            /// match the parameter type the other keys need.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(32895201u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Key 1321718238u; on a miss,
            /// "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT" is returned.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1321718238u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 502813055u; the singleton is reached through Instance on every read, with no
            /// null check here.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(502813055u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 854150722u; the stored text on a hit, and this property's name otherwise.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(854150722u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Trace: TryGetText(3512979775u) true with T returns T; false returns
            /// "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT".
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3512979775u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            /// <summary>
            /// Key 2694074592u; a false lookup returns the name literal, keeping a missing entry
            /// visible.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2694074592u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key 781446356u; only a true result lets the looked-up text through to the caller.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(781446356u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Key 924418319u; on a miss, "QUEST_RAT_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT" is
            /// returned.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(924418319u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            /// <summary>
            /// Trace: a hit on 1493980646u with T returns T; a miss returns
            /// "QUEST_RAT_4_7_QUESTINFODATA_JOURNALRUMOURTEXT", the last property in this class.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string resultString;
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1493980646u, out resultString))
                    {
                        return resultString;
                    }
                    return "QUEST_RAT_4_7_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
        }
    }
}
