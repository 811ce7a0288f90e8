/*
 * Exposes localized text as static string properties, each bound to one fixed numeric key. Every
 * getter asks the shared StringTable instance to look up its key through TryGetText and returns
 * the found text when that call reports success. When the lookup reports failure, the getter
 * returns a literal equal to its own property name, so a missing entry shows up as a readable
 * identifier. No property stores anything between calls, so each read does a fresh lookup against
 * whatever the instance holds at that moment.
 */
using UnityEngine;


namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable> 
	{
        public static partial class Strings {
            /// <summary>
            /// Every property below repeats this same getter. It declares an out target, tries the
            /// lookup with a hard-coded key, and falls back to the name literal. To add an entry,
            /// copy the whole block and change the key and the literal together. The key alone
            /// decides which text is fetched, while the literal matters only when that key is not
            /// found. Renaming the property leaves the key unchanged, so lookups keep working, but
            /// the literal should be renamed too so that missing text still shows the current name.
            /// </summary>
            public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    // Left unassigned on purpose. C# requires the called method to assign an out
                    // argument before it returns, so ret is definitely set after the call and the
                    // compiler accepts returning it on the success branch.
                    string ret;
                    // Only the boolean result decides the branch. When it is false, whatever was
                    // written into ret is discarded and never reaches the caller. When it is true,
                    // ret is returned exactly as the lookup produced it, with no trimming, null
                    // check or formatting here, so any further processing of the text is the
                    // caller's job.
                    if (StringTable.Instance.TryGetText(1403834, out ret))
                        return ret;
                    // Fallback when the key is not found. Because the literal matches the property
                    // name, a screen showing QUEST_RAT_PROLOGUE_2_QUESTINFODATA_JOURNALRUMOURTEXT
                    // tells a tester directly which property had no entry. Code comparing against
                    // the result will see this name rather than an empty string.
                    return "QUEST_RAT_PROLOGUE_2_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            /// <summary>
            /// Keys are integer literals, and some exceed int.MaxValue (2147483647), like
            /// 3404368927 here. The compiler types such a literal as uint, so the key parameter of
            /// TryGetText must accept values beyond the int range. When adding an entry, do not
            /// cast a key to int, because values above 2147483647 would change the number that is
            /// passed.
            /// </summary>
            public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_RUMOURTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(3404368927, out ret))
                        return ret;
                    return "QUEST_RAT_PROLOGUE_2_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// Keys have no visible relation to the property name or to declaration order; this
            /// title and the rumour text above use unrelated numbers. A key therefore cannot be
            /// worked out from the name by reading this code; it has to match the number under
            /// which the text sits in the table.
            /// </summary>
            public static string QUEST_RAT_PROLOGUE_2_QUESTINFODATA_TITLE {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1910828690, out ret))
                        return ret;
                    return "QUEST_RAT_PROLOGUE_2_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// From here on, names follow a nested pattern: the quest prefix, QUESTINFODATA, then
            /// ACTIONS with an index and a field name. Each such property is still an independent
            /// lookup. The index in the name is never passed to any code, so a caller that wants
            /// action 0 must name this property directly rather than compute it from a number.
            /// </summary>
            public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1886351226, out ret))
                        return ret;
                    return "QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            /// <summary>
            /// Static properties with only a getter hold no field and run no code until they are
            /// read. Declaring many of them therefore costs nothing at load time; each lookup
            /// happens only when a caller reads that property.
            /// </summary>
            public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2427806327, out ret))
                        return ret;
                    return "QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1608901144, out ret))
                        return ret;
                    return "QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Outcome properties come in JOURNALTEXT and OUTCOMETEXT pairs with separate keys. The
            /// two lookups succeed or fail independently, so one of a pair may show stored text
            /// while the other falls back to its name.
            /// </summary>
            public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(862390091, out ret))
                        return ret;
                    return "QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(43484908, out ret))
                        return ret;
                    return "QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Each read hits StringTable.Instance again. A caller that needs the same text
            /// repeatedly, such as when rebuilding a list often, can keep the returned string in a
            /// local to avoid repeating the lookup. The cost is that the local will not reflect
            /// later changes to the table.
            /// </summary>
            public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ENCOUNTERTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2975719184, out ret))
                        return ret;
                    return "QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(946673611, out ret))
                        return ret;
                    return "QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(935134754, out ret))
                        return ret;
                    return "QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_RUMOURTEXT {
                get {
                    string ret;
                    // 2204666759 is another key above int.MaxValue. It is passed unchanged like
                    // the smaller keys, and the getter shape is identical for both.
                    if (StringTable.Instance.TryGetText(2204666759, out ret))
                        return ret;
                    return "QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_RUMOURTEXT";
                }
            }
            public static string QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_TITLE {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1961078010, out ret))
                        return ret;
                    return "QUEST_RAT_PROLOGUE_AI_1_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// Not every property belongs to a quest's QUESTINFODATA group. This one and the next
            /// two have shorter names but use the same lookup and fallback, so nothing in a getter
            /// depends on how its name is structured.
            /// </summary>
            public static string QUEST_REWARD_FULL_HEAL {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(712081542, out ret))
                        return ret;
                    return "QUEST_REWARD_FULL_HEAL";
                }
            }
            public static string QUEST_REWARD_PALACE_ENTRY {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(587507953, out ret))
                        return ret;
                    return "QUEST_REWARD_PALACE_ENTRY";
                }
            }
            /// <summary>
            /// Worked case: reading QUEST_REWARDS calls TryGetText with 1089412046. If the table
            /// reports a hit with some text T, the property returns T. If it reports a miss, the
            /// caller receives the thirteen-character string QUEST_REWARDS. In neither case does
            /// the getter itself write anything.
            /// </summary>
            public static string QUEST_REWARDS {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1089412046, out ret))
                        return ret;
                    return "QUEST_REWARDS";
                }
            }
            /// <summary>
            /// The QUEST_ROT_2_1 group lists five actions, indices 0 through 4. Only action 0 has
            /// TESTSUCCESSOUTCOME entries here; actions 1 to 4 carry just ACTIONTEXT and the two
            /// DEFAULTOUTCOME fields. Code that walks actions by index should not assume every
            /// field name exists for every index.
            /// </summary>
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(439681860, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(556616257, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    // 4032678370 is near the top of the uint range (4294967295) and is still a
                    // valid literal. The getter does no range check, so the lookup alone decides
                    // whether text comes back.
                    if (StringTable.Instance.TryGetText(4032678370, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2311177237, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1492272054, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1260937381, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2747877794, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1928972611, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2082192902, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(644172035, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(4120234148, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Key values rise and fall with no pattern relative to the action index, so when an
            /// entry is added or moved, its number must be carried over exactly. A wrong key
            /// compiles without complaint and only shows up at run time as the fallback name.
            /// </summary>
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2903448423, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2835433572, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2016528389, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(3724703944, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(731727813, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(4207789926, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// For each ROT group, the encounter, journal encounter, journal rumour, rumour and
            /// title entries follow the actions, each with its own key. The JOURNAL variants are
            /// separate lookups from their plain counterparts, so a hit for RUMOURTEXT says nothing
            /// about whether JOURNALRUMOURTEXT will be found.
            /// </summary>
            public static string QUEST_ROT_2_1_QUESTINFODATA_ENCOUNTERTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2735112730, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(3794971541, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1135877676, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_ROT_2_1_QUESTINFODATA_RUMOURTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2873817809, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_RUMOURTEXT";
                }
            }
            /// <summary>
            /// Like every getter here, this one returns either the looked-up text or the name
            /// literal. Callers need no fallback of their own, unless the lookup itself can return
            /// null together with success.
            /// </summary>
            public static string QUEST_ROT_2_1_QUESTINFODATA_TITLE {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(830924292, out ret))
                        return ret;
                    return "QUEST_ROT_2_1_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// QUEST_ROT_2_2 repeats the shape of QUEST_ROT_2_1 field for field: five actions,
            /// test-success fields only on action 0, then encounter, journal, rumour and title. It
            /// uses its own keys, so copying a block between groups means replacing both the key
            /// and the name literal.
            /// </summary>
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(528929701, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1420672162, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(601766979, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2466676470, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1647771287, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1350185222, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(3611933699, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2793028516, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2171440743, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1508227940, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(689322757, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2992696264, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(3699489477, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2880584294, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action 4 is the highest index declared for QUEST_ROT_2_2. The getters are fixed
            /// members, not looked up by string, so a loop over action indices has to map each
            /// number to a property by hand, for instance with a switch.
            /// </summary>
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(3813951785, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1595783718, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(776878535, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_ENCOUNTERTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2032299419, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_ENCOUNTERTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(3884219382, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1424745005, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_JOURNALRUMOURTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_RUMOURTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(3664621042, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_RUMOURTEXT";
                }
            }
            public static string QUEST_ROT_2_2_QUESTINFODATA_TITLE {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2190729349, out ret))
                        return ret;
                    return "QUEST_ROT_2_2_QUESTINFODATA_TITLE";
                }
            }
            /// <summary>
            /// QUEST_ROT_2_3 starts the same sequence again with action 0 and its test-success
            /// pair. If one key were reused for two properties, both would return the same text,
            /// since each getter passes only its key.
            /// </summary>
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(618177542, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
                }
            }
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2284728067, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1465822884, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2622175703, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1803270520, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1439433063, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
                }
            }
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(181022308, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(3657084421, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Action indices in the names run 0 through 4 and the properties are declared in that
            /// order, but nothing depends on declaration order. Properties can be moved within the
            /// class without changing what they return.
            /// </summary>
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2260688584, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
                }
            }
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(2372283845, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(1553378662, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(3081944105, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
                }
            }
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(268578086, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
                }
            }
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(3744640199, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
                }
            }
            /// <summary>
            /// Same lookup as every other property: it returns the stored text when key 3903199626
            /// is found and the literal QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT otherwise.
            /// As with action 4 of the earlier ROT groups, no DEFAULTOUTCOME or TESTSUCCESSOUTCOME
            /// property for this index is declared in this class body.
            /// </summary>
            public static string QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
                get {
                    string ret;
                    if (StringTable.Instance.TryGetText(3903199626, out ret))
                        return ret;
                    return "QUEST_ROT_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
                }
            }
        }
	}
}
