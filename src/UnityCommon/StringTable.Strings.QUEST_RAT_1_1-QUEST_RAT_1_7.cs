/*
 * Serves display text for quest steps 1_1 to 1_7 as read-only static properties on the nested
 * Strings class. Every getter asks the singleton StringTable.Instance for the text under one fixed
 * unsigned 32-bit key through TryGetText. It returns that text when the call reports success. When
 * the call reports failure, it returns a literal equal to its own property name, so callers get an
 * identifier string instead of nothing. No state is held here: nothing is cached, and every read
 * goes back to the singleton, so the result is whatever the lookup yields at that moment.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// This is a simple class contains the text used across the entire app. It is a singleton, so you can access it
    /// anywhere using StringTable.Instance.StringName.
    /// </summary>
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Callers read this as StringTable.Strings.QUEST_RAT_1_1_QUESTINFODATA_RUMOURTEXT, a
            /// static member, with no instance in hand, and the getter fetches StringTable.Instance
            /// itself. The key 4125859554u and the fallback literal are the only values that set
            /// this getter apart from the others below, which share the same body shape.
            /// </summary>
            public static string QUEST_RAT_1_1_QUESTINFODATA_RUMOURTEXT
            {
                // Only a getter is declared, so the value can't be assigned. There is no backing
                // field, and the lookup runs again on every read.
                get
                {
                    // No initializer is needed: the compiler treats the out argument below as
                    // definitely assigned by the call, and the value is read only on the success
                    // branch.
                    string text;

                    // The u suffix makes the literal a uint, and 4125859554 exceeds int.MaxValue
                    // (2147483647), so it could not be an int literal. If the call returns true
                    // with text set to some string s, the getter returns s unchanged, with no null
                    // or content check on this path.
                    if (StringTable.Instance.TryGetText(4125859554u, out text))
                    {
                        return text;
                    }

                    // This line is reached only when TryGetText returns false. For example, a
                    // failed lookup for key 4125859554u yields the literal
                    // QUEST_RAT_1_1_QUESTINFODATA_RUMOURTEXT, which matches the property name, so
                    // a missing entry shows in the returned text.
                    return "QUEST_RAT_1_1_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// The key and the fallback literal are separate values. Renaming this property changes
            /// neither of them, and changing the key 3580590965u points the lookup at a different
            /// entry while the fallback still reads QUEST_RAT_1_1_QUESTINFODATA_TITLE.
            /// </summary>
            public static string QUEST_RAT_1_1_QUESTINFODATA_TITLE
            {
                get
                {
                    string text;

                    // StringTable.Instance is read fresh here rather than held in a field, so the
                    // getter needs the singleton to be reachable at the moment of each read, not
                    // when the type loads.
                    if (StringTable.Instance.TryGetText(3580590965u, out text))
                    {
                        return text;
                    }

                    // The fallback repeats the property name character for character, so a missed
                    // lookup can be traced back to this member.
                    return "QUEST_RAT_1_1_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// This starts the members for step 1_2. Each name puts the action index (0 or 1)
            /// before the kind of text. Within the step the getters run in name order: actions,
            /// then ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE,
            /// thirteen getters in all.
            /// </summary>
            public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string text;

                    // This follows the same contract as above. On success the out value comes back
                    // as given. If the call with key 1902936310u fails, the result is the name
                    // literal below.
                    if (StringTable.Instance.TryGetText(1902936310u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// The DEFAULTOUTCOME getters come in pairs, one JOURNALTEXT and one OUTCOMETEXT, each
            /// with its own key: 2235427827u here and 1416522644u in the next getter. The two are
            /// looked up separately, so one can succeed while the other falls back.
            /// </summary>
            public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2235427827u, out text))
                    {
                        return text;
                    }

                    // A failed lookup here returns only this getter's own name literal. There is
                    // no fallback chain to the sibling OUTCOMETEXT getter or to any other member.
                    return "QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(1416522644u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The TESTSUCCESSOUTCOME pair mirrors the DEFAULTOUTCOME pair for action 0, with the
            /// keys 3822055111u and 3003149928u. Nothing in this class links the two pairs, so
            /// which pair a caller reads is decided by the calling code.
            /// </summary>
            public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(3822055111u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(3003149928u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Among the step 1_2 members, action 1 has action text and a DEFAULTOUTCOME pair but
            /// no TESTSUCCESSOUTCOME getters. Steps 1_3 to 1_7 give action 1 the same shape.
            /// </summary>
            public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2724191831u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    // 131722068u would fit in an int, but the u suffix keeps this literal a uint
                    // like the larger keys, whatever its size.
                    if (StringTable.Instance.TryGetText(131722068u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(3607784181u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// ENCOUNTERTEXT and the JOURNALENCOUNTERTEXT getter below use separate keys
            /// (2579096588u and 963258695u), so the two getters can return different text and can
            /// fail independently.
            /// </summary>
            public static string QUEST_RAT_1_2_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2579096588u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_2_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_1_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(963258695u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// JOURNALRUMOURTEXT and RUMOURTEXT are split the same way as the encounter pair: two
            /// keys, two separate lookups and two fallbacks.
            /// </summary>
            public static string QUEST_RAT_1_2_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(1212885278u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_2_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RAT_1_2_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(621695491u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_2_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// This is the last getter for step 1_2. Like the others, it re-runs the lookup on
            /// every access, so a caller that reads it in a loop makes one TryGetText call per
            /// read.
            /// </summary>
            public static string QUEST_RAT_1_2_QUESTINFODATA_TITLE
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(645428726u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_2_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Step 1_3 repeats the thirteen-getter layout of step 1_2 in the same order. Only the
            /// keys and the fallback literals differ.
            /// </summary>
            public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string text;

                    // For example, reading this property calls TryGetText(1992184151u, out text).
                    // If that returns true, the getter returns text. If it returns false, the
                    // getter returns QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT.
                    if (StringTable.Instance.TryGetText(1992184151u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(3099483732u, out text))
                    {
                        return text;
                    }

                    // Fallback strings are plain literals and are not built from the property at
                    // run time. A getter copied to make a new one must have both its key and this
                    // literal edited to stay consistent.
                    return "QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2280578549u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    // 3977554344u is larger than int.MaxValue, so it needs the uint type. The u
                    // suffix on every key keeps all the literals the same type.
                    if (StringTable.Instance.TryGetText(3977554344u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(3158649161u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2813439672u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(995777973u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    // 176872790u is among the smaller keys. The getters are listed by name, not by
                    // key, so no code here depends on key order or size.
                    if (StringTable.Instance.TryGetText(176872790u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_1_3_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string text;

                    // The encounter text for step 1_3 comes from key 1876283277u. Nothing ties
                    // this key to the journal variant's key beyond the property names.
                    if (StringTable.Instance.TryGetText(1876283277u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_3_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(1052506536u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_1_3_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(1501752607u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_3_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RAT_1_3_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string text;

                    // Nothing here guards the call. Any exception from reading
                    // StringTable.Instance or from TryGetText is not caught and reaches the caller
                    // of this property.
                    if (StringTable.Instance.TryGetText(1412498724u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_3_QUESTINFODATA_RUMOURTEXT";
                }
            }

            public static string QUEST_RAT_1_3_QUESTINFODATA_TITLE
            {
                get
                {
                    string text;

                    // The branch depends only on the bool that TryGetText returns. The content of
                    // text is never inspected before it is returned.
                    if (StringTable.Instance.TryGetText(2005233783u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_3_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Step 1_4 begins, with the same thirteen getters in the same order as steps 1_2 and
            /// 1_3.
            /// </summary>
            public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2081431992u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(3963539637u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    // A successful lookup wins over the fallback even when the returned text
                    // equals the name literal. The getter can't tell those two cases apart,
                    // because only TryGetText's return value decides the branch.
                    if (StringTable.Instance.TryGetText(3144634454u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(4133053577u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    // As with the step 1_2 and 1_3 TESTSUCCESSOUTCOME getters, this one is
                    // separate from the DEFAULTOUTCOME pair above it and shares only the singleton
                    // it reads from.
                    if (StringTable.Instance.TryGetText(3314148394u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2902687513u, out text))
                    {
                        return text;
                    }

                    // A failed lookup for key 2902687513u gives
                    // QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT, which matches the property
                    // name.
                    return "QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(1859833878u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(1040928695u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_1_4_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string text;

                    // The encounter text for step 1_4 is fetched by key 1173469966u, and the
                    // journal variant below by 1141754377u. The two lookups don't affect each
                    // other.
                    if (StringTable.Instance.TryGetText(1173469966u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_4_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(1141754377u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_1_4_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(1790619936u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_4_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RAT_1_4_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2203301957u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_4_QUESTINFODATA_RUMOURTEXT";
                }
            }

            public static string QUEST_RAT_1_4_QUESTINFODATA_TITLE
            {
                get
                {
                    string text;

                    // The title for step 1_4 reads key 3365038840u, a value above int.MaxValue
                    // that needs the uint type.
                    if (StringTable.Instance.TryGetText(3365038840u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_4_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Step 1_5 follows the same layout. Its getters are independent of the step 1_4
            /// getters and share only the singleton they read from.
            /// </summary>
            public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2170679833u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    // For key 532628246u, a failed call returns the step 1_5
                    // DEFAULTOUTCOME_JOURNALTEXT literal, not anything from the OUTCOMETEXT
                    // sibling below.
                    if (StringTable.Instance.TryGetText(532628246u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(4008690359u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    // 4288552810u is below uint.MaxValue (4294967295), so the literal has type
                    // uint. A larger number with the same suffix would become a ulong instead.
                    if (StringTable.Instance.TryGetText(4288552810u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(3469647627u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2991935354u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2723889783u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(1904984600u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// ENCOUNTERTEXT for step 1_5 reads key 470656655u. The property name and the fallback
            /// literal have to be kept equal by hand.
            /// </summary>
            public static string QUEST_RAT_1_5_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(470656655u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_5_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(1231002218u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_1_5_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2079487265u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_5_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RAT_1_5_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string text;

                    // Every read of this property repeats both the Instance access and the lookup,
                    // because nothing from an earlier read is kept.
                    if (StringTable.Instance.TryGetText(2994105190u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_5_QUESTINFODATA_RUMOURTEXT";
                }
            }

            public static string QUEST_RAT_1_5_QUESTINFODATA_TITLE
            {
                get
                {
                    string text;

                    // The title for step 1_5 uses key 429876601u. On failure the caller receives
                    // QUEST_RAT_1_5_QUESTINFODATA_TITLE.
                    if (StringTable.Instance.TryGetText(429876601u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_5_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Step 1_6 begins with the same thirteen-getter layout as steps 1_2 to 1_5.
            /// </summary>
            public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2259927674u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(1396684151u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(577778968u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    // 149084747u belongs to the TESTSUCCESSOUTCOME journal text for action 0. If
                    // TryGetText returns false, the getter gives
                    // QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT.
                    if (StringTable.Instance.TryGetText(149084747u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(3625146860u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;

                    // Action 1 of step 1_6 has its action text under key 3081183195u, followed by
                    // its DEFAULTOUTCOME pair. As in the earlier steps, it has no test-success
                    // getters.
                    if (StringTable.Instance.TryGetText(3081183195u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(3587945688u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2769040505u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_1_6_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string text;

                    // The encounter text for step 1_6 reads key 4062810640u. The u suffix is
                    // needed here, because the value exceeds int.MaxValue.
                    if (StringTable.Instance.TryGetText(4062810640u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_6_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(1320250059u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_1_6_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2368354594u, out text))
                    {
                        return text;
                    }

                    // The returned literal is the property name, so a step 1_6 journal rumour
                    // entry that isn't found shows up as this identifier instead of as null.
                    return "QUEST_RAT_1_6_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RAT_1_6_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(3784908423u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_6_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// This is the title getter for step 1_6. It has the same single lookup and single
            /// fallback as every other getter here.
            /// </summary>
            public static string QUEST_RAT_1_6_QUESTINFODATA_TITLE
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(1789681658u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_6_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Step 1_7 lists action 0 with both outcome pairs, action 1 with its DEFAULTOUTCOME
            /// pair, and then ENCOUNTERTEXT, nine getters in the same name order as the earlier
            /// steps.
            /// </summary>
            public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2349175515u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(2260740056u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(1441834873u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    // 304583980u fits in an int, yet the u suffix keeps it a uint like the rest of
                    // the keys.
                    if (StringTable.Instance.TryGetText(304583980u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    // For example, a call with key 3780646093u that returns true hands back text
                    // as is. A call that returns false gives
                    // QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT.
                    if (StringTable.Instance.TryGetText(3780646093u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(3170431036u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(157034297u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;

                    if (StringTable.Instance.TryGetText(3633096410u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// This is the last member of the class. A new string added after it should have the
            /// same three parts: a getter, a TryGetText call with its own uint key, and a fallback
            /// literal equal to the new property name.
            /// </summary>
            public static string QUEST_RAT_1_7_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string text;

                    // Key 3359997329u is above int.MaxValue, so this literal, like the others, is
                    // written as a uint.
                    if (StringTable.Instance.TryGetText(3359997329u, out text))
                    {
                        return text;
                    }

                    return "QUEST_RAT_1_7_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

        }
    }

}
