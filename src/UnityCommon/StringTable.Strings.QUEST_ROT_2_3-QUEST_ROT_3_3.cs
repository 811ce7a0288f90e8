/*
 * Maps a fixed set of quest text entries to static read-only properties on the nested Strings
 * class, one property per entry. Every getter follows the same path. It fetches the StringTable
 * instance through MonoBehaviourSingleton, asks it for text under a fixed numeric key with
 * TryGetText, and returns that text on success. On failure it returns a literal equal to the
 * property's own name, so a lookup miss yields a visible identifier rather than an empty result.
 * No state is held here; the only shared state is the singleton, which has to be usable whenever a
 * property is read.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable
    {
        public static partial class Strings
        {
            /// <remarks>QuestTable ROT_2_3_QuestInfoData_TITLE</remarks>
            public static string QUEST_ROT_2_3_QUESTINFODATA_TITLE
            {
                // Each read of this property performs a fresh lookup and nothing is cached, so
                // callers that need the text many times in a row can keep the returned string
                // themselves.
                get
                {
                    // The key 3550534406 is larger than int.MaxValue (2147483647), so TryGetText's
                    // key parameter cannot be int; narrowing it to int would stop this line from
                    // compiling.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3550534406, out string value))
                        return value;
                    // The fallback is a string literal, not nameof, so renaming the property does
                    // not update it. If TryGetText reports false for 3550534406, the caller gets
                    // exactly "QUEST_ROT_2_3_QUESTINFODATA_TITLE".
                    return "QUEST_ROT_2_3_QUESTINFODATA_TITLE";
                }
            }

            /// <remarks>QuestTable ROT_2_3_QuestInfoData_ENCOUNTERTEXT</remarks>
            public static string QUEST_ROT_2_3_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    // On success the text written to value is returned untouched; this getter adds
                    // no trimming, formatting or null check of its own.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1329486108, out string value))
                        return value;
                    // value is ignored on this path, so whatever TryGetText left in it after a
                    // miss never reaches the caller.
                    return "QUEST_ROT_2_3_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_3_QuestInfoData_JOURNALENCOUNTERTEXT</remarks>
            public static string QUEST_ROT_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    // Keys have to stay distinct across all properties: two getters sharing a key
                    // would return the same text whenever the lookup succeeds.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3973467223, out string value))
                        return value;
                    // Reaching this line means no entry was found for 3973467223, so the caller
                    // receives the identifier in place of the journal encounter text.
                    return "QUEST_ROT_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_3_QuestInfoData_JOURNALRUMOURTEXT</remarks>
            public static string QUEST_ROT_2_3_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    // 1713612334 is below int.MaxValue, unlike several keys in this class, so key
                    // size alone does not mark an entry; every key is just an opaque lookup value.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1713612334, out string value))
                        return value;
                    return "QUEST_ROT_2_3_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_3_QuestInfoData_RUMOURTEXT</remarks>
            public static string QUEST_ROT_2_3_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    // The key is hard-coded here and in no other place in this class. Pointing the
                    // property at a different entry means editing this literal, and the remarks
                    // tag above will not follow the change.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(160456979, out string value))
                        return value;
                    // The fallback keeps the return type non-null on a miss. A caller that
                    // compares the result against this identifier can detect a missing entry.
                    return "QUEST_ROT_2_3_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_3_QuestInfoData_Actions_4_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // Trace: TryGetText(2459839623) returning true with some text hands that text
                    // straight back. Returning false falls through to the literal on the next
                    // return.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2459839623, out string value))
                        return value;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_3_QuestInfoData_Actions_4_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // The out variable is scoped to this getter, so concurrent reads of different
                    // properties do not share a buffer.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1640934440, out string value))
                        return value;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_TITLE</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_TITLE
            {
                get
                {
                    // Same two-step shape as every other getter: the singleton lookup comes first,
                    // and the literal is used only when TryGetText returns false.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(615372167, out string value))
                        return value;
                    // A miss here returns "QUEST_ROT_2_4_QUESTINFODATA_TITLE", so it is told apart
                    // from the 2_3 title by the identifier itself.
                    return "QUEST_ROT_2_4_QUESTINFODATA_TITLE";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_ENCOUNTERTEXT</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    // If the singleton's lookup throws instead of returning false, nothing here
                    // catches it, and the fallback below is never reached.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(626672797, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_JOURNALENCOUNTERTEXT</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    // 4062715064 sits between int.MaxValue and uint.MaxValue (4294967295), so a
                    // uint-sized key is enough for this value.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4062715064, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_JOURNALRUMOURTEXT</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    // TryGetText's boolean alone decides the branch; the content of value is never
                    // inspected before it is returned.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2002479663, out string value))
                        return value;
                    // Changing this literal changes only what callers see on a miss; successful
                    // lookups are unaffected.
                    return "QUEST_ROT_2_4_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_RUMOURTEXT</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    // Reads MonoBehaviourSingleton<StringTable>.Instance each time rather than
                    // holding a static reference, so the getter always uses whichever instance the
                    // singleton currently returns.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(951260212, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_0_ActionText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    // Action text for action 0 of ROT_2_4. The index in the property name is part
                    // of the identifier only; the getter does no arithmetic with it.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(707425383, out string value))
                        return value;
                    // Fallback follows the same naming as the property, including the action
                    // index, so a miss still shows which action's text is absent.
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_0_TestSuccessOutcome_JournalText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    // 2777674936 exceeds int.MaxValue by 630191289, one more key that keeps the
                    // key parameter wider than int.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2777674936, out string value))
                        return value;
                    // A miss on the test-success journal text returns this identifier, which
                    // differs from the default-outcome identifier further down, so the two cases
                    // stay distinguishable on screen.
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_0_TestSuccessOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // This lookup is independent of the journal-text lookup above; finding one
                    // entry implies nothing about the other.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1958769753, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_0_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // Default-outcome journal text for action 0 uses its own key, separate from
                    // the test-success pair, so each outcome can be filled or missing on its own.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3148783972, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_0_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Example: for key 2329878789, true returns the stored text and false yields
                    // "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT".
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2329878789, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_1_ActionText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    // Action 1 exposes only action text and default-outcome entries in this class;
                    // there is no test-success property for it here.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1528680904, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_1_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // Each call does one table lookup and no allocation of its own, apart from
                    // whatever TryGetText does.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1045078213, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_1_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // The key 226173030 is passed without a cast; it fits in int, yet it is still
                    // accepted because the parameter is wide enough for the larger keys too.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(226173030, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_2_ActionText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    // Keys are not ordered by action index: action 2 uses 2349936425 while action
                    // 1 uses 1528680904, so nothing may assume a numeric sequence between related
                    // properties.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2349936425, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_2_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // If this entry is missing, the journal gets the identifier string; callers
                    // that want blank text on a miss have to check for it themselves.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3236339750, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_2_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Reading this property has no side effect in this class; repeated reads give
                    // the same result as long as TryGetText does.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2417434567, out string value))
                        return value;
                    // The literal must match the property name by convention only; the compiler
                    // does not check it.
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_3_ActionText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    // Action 3's text key; like the others it is a fixed literal with no
                    // computation at run time.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3171191946, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_3_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // 1132633991 fits in int; mixing small and large keys in one class is allowed
                    // because all of them go through the same parameter.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1132633991, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_3_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // On success returns the stored outcome text for action 3 as is.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(313728808, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_4_ActionText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    // 3992447467 is one of the larger keys here, still below uint.MaxValue
                    // (4294967295) by 302519828.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3992447467, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_4_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // Only the boolean result picks the branch; an empty string stored under this
                    // key would be returned as empty, not replaced by the fallback.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3323895528, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_2_4_QuestInfoData_Actions_4_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Last entry for ROT_2_4; a miss yields
                    // "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT".
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2504990345, out string value))
                        return value;
                    return "QUEST_ROT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_TITLE</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_TITLE
            {
                get
                {
                    // 4189881541 is the largest key in this class and still fits below
                    // uint.MaxValue, so no key here needs more than 32 bits.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4189881541, out string value))
                        return value;
                    // Title fallback for ROT_3_1; like every fallback it is returned only after
                    // TryGetText reports false.
                    return "QUEST_ROT_3_1_QUESTINFODATA_TITLE";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_ENCOUNTERTEXT</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    // Lookup for the encounter text; the result goes straight back to the caller
                    // without any copy or transformation here.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1875595739, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_JOURNALENCOUNTERTEXT</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    // 2201622582 and the rumour-journal key below are close in value, but the
                    // getters treat each key as unrelated to its neighbours.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2201622582, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_JOURNALRUMOURTEXT</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    // A wrong key here returns some other entry's text with no error, because
                    // nothing checks that the found text belongs to this property.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2179786349, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_RUMOURTEXT</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    // Rumour text for ROT_3_1; the miss path returns its identifier from the line
                    // below.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(770112050, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_0_ActionText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    // Action 0 of ROT_3_1 has both test-success and default-outcome entries, like
                    // action 0 of ROT_2_4 and ROT_3_2 in this class.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3141300197, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_0_TestSuccessOutcome_JournalText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    // 4146117430 exceeds int.MaxValue, so the key parameter's width matters for
                    // this call too.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4146117430, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_0_TestSuccessOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // The success text for the outcome comes from its own key, independent of the
                    // journal entry just above.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3327212247, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_0_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // Default-outcome journal text; only the key and the fallback literal separate
                    // this getter from its siblings.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(915658978, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_0_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // 96753795 is the smallest key among the ROT_3_1 getters; its size plays no
                    // part in how the lookup behaves.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(96753795, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_1_ActionText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    // Trace: TryGetText(3962555718) returning false makes this getter return
                    // "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT".
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3962555718, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_1_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // Each getter depends only on the singleton; nothing has to be read first, and
                    // the order of reads does not matter.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3106920515, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_1_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Outcome text for action 1; found text is returned unmodified.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2288015332, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_2_ActionText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    // Action 2's text uses key 488843943; editing it affects only this property.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(488843943, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_2_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // If the singleton is not yet usable when this is read, the failure comes from
                    // the Instance access, not from this getter's logic.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1003214756, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_2_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // On a hit the stored outcome text is returned; on a miss the identifier below
                    // is.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(184309573, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_3_ActionText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    // Action 3 text lookup; the key literal has to be unique within the table for
                    // this getter to get its own entry.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1310099464, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_3_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // 3194476293 is above int.MaxValue, so it is another key that would break at
                    // compile time if the parameter were narrowed to int.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3194476293, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_3_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Default-outcome text for action 3; the miss path returns the property's own
                    // identifier.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2375571110, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_4_ActionText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    // 2131354985 is just below int.MaxValue (2147483647), by 16112662.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2131354985, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_4_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // Journal text for action 4; a miss shows the identifier rather than dropping
                    // the journal line.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1090770534, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_1_QuestInfoData_Actions_4_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Last ROT_3_1 entry; like the rest it returns either the found text or its
                    // fixed identifier.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(271865351, out string value))
                        return value;
                    return "QUEST_ROT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_TITLE</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_TITLE
            {
                get
                {
                    // Title lookup for ROT_3_2; the same rule applies: key unique, fallback
                    // literal kept in step with the name.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1254719302, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_TITLE";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_ENCOUNTERTEXT</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    // A successful lookup returns the table's text exactly as TryGetText produced
                    // it.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1172782428, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_JOURNALENCOUNTERTEXT</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    // 2290870423 exceeds int.MaxValue, like most of the journal-text keys in this
                    // class.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2290870423, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_JOURNALRUMOURTEXT</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    // Rumour journal text; no caching, so every read asks the singleton again.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2468653678, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_RUMOURTEXT</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    // A miss returns "QUEST_ROT_3_2_QUESTINFODATA_RUMOURTEXT", which keeps the
                    // missing entry traceable to its property.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1560915283, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_0_ActionText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    // Action 0 text for ROT_3_2; the key is the only input to the lookup.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3230548038, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_0_TestSuccessOutcome_JournalText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    // 6649367 is far smaller than the other keys here, but the getter handles it
                    // the same way; key size carries no meaning in this code.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(6649367, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_0_TestSuccessOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Test-success outcome text; if this key fails, the journal entry above can
                    // still succeed, since the two lookups are separate.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3482711480, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_0_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // Default-outcome journal text for action 0; the fallback below is used only
                    // when TryGetText returns false.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1779714883, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_0_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Returns the outcome text for key 960809700 on a hit.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(960809700, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_1_ActionText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    // 4051803559 is above int.MaxValue; uint.MaxValue (4294967295) still bounds
                    // it.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4051803559, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_1_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // Journal text for action 1; a wrong key here would silently show another
                    // entry's text.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3970976420, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_1_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Default-outcome text lookup; found text passes through unchanged.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3152071237, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_2_ActionText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    // Action 2's text key; the getter does no work apart from the lookup and the
                    // choice of fallback.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(578091784, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_2_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // If TryGetText returns true with an empty string, that empty string is what
                    // the caller gets, because only the boolean is checked.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1867270661, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_2_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Outcome text for action 2; a miss yields the identifier literal below.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1048365478, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_3_ActionText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    // Action 3 text; editing this key changes which table entry the property reads
                    // and nothing else.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1399347305, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_3_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // 4058532198 exceeds int.MaxValue by 1911048551, another key that needs a
                    // parameter wider than int.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(4058532198, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_3_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Default-outcome text for action 3; behaves like every other getter on both
                    // the hit and the miss path.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3239627015, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_4_ActionText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    // Action 4's text lookup for ROT_3_2.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2220602826, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_4_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // Journal text for action 4; returns the stored text when found.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1954826439, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_2_QuestInfoData_Actions_4_DefaultOutcome_OutcomeText</remarks>
            public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Last ROT_3_2 entry; a miss returns
                    // "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT".
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(1135921256, out string value))
                        return value;
                    return "QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_3_QuestInfoData_Actions_0_ActionText</remarks>
            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                // ROT_3_3 exposes only action 0's text and default-outcome journal text in this
                // class; there is no title or rumour property for it here.
                get
                {
                    // 3319795879 exceeds int.MaxValue, so this call relies on the wider key
                    // parameter too.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(3319795879, out string value))
                        return value;
                    return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <remarks>QuestTable ROT_3_3_QuestInfoData_Actions_0_DefaultOutcome_JournalText</remarks>
            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // Final getter in the class; the lookup on 2643770788 either returns the
                    // stored journal text or falls through to the literal below.
                    if (MonoBehaviourSingleton<StringTable>.Instance.TryGetText(2643770788, out string value))
                        return value;
                    // The fallback matches the property name, so a missing entry appears to
                    // callers as
                    // "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT".
                    return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
        }
    }
}
