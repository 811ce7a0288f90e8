/*
 * Exposes localized quest text as static string properties, one for each entry of steps 2_6 to 2_9
 * of the rabbit quest line, and ties each entry to a fixed numeric key. Every read goes through
 * the shared StringTable singleton: the getter calls Instance.TryGetText with its key and returns
 * the text the table supplies when that call reports success. When the call reports failure, the
 * getter returns its own name as a literal, so a caller never has to handle the failed lookup
 * itself. The only state involved lives in the table reached through Instance. The getters keep
 * nothing between calls and can be read in any order, as long as Instance can be resolved at the
 * time of the read.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon {
    public partial class StringTable : MonoBehaviourSingleton<StringTable> {
        public static partial class Strings {
            /// <summary>
            /// Each getter asks the singleton table for the text under its numeric key on every
            /// read. Nothing is cached here, so a table reloaded for another language takes effect
            /// on the next read.
            /// </summary>
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                // The property declares only a getter, so callers cannot assign to it. To change
                // what it shows, change the table's entry for key 1942541178, or change the
                // fallback literal that is returned on a miss.
                get {
                    // No initial value is needed here. TryGetText takes this variable as an out
                    // argument, and C# requires the callee to assign it before returning normally,
                    // so the compiler treats it as assigned on both branches after the call.
                    string tryGetTextResult;
                    // The key is fixed for this entry. If it changes, the lookup misses and the
                    // fallback below is shown instead of the translation.
                    if (Instance.TryGetText(1942541178, out tryGetTextResult)) {
                        // The out value is read only when the lookup reports success, so whatever
                        // the table leaves in it on a miss is never returned.
                        return tryGetTextResult;
                    } else {
                        // On a miss the getter returns its own property name. An untranslated
                        // entry then shows up on screen as a readable key rather than as empty
                        // text, and callers never receive null from this branch.
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                    }
                }
            }
            
            /// <summary>
            /// This follows the same pattern as the other getters: one key, one lookup, and the
            /// property's own name as the fallback. The literal must stay identical to the property
            /// name so a missing entry can be traced back to it.
            /// </summary>
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                // Every path through this getter ends in a return, so there is no fall-through
                // case. The same two-branch shape repeats for each property down to the end of the
                // class.
                get {
                    string tryGetTextResult;
                    // 4085950057 is above Int32.MaxValue (2147483647), so in C# this literal is
                    // typed uint. TryGetText must therefore accept that range, and these keys
                    // cannot be narrowed to int.
                    if (Instance.TryGetText(4085950057, out tryGetTextResult)) {
                        // The table's text is passed on without trimming, formatting or case
                        // changes. Any placeholders it contains reach the caller unfilled.
                        return tryGetTextResult;
                    } else {
                        // String literals are compile-time constants that .NET interns, so
                        // repeated misses return one shared string instance and allocate nothing
                        // new.
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                    }
                }
            }
            
            /// <summary>
            /// Callers bind to this property by name at compile time, so a misspelt name fails the
            /// build instead of failing the lookup at run time. The numeric key stays inside the
            /// getter, so changing a key touches only this one property.
            /// </summary>
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    // Each key appears once in the shown getters. Two properties sharing a key
                    // would both resolve to the same translated text.
                    if (Instance.TryGetText(4175861606, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }
            
            /// <summary>
            /// The journal text and the outcome text of the same default outcome are separate
            /// entries with separate keys, 4175861606 above and 3356956423 here. One of them can be
            /// translated while the other still shows its name.
            /// </summary>
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    // Nothing here catches exceptions. If resolving Instance or running TryGetText
                    // throws, the exception passes straight to the code that read the property.
                    if (Instance.TryGetText(3356956423, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }
            
            /// <summary>
            /// Actions 1 to 4 of step 2_6 each have the same three properties: the action text, the
            /// default outcome journal text and the default outcome outcome text.
            /// </summary>
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    // The local belongs to this one call, so separate reads of the property, even
                    // overlapping ones, each get their own variable and never see each other's
                    // result.
                    string tryGetTextResult;
                    // Keys below 2147483648, such as 612238282 here, fit in int, but they are
                    // passed the same way as the larger ones. Every key goes through a single
                    // lookup signature.
                    if (Instance.TryGetText(612238282, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        // A miss on this entry puts
                        // QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT on screen. The step
                        // number, the action index and the slot name in that text identify exactly
                        // which entry the table lacks.
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                    }
                }
            }
            
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    // 2072155847 is 75327800 below Int32.MaxValue (2147483647), so this literal is
                    // typed int, while the action 1 journal key 4175861606 is typed uint. The call
                    // is written the same way for both.
                    if (Instance.TryGetText(2072155847, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }
            
            /// <summary>
            /// The getter writes no field and changes nothing in this class. Its whole job is to
            /// choose between the table's text and the literal.
            /// </summary>
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(1253250664, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        // This fallback differs from the journal fallback just above only in its
                        // last segment, so the two misses stay distinguishable on screen.
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }
            
            /// <summary>
            /// The number after ACTIONS is part of the identifier and nothing more. Nothing in this
            /// class parses it, counts actions or iterates over them, so a further action can only
            /// be reached through properties written out one by one like these.
            /// </summary>
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    string tryGetTextResult;
                    // 1433493803 is a non-negative int constant. C# converts such constants
                    // implicitly to uint, long or ulong, so this key compiles against the same
                    // TryGetText parameter as the keys above Int32.MaxValue.
                    if (Instance.TryGetText(1433493803, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                    }
                }
            }
            
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    // 4263417384 is 31549911 below UInt32.MaxValue (4294967295), so it still fits
                    // uint. Only a literal above that limit would be typed long.
                    if (Instance.TryGetText(4263417384, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }
            
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(3444512201, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        // Because the fallback includes the slot name, a tester can tell from the
                        // screen both the action index, 3, and which text of the default outcome
                        // has no translation.
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }
            
            /// <summary>
            /// Index 4 is the highest action index used by any of the steps declared here.
            /// </summary>
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2254749324, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                    }
                }
            }
            
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    // 2159711625 is 95037699 below the action text key 2254749324 just above. Keys
                    // of neighbouring properties are not consecutive, so each key has to be copied
                    // exactly rather than counted from the one before it.
                    if (Instance.TryGetText(2159711625, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }
            
            /// <summary>
            /// This is the last of the three default-outcome entries for action 4 of step 2_6.
            /// After it come the quest-level texts, which carry no action index.
            /// </summary>
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(1340806442, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }
            
            /// <summary>
            /// Encounter, journal, rumour and title texts for a quest follow its numbered action
            /// entries. The order in the file does not affect lookup, because each getter stands
            /// alone.
            /// </summary>
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_ENCOUNTERTEXT {
                // Steps 2_6, 2_7 and 2_8 each have the same five quest-level entries: encounter
                // text, journal encounter text, journal rumour text, rumour text and title.
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(3192487006, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_ENCOUNTERTEXT";
                    }
                }
            }
            
            /// <summary>
            /// The journal encounter text has its own key, 2325016921, separate from the encounter
            /// text key 3192487006. The journal wording and the encounter wording are therefore
            /// stored and translated apart.
            /// </summary>
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2325016921, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                    }
                }
            }
            
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    string tryGetTextResult;
                    // Trace of one read: if the table holds 3769801328, the translated journal
                    // rumour is returned. If it does not, the caller gets
                    // QUEST_RABBIT_2_6_QUESTINFODATA_JOURNALRUMOURTEXT.
                    if (Instance.TryGetText(3769801328, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_JOURNALRUMOURTEXT";
                    }
                }
            }
            
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_RUMOURTEXT {
                get {
                    string tryGetTextResult;
                    // The rumour key 1767013269 fits in int, while the journal rumour key
                    // 3769801328 does not, so the two literals differ in C# type as well as in
                    // value.
                    if (Instance.TryGetText(1767013269, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_RUMOURTEXT";
                    }
                }
            }
            
            /// <summary>
            /// Unlike the other entries of a step, the title's name does not end in TEXT, and the
            /// fallback below keeps that exact spelling.
            /// </summary>
            public static string QUEST_RABBIT_2_6_QUESTINFODATA_TITLE {
                get {
                    string tryGetTextResult;
                    // If Instance is not yet available when this is read, this line depends on how
                    // the singleton base resolves it. The fallback branch only covers a missing
                    // key, not a missing table.
                    if (Instance.TryGetText(153476168, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        // This is the last of the step 2_6 entries. The literal names the step, so
                        // an untranslated title on screen points straight to this getter.
                        return "QUEST_RABBIT_2_6_QUESTINFODATA_TITLE";
                    }
                }
            }
            
            /// <summary>
            /// Entries for the next quest step start here. The naming scheme of step, action index
            /// and outcome kind is kept in both the property name and its fallback string.
            /// </summary>
            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                // Action 0 of step 2_7 has five properties, two more than each of its actions 1 to
                // 4, because it adds journal and outcome texts for a test-success outcome next to
                // the default one.
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(3353942377, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                    }
                }
            }
            
            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    // 2848655974 is above Int32.MaxValue, so this is another uint literal. Casting
                    // it to int would not compile as a constant expression, because the value does
                    // not fit.
                    if (Instance.TryGetText(2848655974, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2029750791, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            /// <summary>
            /// Some actions have a test-success outcome alongside the default one, each with its
            /// own key. Only the entries defined here can be looked up for an action.
            /// </summary>
            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    // Whether a caller reads the default texts or the test-success texts is
                    // decided outside this class. These getters never look at any test result and
                    // run the same lookup either way.
                    if (Instance.TryGetText(2916945594, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    // Only the bool result picks the branch. The out string itself is not checked
                    // for null before it is returned.
                    if (Instance.TryGetText(2098040411, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    string tryGetTextResult;
                    // Action 1 of step 2_7 has the three-entry shape again, with default outcome
                    // texts only.
                    if (Instance.TryGetText(4175197898, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(744950215, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(4221012328, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(701486123, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2936211752, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2117306569, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(1522741644, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(832505993, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    // 13600810 is one of the smaller keys. A key's size carries no meaning for the
                    // lookup itself; only an exact match counts.
                    if (Instance.TryGetText(13600810, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            /// <summary>
            /// The last action of step 2_7 keeps the same three-entry shape as actions 1 to 3.
            /// </summary>
            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2343997165, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(3023767530, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2204862347, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_ENCOUNTERTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2489673695, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        // A miss here returns QUEST_RABBIT_2_7_QUESTINFODATA_ENCOUNTERTEXT, which
                        // differs from the step 2_6 encounter fallback only in the step segment,
                        // so the screen shows which step lacks the text.
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_ENCOUNTERTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2414264762, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(4058668657, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_JOURNALRUMOURTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_RUMOURTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2557816502, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_RUMOURTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_7_QUESTINFODATA_TITLE {
                get {
                    string tryGetTextResult;
                    // Trace of one read: if TryGetText(1513281225, ...) returns true, the caller
                    // gets the table's title for step 2_7. If it returns false, the caller gets
                    // the literal QUEST_RABBIT_2_7_QUESTINFODATA_TITLE below.
                    if (Instance.TryGetText(1513281225, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_7_QUESTINFODATA_TITLE";
                    }
                }
            }

            /// <summary>
            /// Step 2_8 repeats the layout of step 2_7: five entries for action 0, three each for
            /// actions 1 to 4, then the five quest-level texts.
            /// </summary>
            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(3443190218, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(3712711879, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2893806696, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    // The test-success journal key 3072444827 and outcome key 2253539644 below are
                    // both above Int32.MaxValue, so both are uint literals.
                    if (Instance.TryGetText(3072444827, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2253539644, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    string tryGetTextResult;
                    // 4264445739 is the largest key among the steps declared here, 30521556 below
                    // UInt32.MaxValue (4294967295), so every key here fits uint.
                    if (Instance.TryGetText(4264445739, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(1609006120, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(790100937, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    string tryGetTextResult;
                    // 790733964 and 790100937 just above differ by only 633027, yet they belong to
                    // different actions. How close two keys are says nothing about how their
                    // entries relate.
                    if (Instance.TryGetText(790733964, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(3800267657, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2981362474, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(1611989485, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(1696561898, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(877656715, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            /// <summary>
            /// Action 4 closes the action entries of step 2_8, as it does for steps 2_6 and 2_7.
            /// </summary>
            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2433245006, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(3887823435, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(3068918252, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_ENCOUNTERTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(1786860384, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_ENCOUNTERTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2503512603, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    string tryGetTextResult;
                    // 52568690 is looked up the same way as every other key. A miss falls back to
                    // the journal rumour property's own name.
                    if (Instance.TryGetText(52568690, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_JOURNALRUMOURTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_RUMOURTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(3348619735, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_RUMOURTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_8_QUESTINFODATA_TITLE {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2873086282, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_8_QUESTINFODATA_TITLE";
                    }
                }
            }

            /// <summary>
            /// Step 2_9 starts with the same five action 0 entries as steps 2_7 and 2_8. Action 1
            /// follows with its three default entries, then action 2.
            /// </summary>
            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(3532438059, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(281800488, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(3757862601, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(3227944060, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2409038877, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(58726284, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(2473062025, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(1654156842, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                    }
                }
            }

            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(879981805, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        return "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                    }
                }
            }

            /// <summary>
            /// This is the last getter in this part of the partial class. The Strings class is
            /// declared partial, so further entries can sit in other files as long as no property
            /// name is repeated.
            /// </summary>
            public static string QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string tryGetTextResult;
                    if (Instance.TryGetText(369356266, out tryGetTextResult)) {
                        return tryGetTextResult;
                    } else {
                        // The name ends in DEFAULTOUTCOME_JOURNALTEXT like the matching entries of
                        // earlier steps. Because the same text is both the identifier and the
                        // fallback, one search for it finds the property and anything the screen
                        // showed on a miss.
                        return "QUEST_RABBIT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                    }
                }
            }
        }
    }
}
