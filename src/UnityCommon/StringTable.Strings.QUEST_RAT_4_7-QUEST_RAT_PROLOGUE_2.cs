/*
 * Exposes quest text as read-only static properties. Each getter passes a fixed unsigned key to
 * TryGetText on the StringTable singleton and returns the text that call produced when it reports
 * success. When the lookup reports failure, the getter returns a literal equal to its own property
 * name, so that path never yields null or an empty string. The getters keep no state and cache
 * nothing, so every read goes through StringTable.Instance again and the instance must be
 * reachable whenever a property is read. A property's name and its numeric key are linked only by
 * being written side by side; neither is computed from the other.
 */
using UnityEngine;


namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Strings is nested inside StringTable, so these static getters may call StringTable
            /// members whatever their declared access. Callers need no instance, because the
            /// singleton is fetched inside each getter. The property has only a get accessor, so
            /// nothing outside can assign the text; it changes only through what TryGetText
            /// returns.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_RUMOURTEXT
            {
                // There is no backing field, so two reads in a row make two separate lookups. A
                // caller that uses the same text many times can keep the returned string in a
                // local.
                get
                {
                    // No initializer is needed here. TryGetText must assign an out argument before
                    // it returns normally, so result is definitely assigned after the call.
                    string result;
                    // The u suffix makes every key a uint. For 2559561675 it changes nothing,
                    // because that value exceeds int.MaxValue (2147483647) and would be a uint
                    // anyway. For a smaller key such as 341456574 below, the suffix is what stops
                    // the literal from being an int.
                    if (StringTable.Instance.TryGetText(2559561675u, out result))
                    {
                        // Returning here skips the fallback, so whatever TryGetText produced on
                        // success reaches the caller unchanged.
                        return result;
                    }
                    // This line is reached only when TryGetText returns false, and any value it
                    // wrote into result is then ignored. Worked case: a false return gives the
                    // caller "QUEST_RAT_4_7_QUESTINFODATA_RUMOURTEXT", which is exactly the
                    // property name.
                    return "QUEST_RAT_4_7_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Properties are laid out in ordinal order of their names, with digits before letters,
            /// so 4_7 comes before 4_8 and 5_1 before PROLOGUE_1. The keys follow no order: this
            /// key, 341456574, is smaller than the 2559561675 above. A new property belongs at its
            /// place by name, and its key gives no hint about where that is.
            /// </summary>
            public static string QUEST_RAT_4_7_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    // The lookup key and the fallback text are independent literals. Changing
                    // 341456574u selects a different entry while the fallback stays the same, and
                    // renaming the property changes neither of them.
                    if (StringTable.Instance.TryGetText(341456574u, out result))
                    {
                        return result;
                    }
                    // The literal repeats the property name by hand. Renaming
                    // QUEST_RAT_4_7_QUESTINFODATA_TITLE therefore needs this string edited too, or
                    // the text returned on a failed lookup will no longer match the name.
                    return "QUEST_RAT_4_7_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// The QUEST_RAT_4_8 group starts here and runs through ACTIONS_0 to ACTIONS_4. Each
            /// action has an ACTIONTEXT and a DEFAULTOUTCOME pair of JOURNALTEXT and OUTCOMETEXT,
            /// and only ACTIONS_0 adds a TESTSUCCESSOUTCOME pair.
            /// </summary>
            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    // If TryGetText(1953343775u, out result) returns true, result is returned as
                    // is, so the caller sees whatever the table holds for that key.
                    if (StringTable.Instance.TryGetText(1953343775u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            /// <summary>
            /// JOURNALTEXT and OUTCOMETEXT of the same outcome are separate getters with separate
            /// keys, 4201924124u here and 3383018941u next. A caller wanting both triggers two
            /// lookups.
            /// </summary>
            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // The test looks only at the bool. A true return passes result on even if it
                    // is null or empty, and the name literal is used solely when the call returns
                    // false.
                    if (StringTable.Instance.TryGetText(4201924124u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// This getter depends on the table holding an entry under the fixed key 3383018941u.
            /// If no entry is found, the name literal below stands in, with no error raised.
            /// </summary>
            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    // StringTable.Instance is evaluated first, then TryGetText runs on it. Nothing
                    // here catches exceptions, so a throw from either reaches the caller instead
                    // of falling through to the name literal.
                    if (StringTable.Instance.TryGetText(3383018941u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// This getter is paired with the OUTCOMETEXT property that follows. The two use
            /// different keys, 1669936496u and 851031313u, and fail independently, so one can
            /// return table text while the other returns its own name.
            /// </summary>
            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1669936496u, out result))
                    {
                        return result;
                    }
                    // On failure this returns the 68-character name as a literal. Callers checking
                    // for a missing entry can compare the result with this name, since no other
                    // signal of failure leaves the getter.
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    // The key 851031313u belongs only to this getter. Editing it affects this one
                    // property and leaves its JOURNALTEXT partner above unchanged.
                    if (StringTable.Instance.TryGetText(851031313u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// In this group ACTIONS_1 gets only ACTIONTEXT and a DEFAULTOUTCOME pair, with no
            /// TESTSUCCESSOUTCOME properties; the same holds for ACTIONS_2 through ACTIONS_4.
            /// </summary>
            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2774599296u, out result))
                    {
                        return result;
                    }
                    // Worked case: TryGetText(2774599296u, ...) returning false makes the getter
                    // return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT".
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // The call has the same shape in every getter, and only the key literal
                    // differs. Copying a getter to add a new string means changing the key, the
                    // property name and the fallback literal together.
                    if (StringTable.Instance.TryGetText(2098218365u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    // 1279313182u fits in an int, yet the u suffix still makes it a uint, so it
                    // matches TryGetText's key parameter the same way as the larger keys.
                    if (StringTable.Instance.TryGetText(1279313182u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// ACTIONS_2 follows the same three-property pattern as ACTIONS_1: one action text and
            /// one default outcome pair.
            /// </summary>
            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    // Because the singleton is fetched on every read, any text TryGetText returns
                    // is current at the moment of the read, and no earlier result is reused.
                    if (StringTable.Instance.TryGetText(3595854817u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // 4289479902u is above int.MaxValue (2147483647) and is valid only as an
                    // unsigned value; written without the u it would still be a uint, and with it
                    // the type is explicit.
                    if (StringTable.Instance.TryGetText(4289479902u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    // On success the text for key 3470574719u is returned at once; the fallback
                    // literal below is then never evaluated.
                    if (StringTable.Instance.TryGetText(3470574719u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    // 122143042u has nine digits where most keys have ten. Key width has no effect
                    // on the lookup, because every key is a uint of the same size.
                    if (StringTable.Instance.TryGetText(122143042u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // The result variable is local to this getter, so concurrent reads of
                    // different properties do not share it; any sharing happens only inside
                    // StringTable.Instance.
                    if (StringTable.Instance.TryGetText(2185774143u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1366868960u, out result))
                    {
                        return result;
                    }
                    // Worked case: a failed lookup of 1366868960u returns
                    // "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT".
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// ACTIONS_4 is the highest action index in the QUEST_RAT_4_8 group.
            /// </summary>
            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(943398563u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // The key 82068384u is passed by value, and only result is written back
                    // through the out parameter.
                    if (StringTable.Instance.TryGetText(82068384u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    // Each getter has the same two exits: the table text on true and the name
                    // literal on false.
                    if (StringTable.Instance.TryGetText(3558130497u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// After the action entries, each group has ENCOUNTERTEXT, JOURNALENCOUNTERTEXT,
            /// JOURNALRUMOURTEXT, RUMOURTEXT and TITLE in that name order; QUEST_RAT_PROLOGUE_2
            /// ends at JOURNALENCOUNTERTEXT.
            /// </summary>
            public static string QUEST_RAT_4_8_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    // The lookup of 78633045u follows the same rule as every other getter here: a
                    // false return falls through to the name literal.
                    if (StringTable.Instance.TryGetText(78633045u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    // JOURNALENCOUNTERTEXT and ENCOUNTERTEXT use unrelated keys, 1013666160u and
                    // 78633045u, so neither value can be derived from the other.
                    if (StringTable.Instance.TryGetText(1013666160u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_4_8_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    // The key 1782847975u is fixed when the code is built. Pointing this property
                    // at another entry means editing the literal.
                    if (StringTable.Instance.TryGetText(1782847975u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RAT_4_8_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    // As with the other getters, the test here looks only at the bool; result is
                    // read only after a true return.
                    if (StringTable.Instance.TryGetText(3350364908u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_RUMOURTEXT";
                }
            }

            public static string QUEST_RAT_4_8_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    // 1701261631u returns this group's TITLE text on success; on failure the
                    // caller gets "QUEST_RAT_4_8_QUESTINFODATA_TITLE" from the line below.
                    if (StringTable.Instance.TryGetText(1701261631u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_8_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// The QUEST_RAT_4_9 group starts here and has ACTIONS_0 to ACTIONS_3, one action fewer
            /// than QUEST_RAT_4_8, with TESTSUCCESSOUTCOME only under ACTIONS_0.
            /// </summary>
            public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    // Key 2042591616u sits just under int.MaxValue (2147483647). The u suffix
                    // keeps it a uint like its neighbours, so the call resolves the same way for
                    // every key.
                    if (StringTable.Instance.TryGetText(2042591616u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // A true return from TryGetText(771012733u, ...) ends the getter with the
                    // table text; nothing is trimmed, formatted or checked first.
                    if (StringTable.Instance.TryGetText(771012733u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    // 4247074846u is among the larger keys here and is still below uint.MaxValue
                    // (4294967295), so it is a valid uint literal.
                    if (StringTable.Instance.TryGetText(4247074846u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // This is the TESTSUCCESSOUTCOME journal entry for ACTIONS_0. It fails
                    // independently of its OUTCOMETEXT partner, which uses 1006530546u.
                    if (StringTable.Instance.TryGetText(1825435729u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1006530546u, out result))
                    {
                        return result;
                    }
                    // A failed lookup returns the property name, so a missing entry shows up as
                    // "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT"
                    // wherever the value is used.
                    return "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    // Worked case: TryGetText(2863847137u, out result) returning true with some
                    // text hands that exact string to the caller; returning false yields the name
                    // literal.
                    if (StringTable.Instance.TryGetText(2863847137u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // There is no default-text parameter in the call; the fallback exists only in
                    // the getter, so it is applied only when the call returns false.
                    if (StringTable.Instance.TryGetText(2962274270u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    // Editing this key changes only QUEST_RAT_4_9 ACTIONS_1's outcome text; no
                    // other property reads 2143369087u.
                    if (StringTable.Instance.TryGetText(2143369087u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string result;
                    // The getter has no argument of its own. The key is the only input, and it is
                    // fixed by the literal, so every read of this property asks for the same
                    // entry.
                    if (StringTable.Instance.TryGetText(3685102658u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(858568511u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    // 39663328u is an eight-digit key. The lookup takes it the same way as the
                    // ten-digit ones, because the type is uint regardless of magnitude.
                    if (StringTable.Instance.TryGetText(39663328u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string result;
                    // ACTIONS_3 is the last action in the QUEST_RAT_4_9 group; its outcome pair
                    // follows with keys 3049830048u and 2230924865u.
                    if (StringTable.Instance.TryGetText(211390883u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3049830048u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2230924865u, out result))
                    {
                        return result;
                    }
                    // The fallback is a compile-time constant, so returning it allocates nothing
                    // new on each failed read.
                    return "QUEST_RAT_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    // ENCOUNTERTEXT for QUEST_RAT_4_9 reads key 3670787030u; success and failure
                    // are decided entirely by TryGetText's return value.
                    if (StringTable.Instance.TryGetText(3670787030u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    // As with every getter here, the singleton and the lookup are both reached
                    // afresh on this read, so nothing computed earlier is reused.
                    if (StringTable.Instance.TryGetText(1102914001u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2071715304u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    // On success the text for 4141168141u is returned unchanged; on failure the
                    // caller gets "QUEST_RAT_4_9_QUESTINFODATA_RUMOURTEXT".
                    if (StringTable.Instance.TryGetText(4141168141u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_RUMOURTEXT";
                }
            }

            public static string QUEST_RAT_4_9_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    // TITLE for QUEST_RAT_4_9 reads 3061066688u; like the other titles, it sorts
                    // last in its group by name.
                    if (StringTable.Instance.TryGetText(3061066688u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_4_9_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// The QUEST_RAT_5_1 group has a single action, ACTIONS_0, with only a DEFAULTOUTCOME
            /// pair and no TESTSUCCESSOUTCOME properties.
            /// </summary>
            public static string QUEST_RAT_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    // A true return from TryGetText(4030227225u, ...) returns the table text
                    // immediately, without evaluating the fallback.
                    if (StringTable.Instance.TryGetText(4030227225u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2807542806u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    // The out argument must be a variable, which is why result is declared
                    // separately rather than the call's value being returned directly.
                    if (StringTable.Instance.TryGetText(1988637623u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_5_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    // ENCOUNTERTEXT for QUEST_RAT_5_1 uses 4138809231u, which is unrelated to its
                    // JOURNALENCOUNTERTEXT key, 3090549610u.
                    if (StringTable.Instance.TryGetText(4138809231u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_5_1_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3090549610u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_5_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    // On failure this getter returns
                    // "QUEST_RAT_5_1_QUESTINFODATA_JOURNALRUMOURTEXT", and the caller cannot tell
                    // this from table text except by comparing the two.
                    if (StringTable.Instance.TryGetText(804685345u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_5_1_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RAT_5_1_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    // 6003814u is the smallest key here at seven digits; the u suffix still makes
                    // it a uint, and the lookup treats it like any other key.
                    if (StringTable.Instance.TryGetText(6003814u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_5_1_QUESTINFODATA_RUMOURTEXT";
                }
            }

            public static string QUEST_RAT_5_1_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    // Worked case: if TryGetText(4131518073u, out result) returns false, the value
                    // returned is "QUEST_RAT_5_1_QUESTINFODATA_TITLE".
                    if (StringTable.Instance.TryGetText(4131518073u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_5_1_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// The QUEST_RAT_PROLOGUE_1 group has ACTIONS_0 and ACTIONS_1. Only ACTIONS_0 carries a
            /// TESTSUCCESSOUTCOME pair next to its DEFAULTOUTCOME pair.
            /// </summary>
            public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    // PROLOGUE sorts after the digit-led groups because digits order before
                    // letters, which is why these properties come after QUEST_RAT_5_1.
                    if (StringTable.Instance.TryGetText(2888514993u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // Each getter is self-contained. Removing or reordering one leaves every other
                    // property's lookup untouched, because none refers to another.
                    if (StringTable.Instance.TryGetText(3273440942u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    // Key 2454535759u exceeds int.MaxValue and would not compile as a signed int
                    // literal, so uint is the only 32-bit type that holds it.
                    if (StringTable.Instance.TryGetText(2454535759u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // The TESTSUCCESSOUTCOME journal text of PROLOGUE_1 ACTIONS_0 reads
                    // 3321865986u; its OUTCOMETEXT partner uses 2502960803u and may resolve or
                    // fail separately.
                    if (StringTable.Instance.TryGetText(3321865986u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2502960803u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    // ACTIONS_1 of PROLOGUE_1 has an action text and a default outcome pair only,
                    // read through 3709770514u, 1169735183u and 350830000u.
                    if (StringTable.Instance.TryGetText(3709770514u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1169735183u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(350830000u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    // The encounter text for PROLOGUE_1 is read with 198659367u each time the
                    // property is accessed.
                    if (StringTable.Instance.TryGetText(198659367u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_1_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(1948837378u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string result;
                    // On success the text for 4007503801u passes straight through; the test gives
                    // no special treatment to an empty result.
                    if (StringTable.Instance.TryGetText(4007503801u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_1_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2613565694u, out result))
                    {
                        return result;
                    }
                    // Returning the name keeps the fallback traceable to its property:
                    // "QUEST_RAT_PROLOGUE_1_QUESTINFODATA_RUMOURTEXT" names exactly the getter
                    // that failed.
                    return "QUEST_RAT_PROLOGUE_1_QUESTINFODATA_RUMOURTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_1_QUESTINFODATA_TITLE
            {
                get
                {
                    string result;
                    // TITLE for PROLOGUE_1 reads 551023633u; a false return leads to the name
                    // literal on the next return.
                    if (StringTable.Instance.TryGetText(551023633u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_1_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// The QUEST_RAT_PROLOGUE_2 group has ACTIONS_0 with both outcome pairs and ACTIONS_1
            /// with only the default pair, matching the layout of PROLOGUE_1.
            /// </summary>
            public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2977762834u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // DEFAULTOUTCOME journal text for PROLOGUE_2 ACTIONS_0 reads 4137496847u,
                    // which is still below uint.MaxValue (4294967295).
                    if (StringTable.Instance.TryGetText(4137496847u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(3318591664u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    // Worked case: TryGetText(3477365219u, out result) returning true with text T
                    // makes the getter return T; returning false makes it return its 79-character
                    // name.
                    if (StringTable.Instance.TryGetText(3477365219u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2658460036u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string result;
                    // As with the other getters, only the bool decides the branch; an exception
                    // from TryGetText is not turned into the fallback.
                    if (StringTable.Instance.TryGetText(3799018355u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string result;
                    if (StringTable.Instance.TryGetText(2033791088u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string result;
                    // 1214885905u selects the default outcome text for PROLOGUE_2 ACTIONS_1 and is
                    // used by no other getter.
                    if (StringTable.Instance.TryGetText(1214885905u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string result;
                    // ENCOUNTERTEXT for PROLOGUE_2 reads 3790813352u; its journal counterpart
                    // below reads the unrelated key 2038085219u.
                    if (StringTable.Instance.TryGetText(3790813352u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_2_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string result;
                    // This getter follows the same contract as every property here: table text on
                    // a true return, otherwise
                    // "QUEST_RAT_PROLOGUE_2_QUESTINFODATA_JOURNALENCOUNTERTEXT".
                    if (StringTable.Instance.TryGetText(2038085219u, out result))
                    {
                        return result;
                    }
                    return "QUEST_RAT_PROLOGUE_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
        }
    }
}
