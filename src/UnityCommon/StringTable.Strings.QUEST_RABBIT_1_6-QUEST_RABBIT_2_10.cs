/*
 * Exposes a block of quest display texts as static read-only properties, each of which resolves
 * its own unsigned key against the StringTable singleton at the moment it is read. Every getter
 * here calls StringTable.Instance.TryGetText with that key. When the lookup reports success, the
 * getter returns the out text; when it reports failure, the getter returns a literal equal to the
 * property's own name. No getter stores its result, so each read repeats the lookup and reflects
 * what the table holds at that time. The properties share no state beyond the singleton and may be
 * read in any order.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Only the numeric key 926506168U drives the lookup, and the property name plays no
            /// part in it. Renaming the property leaves the lookup untouched. Changing the key
            /// makes the getter read a different table entry, or fall back to its name if
            /// TryGetText reports no match.
            /// </summary>
            public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                // The property is getter-only, so callers can read it but never assign it. Each
                // access runs the lookup below again instead of returning a stored field, so
                // callers that keep the returned string hold a snapshot, not a live value.
                get
                {
                    // No initializer is needed because TryGetText takes this local as an out
                    // argument. C# then requires that method to assign it on every return path
                    // before the ternary reads it.
                    string text;
                    // Worked case: if TryGetText(926506168U, out text) returns false, the caller
                    // receives the literal
                    // "QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT",
                    // so a missing entry shows up on screen as its own key name rather than as
                    // null. If it returns true, the out value comes back exactly as the table
                    // produced it.
                    return StringTable.Instance.TryGetText(926506168U, out text) ? text : "QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            /// <summary>
            /// This outcome text sits beside the journal text above under the same outcome name,
            /// but it uses a separate key, 107600985U. One of the two can therefore resolve while
            /// the other falls back to its name, and the pair never succeeds or fails together.
            /// </summary>
            public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    // The fallback is a compile-time string literal, so the failure path never
                    // returns null and builds no new string on each read. Any null or odd value a
                    // caller sees can only come from the success branch, that is, from whatever
                    // TryGetText placed in text.
                    return StringTable.Instance.TryGetText(107600985U, out text) ? text : "QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Nothing in the code ties the fallback literal to the property name; the two match
            /// only because each was written to match. When a property is renamed, the literal has
            /// to be edited by hand, or failed lookups will show the old name.
            /// </summary>
            public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;
                    // The choice between table text and fallback rests only on the bool that
                    // TryGetText returns. An entry stored as an empty string is therefore returned
                    // as empty and is not replaced by
                    // "QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT".
                    return StringTable.Instance.TryGetText(1384331720U, out text) ? text : "QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            /// <summary>
            /// Under action 1, this default-outcome journal text and the outcome text below are two
            /// independent lookups: 3816818885U for the journal and 2997913702U for the outcome
            /// text.
            /// </summary>
            public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    // On a false return, whatever TryGetText assigned to text is discarded,
                    // because the conditional operator evaluates only the branch it selects. Only
                    // the literal reaches the caller.
                    return StringTable.Instance.TryGetText(3816818885U, out text) ? text : "QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(2997913702U, out text) ? text : "QUEST_RABBIT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Encounter text for quest 1_6 is a lookup on its own, separate from the journal
            /// variant that follows. Changing the key of one leaves the other unaffected.
            /// </summary>
            public static string QUEST_RABBIT_1_6_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string text;
                    // StringTable.Instance is evaluated on every read of this property, not once
                    // per type. The result therefore depends on the singleton's contents at that
                    // moment, and a caller that caches the returned string keeps the old text
                    // after the table changes.
                    return StringTable.Instance.TryGetText(4052003997U, out text) ? text : "QUEST_RABBIT_1_6_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RABBIT_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(3918365880U, out text) ? text : "QUEST_RABBIT_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            /// <summary>
            /// The journal rumour text and the plain rumour text below use different keys,
            /// 2725892655U and 3870719028U, so the table can supply one without the other.
            /// </summary>
            public static string QUEST_RABBIT_1_6_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(2725892655U, out text) ? text : "QUEST_RABBIT_1_6_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RABBIT_1_6_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(3870719028U, out text) ? text : "QUEST_RABBIT_1_6_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Title lookup for quest 1_6. It has the same shape as every other getter here, so a
            /// failed lookup shows the literal "QUEST_RABBIT_1_6_QUESTINFODATA_TITLE" wherever the
            /// title is displayed.
            /// </summary>
            public static string QUEST_RABBIT_1_6_QUESTINFODATA_TITLE
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1089486215U, out text) ? text : "QUEST_RABBIT_1_6_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// The quest 1_7 entries begin here and repeat the exact getter body used for 1_6; only
            /// the key and the fallback literal differ. When an entry is added by copying a
            /// neighbour, both of those values must change, or two properties will read the same
            /// table entry.
            /// </summary>
            public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string text;
                    // Worked case: a failed lookup of 652324040U yields
                    // "QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT", while a successful
                    // one yields the table's text for that key, whatever its length or content.
                    return StringTable.Instance.TryGetText(652324040U, out text) ? text : "QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(2489613253U, out text) ? text : "QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1670708070U, out text) ? text : "QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 0 of quest 1_7 carries both default-outcome and test-success texts. Each of
            /// the four is its own property with its own key, so callers pick which outcome's text
            /// to read simply by choosing the property.
            /// </summary>
            public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1082005401U, out text) ? text : "QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(263100218U, out text) ? text : "QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 1 of quest 1_7 has an action text and default-outcome texts only; no
            /// test-success property for it appears among these members.
            /// </summary>
            public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1473579561U, out text) ? text : "QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(385907494U, out text) ? text : "QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(3861969607U, out text) ? text : "QUEST_RABBIT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The encounter text for quest 1_7 uses key 3349190686U. Like every getter in this
            /// block, it does not depend on any other property having been read first.
            /// </summary>
            public static string QUEST_RABBIT_1_7_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(3349190686U, out text) ? text : "QUEST_RABBIT_1_7_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RABBIT_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(4007613721U, out text) ? text : "QUEST_RABBIT_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RABBIT_1_7_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(3014759984U, out text) ? text : "QUEST_RABBIT_1_7_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            /// <summary>
            /// The rumour text uses key 366554965U. A caller that passes this property's value
            /// onward receives either the table text or the literal below, and nothing else.
            /// </summary>
            public static string QUEST_RABBIT_1_7_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(366554965U, out text) ? text : "QUEST_RABBIT_1_7_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// The title for quest 1_7 falls back to "QUEST_RABBIT_1_7_QUESTINFODATA_TITLE" when
            /// TryGetText(2449291272U, ...) reports failure.
            /// </summary>
            public static string QUEST_RABBIT_1_7_QUESTINFODATA_TITLE
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(2449291272U, out text) ? text : "QUEST_RABBIT_1_7_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// The quest 1_8 entries follow the same layout as 1_7: action 0 with default and
            /// test-success outcomes, then action 1 with a default outcome, then encounter,
            /// journal, rumour and title texts.
            /// </summary>
            public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(741571881U, out text) ? text : "QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(3353669158U, out text) ? text : "QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(2534763975U, out text) ? text : "QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1237504634U, out text) ? text : "QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(418599451U, out text) ? text : "QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// A failed lookup of 1562827402U returns
            /// "QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT". A successful lookup that
            /// holds the same characters as that name looks identical to the caller, so the two
            /// cases cannot be told apart from the returned value.
            /// </summary>
            public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1562827402U, out text) ? text : "QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1249963399U, out text) ? text : "QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(431058216U, out text) ? text : "QUEST_RABBIT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Encounter text for quest 1_8 uses key 2646377375U, and the journal variant below
            /// uses 4096861562U. They are independent lookups with independent fallbacks.
            /// </summary>
            public static string QUEST_RABBIT_1_8_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(2646377375U, out text) ? text : "QUEST_RABBIT_1_8_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RABBIT_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(4096861562U, out text) ? text : "QUEST_RABBIT_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RABBIT_1_8_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(3303627313U, out text) ? text : "QUEST_RABBIT_1_8_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RABBIT_1_8_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1157358198U, out text) ? text : "QUEST_RABBIT_1_8_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// The title getter for quest 1_8 is read on demand like the others, so reading it
            /// repeatedly costs one TryGetText call per read.
            /// </summary>
            public static string QUEST_RABBIT_1_8_QUESTINFODATA_TITLE
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(3809096329U, out text) ? text : "QUEST_RABBIT_1_8_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// The quest 1_9 entries begin here with the same set of properties as 1_7 and 1_8.
            /// Each pairs a distinct key with its own name as the fallback.
            /// </summary>
            public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(830819722U, out text) ? text : "QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(4217725063U, out text) ? text : "QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(3398819880U, out text) ? text : "QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The test-success journal text for action 0 uses key 1393003867U, and the matching
            /// outcome text below uses 574098684U. The two can resolve independently.
            /// </summary>
            public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1393003867U, out text) ? text : "QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(574098684U, out text) ? text : "QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1652075243U, out text) ? text : "QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(2114019304U, out text) ? text : "QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1295114121U, out text) ? text : "QUEST_RABBIT_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The encounter text for quest 1_9 falls back to
            /// "QUEST_RABBIT_1_9_QUESTINFODATA_ENCOUNTERTEXT" when key 1943564064U is not found.
            /// </summary>
            public static string QUEST_RABBIT_1_9_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1943564064U, out text) ? text : "QUEST_RABBIT_1_9_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RABBIT_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(4186109403U, out text) ? text : "QUEST_RABBIT_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RABBIT_1_9_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(3592494642U, out text) ? text : "QUEST_RABBIT_1_9_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RABBIT_1_9_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1948161431U, out text) ? text : "QUEST_RABBIT_1_9_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// The title for quest 1_9 uses key 873934090U and is not cached, like every getter in
            /// this block.
            /// </summary>
            public static string QUEST_RABBIT_1_9_QUESTINFODATA_TITLE
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(873934090U, out text) ? text : "QUEST_RABBIT_1_9_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// Quest 2_1 lists five actions, numbered 0 through 4. Each has an action text and a
            /// default-outcome journal and outcome text, and only action 0 also has test-success
            /// texts. Each of those properties still performs exactly one lookup.
            /// </summary>
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(2818455331U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1959287840U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1140382657U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1983950196U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1165045013U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(3639710852U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(4150549377U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(3331644194U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The action 2 text for quest 2_1 uses key 165999077U. Its default-outcome texts just
            /// below use separate keys, so an action text can resolve while its outcome texts fall
            /// back, or the reverse.
            /// </summary>
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(165999077U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(2046843618U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1227938435U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(987254598U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(4238105155U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(3419199972U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// Action 4 is the highest-numbered action listed for quest 2_1. Its three properties
            /// use keys 1808510119U, 2134399396U and 1315494213U.
            /// </summary>
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1808510119U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(2134399396U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1315494213U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }

            /// <summary>
            /// The encounter, journal and rumour texts for quest 2_1 follow the same pattern as the
            /// earlier quests, each backed by its own key.
            /// </summary>
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(2411586265U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1878777716U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(2325464683U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }

            public static string QUEST_RABBIT_2_1_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(2107964400U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_RUMOURTEXT";
                }
            }

            /// <summary>
            /// Worked case: if TryGetText(1944385475U, out text) fails, this returns
            /// "QUEST_RABBIT_2_1_QUESTINFODATA_TITLE"; otherwise it returns the table's title text
            /// unchanged.
            /// </summary>
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_TITLE
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(1944385475U, out text) ? text : "QUEST_RABBIT_2_1_QUESTINFODATA_TITLE";
                }
            }

            /// <summary>
            /// The quest 2_10 entries begin here and keep the same getter body. The 10 in the name
            /// is part of the literal and has no effect on the lookup, which uses only 2954148531U.
            /// </summary>
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    string text;
                    return StringTable.Instance.TryGetText(2954148531U, out text) ? text : "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }

            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    string text;
                    // Default-outcome journal text for action 0 of quest 2_10. A failed lookup of
                    // 34865072U returns the literal below, never null and never an empty string.
                    return StringTable.Instance.TryGetText(34865072U, out text) ? text : "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }

            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    string text;
                    // This is the last getter in the block and follows the same rule: TryGetText
                    // with 3510927185U, returning the table text on success and
                    // "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT" on
                    // failure.
                    return StringTable.Instance.TryGetText(3510927185U, out text) ? text : "QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
        }
    }
}
