/*
 * Exposes a run of quest texts as static string properties, each of which asks the StringTable
 * singleton for the entry under a fixed numeric key and, when TryGetText reports failure, returns
 * the property's own name instead. Nothing is cached, so every read goes through
 * StringTable.Instance again and reflects whatever that instance holds at the moment of the call.
 * The getters share no state with each other and need no call order. Names follow a quest, action,
 * outcome and text-kind pattern, and the properties are listed in alphabetical order of that name,
 * not of their keys.
 */
namespace RaldeRa.UnityCommon {
    public partial class StringTable : MonoBehaviourSingleton<StringTable> {
        public static partial class Strings {
            /// <summary>
            /// Default outcome text for action 0 of ROT_3_3. Every property below repeats the same
            /// three steps: declare the variable, try the lookup, then fall back. Only the key and
            /// the fallback literal change from one property to the next.
            /// </summary>
            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                // The property is read-only, since it has no setter. The text it returns can
                // change only through the table behind StringTable.Instance.
                get {
                    // It is left unassigned here because an out argument must be assigned by
                    // TryGetText before that call returns, and the compiler enforces this.
                    string str;
                    // The key 1824865605u is the only link to the table entry, and the property's
                    // name plays no part in the lookup. If TryGetText returns false, the branch
                    // below returns the name literal and ignores whatever str was set to.
                    if (!StringTable.Instance.TryGetText(1824865605u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                    // This line is reached only when the lookup succeeded. The table's text is
                    // passed through as it is, with no trimming, formatting or null substitution
                    // in this getter.
                    return str;
                }
            }

            /// <summary>
            /// Journal text for the test-success outcome of action 0 in ROT_3_3. It has its own
            /// key, separate from the outcome text beside it, so the two entries can hold different
            /// wording.
            /// </summary>
            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    // Example: with no entry for 162148600u, the getter returns the literal
                    // QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT, which
                    // matches the property name character for character.
                    if (!StringTable.Instance.TryGetText(162148600u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    // The u suffix makes this a uint literal. 3638210713 is above int.MaxValue
                    // (2147483647), so it fits only in an unsigned or wider type.
                    if (!StringTable.Instance.TryGetText(3638210713u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            /// <summary>
            /// Action 1 of ROT_3_3 starts with its action text. From here, each action lists
            /// ACTIONTEXT first, then the default outcome's journal and outcome texts, in that
            /// alphabetical order.
            /// </summary>
            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(4141051400u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(540065029u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(4016127142u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            /// <summary>
            /// Apart from action 0, action 2 is the only action of ROT_3_3 here that also has
            /// test-success texts. They come in the two properties after its default outcome.
            /// </summary>
            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(667339625u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2731326566u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(1912421383u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            /// <summary>
            /// Test-success journal text for action 2. It is looked up independently of the
            /// default-outcome entries, so a missing key for one does not change what the others
            /// return.
            /// </summary>
            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3563569338u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_TESTSUCCESSOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2744664155u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            /// <summary>
            /// Action 3 of ROT_3_3 has only its action text and default-outcome texts. This is the
            /// same three-property group used for actions 1 and 4.
            /// </summary>
            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(1488595146u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(627620807u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    // Example: when 4103682920u is absent, the caller receives
                    // QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT. A missing
                    // entry therefore shows up as this identifier rather than as an empty string
                    // or null.
                    if (!StringTable.Instance.TryGetText(4103682920u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            /// <summary>
            /// Action 4 is the highest action index that appears for ROT_3_3, ROT_3_4 and ROT_4_1.
            /// </summary>
            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2309850667u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2818882344u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(1999977161u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            /// <summary>
            /// After the actions, ROT_3_3 closes with five quest-level texts: encounter, journal
            /// encounter, journal rumour, rumour and title. They too follow alphabetical order of
            /// name.
            /// </summary>
            public static string QUEST_ROT_3_3_QUESTINFODATA_ENCOUNTERTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(469969117u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_ENCOUNTERTEXT";
                    return str;
                }
            }

            /// <summary>
            /// The journal variant of the encounter text has its own key, 2380118264u. A table can
            /// therefore give it wording that differs from ENCOUNTERTEXT above, and either one can
            /// fall back to its name on its own.
            /// </summary>
            public static string QUEST_ROT_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2380118264u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_3_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2757521007u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_JOURNALRUMOURTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_3_QUESTINFODATA_RUMOURTEXT {
                get {
                    string str;
                    // Example: if 2351718516u is found, its stored text is returned. If not, the
                    // caller gets QUEST_ROT_3_3_QUESTINFODATA_RUMOURTEXT, whatever the
                    // neighbouring rumour entries do.
                    if (!StringTable.Instance.TryGetText(2351718516u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_RUMOURTEXT";
                    return str;
                }
            }

            /// <summary>
            /// Title of ROT_3_3 and the last property of that block. ROT_3_4 follows because every
            /// QUEST_ROT_3_3 name sorts before any QUEST_ROT_3_4 name.
            /// </summary>
            public static string QUEST_ROT_3_3_QUESTINFODATA_TITLE {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2614524359u, out str))
                        return "QUEST_ROT_3_3_QUESTINFODATA_TITLE";
                    return str;
                }
            }

            /// <summary>
            /// ROT_3_4 begins with action 0's action text, followed by its default and test-success
            /// outcome texts. Each key is a literal of its own, not computed in this code from the
            /// name or from neighbouring keys, so a new property needs its key written out here.
            /// </summary>
            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3409043720u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3507826693u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2688921510u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            /// <summary>
            /// Test-success journal text for action 0 of ROT_3_4. In ROT_3_4, ROT_4_1 and ROT_4_2,
            /// only action 0 carries test-success entries.
            /// </summary>
            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(317647833u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3793709946u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            /// <summary>
            /// Actions 1 to 4 of ROT_3_4 each have the three-property group: action text, then
            /// default journal text, then default outcome text.
            /// </summary>
            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(4230299241u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(1404120934u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(585215751u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(756587466u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3595382471u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2776477288u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(1577842987u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(1491676712u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(672771529u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
                get {
                    string str;
                    // Example: if TryGetText fails for 2399098508u, this property returns
                    // QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT. A success returns the
                    // stored text, even if other ROT_3_4 keys are absent.
                    if (!StringTable.Instance.TryGetText(2399098508u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3682938249u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2864033066u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            /// <summary>
            /// Encounter text for ROT_3_4, the first of the five quest-level properties that close
            /// the ROT_3_3, ROT_3_4 and ROT_4_1 blocks.
            /// </summary>
            public static string QUEST_ROT_3_4_QUESTINFODATA_ENCOUNTERTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(4062123102u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_ENCOUNTERTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2469366105u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3046388336u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_JOURNALRUMOURTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_3_4_QUESTINFODATA_RUMOURTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3142521749u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_RUMOURTEXT";
                    return str;
                }
            }

            /// <summary>
            /// Title of ROT_3_4. As with every getter here, the value is looked up again on each
            /// read, so a copy kept in a field would not pick up a later change in the singleton's
            /// table.
            /// </summary>
            public static string QUEST_ROT_3_4_QUESTINFODATA_TITLE {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3974329416u, out str))
                        return "QUEST_ROT_3_4_QUESTINFODATA_TITLE";
                    return str;
                }
            }

            /// <summary>
            /// ROT_4_1 repeats the ROT_3_4 layout exactly: action 0 with test-success texts,
            /// actions 1 to 4 with default outcomes only, then the five quest-level texts.
            /// </summary>
            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(1547951238u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(1274701699u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(455796516u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    // Example: a hit on 1686090327u returns the table's journal text for the
                    // test-success outcome. A miss returns the name literal on the next line.
                    if (!StringTable.Instance.TryGetText(1686090327u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(867185144u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2369206759u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3465963236u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2647058053u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3190462280u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(1362257477u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(543352294u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(4011717801u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3553519014u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2734613831u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            /// <summary>
            /// Action text for action 4 of ROT_4_1, the last action in that block before its
            /// quest-level texts.
            /// </summary>
            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(538006026u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(1449813255u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(630908072u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            /// <summary>
            /// Encounter text for ROT_4_1. Key 1016078748u is read through StringTable.Instance
            /// like every other key here, so all of these properties draw from whatever table that
            /// instance holds.
            /// </summary>
            public static string QUEST_ROT_4_1_QUESTINFODATA_ENCOUNTERTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(1016078748u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_ENCOUNTERTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(608273623u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3223695022u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_JOURNALRUMOURTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_1_QUESTINFODATA_RUMOURTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2961373587u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_RUMOURTEXT";
                    return str;
                }
            }

            /// <summary>
            /// Title of ROT_4_1, the last quest-level property before the ROT_4_2 block.
            /// </summary>
            public static string QUEST_ROT_4_1_QUESTINFODATA_TITLE {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3253871494u, out str))
                        return "QUEST_ROT_4_1_QUESTINFODATA_TITLE";
                    return str;
                }
            }

            /// <summary>
            /// ROT_4_2 opens like ROT_4_1: action 0 carries both default and test-success texts.
            /// </summary>
            public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(1637199079u, out str))
                        return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2138757604u, out str))
                        return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(1319852421u, out str))
                        return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    // Example: a missing 1841589560u yields
                    // QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT. The
                    // default-outcome properties above are unaffected.
                    if (!StringTable.Instance.TryGetText(1841589560u, out str))
                        return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(1022684377u, out str))
                        return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(2458454600u, out str))
                        return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                    return str;
                }
            }

            public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string str;
                    // Key 35051845u has fewer digits than most here, but the size of a key makes
                    // no difference to this getter, which only passes it on to TryGetText.
                    if (!StringTable.Instance.TryGetText(35051845u, out str))
                        return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                    return str;
                }
            }

            /// <summary>
            /// Default outcome text for action 1 of ROT_4_2, the last property in this class
            /// declaration. A new entry would take the same shape: its own key, and a fallback
            /// literal equal to its name, placed at its sorted position.
            /// </summary>
            public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string str;
                    if (!StringTable.Instance.TryGetText(3511113958u, out str))
                        return "QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                    return str;
                }
            }
        }
    }
}
