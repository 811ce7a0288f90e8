/*
 * Defines read-only static string properties whose getters each ask the StringTable singleton for
 * the text stored under one fixed numeric key. If the lookup fails, the getter returns a literal
 * spelled exactly like the property's own name. Every getter follows the same path: it declares an
 * uninitialised local, passes it as an out argument to Instance.TryGetText together with its key,
 * and returns that local if the call reports true. The getters cache and store nothing, so each
 * read goes through Instance again and reflects whatever the table holds at that moment. Callers
 * get the table's text when the key is present and a recognisable identifier when it is not.
 */
namespace RaldeRa.UnityCommon {
   /// <summary>
   /// Responsible for getting the localised version of the string
   /// Uses hashing to find the strings which is locked at 32 bits
   /// </summary>
   public partial class StringTable : MonoBehaviourSingleton<StringTable> {
      #region Types
      /// <summary>
      /// Easy access to translatable strings
      /// </summary>
      public static partial class Strings {
         /// <summary>
         /// Action text for action 1 of the 1_7 group. Trace: if Instance.TryGetText(2506137453,
         /// out value) sets value and returns true, that text is returned. Otherwise the getter
         /// returns the literal QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT, so a missing
         /// entry shows up as this identifier wherever the result is displayed and can be searched
         /// for in code.
         /// </summary>
         public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            get {
               // Left unassigned because an out argument must be definitely assigned by TryGetText
               // before it returns, so the compiler accepts reading value after the call without
               // an initialiser here.
               string value;

               // The literal 2506137453 is larger than int.MaxValue (2147483647), so C# gives it
               // the type uint. TryGetText's key parameter therefore has to accept a uint
               // argument, because there is no implicit conversion from uint to int.
               if (Instance.TryGetText(2506137453, out value)) {
                  // Whatever TryGetText wrote into value is returned unchanged whenever it reports
                  // true. A null or empty entry in the table therefore reaches the caller as null
                  // or empty rather than falling back to the name.
                  return value;
               }
               // Fallback for a false result. The text only matches the property name because both
               // were written the same way, so renaming one leaves the other as it was.
               return "QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Journal text for the default outcome of action 1. It is looked up under key 3707115626
         /// and falls back to its own name when TryGetText reports false.
         /// </summary>
         public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               // Each getter passes a different key, so changing one literal here moves this
               // property to a different table entry without touching any other getter.
               if (Instance.TryGetText(3707115626, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Outcome text for the same default outcome, kept under its own key 2888210443. The
         /// journal and outcome texts of one outcome are therefore separate entries that can be
         /// changed independently.
         /// </summary>
         public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(2888210443, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Encounter text for the 1_7 group. The key 1806651874 fits in int, unlike the one in the
         /// previous getter, but it is written and passed the same way, since the constant converts
         /// implicitly to the key parameter's type.
         /// </summary>
         public static string QUEST_WOLF_1_7_QUESTINFODATA_ENCOUNTERTEXT {
            get {
               string value;

               if (Instance.TryGetText(1806651874, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_7_QUESTINFODATA_ENCOUNTERTEXT";
            }
         }
         /// <summary>
         /// Journal version of the encounter text, looked up under its own key 745204317 rather
         /// than the encounter getter's 1806651874, so the two properties never share a table
         /// entry.
         /// </summary>
         public static string QUEST_WOLF_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            get {
               string value;

               if (Instance.TryGetText(745204317, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            }
         }
         /// <summary>
         /// Journal version of the rumour text, key 3494875636. It pairs with the next getter the
         /// same way the journal encounter text pairs with the encounter text.
         /// </summary>
         public static string QUEST_WOLF_1_7_QUESTINFODATA_JOURNALRUMOURTEXT {
            get {
               string value;

               if (Instance.TryGetText(3494875636, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_7_QUESTINFODATA_JOURNALRUMOURTEXT";
            }
         }
         /// <summary>
         /// Rumour text for the 1_7 group, key 4105740185. Like every getter here, it performs a
         /// fresh lookup on each read.
         /// </summary>
         public static string QUEST_WOLF_1_7_QUESTINFODATA_RUMOURTEXT {
            get {
               string value;

               if (Instance.TryGetText(4105740185, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_7_QUESTINFODATA_RUMOURTEXT";
            }
         }
         /// <summary>
         /// Title of the 1_7 group. Because the getter stores nothing, a caller that needs the
         /// title many times can keep the returned string instead of reading the property again.
         /// </summary>
         public static string QUEST_WOLF_1_7_QUESTINFODATA_TITLE {
            get {
               string value;

               if (Instance.TryGetText(2422238668, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_7_QUESTINFODATA_TITLE";
            }
         }
         /// <summary>
         /// The 1_8 group begins here. Unlike the 1_7 getters above, it includes action 0, and for
         /// that action it has test-success outcome getters next to the default outcome getters.
         /// </summary>
         public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            get {
               string value;

               if (Instance.TryGetText(1774129773, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Default-outcome journal text for action 0 of the 1_8 group, key 2379909994.
         /// </summary>
         public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(2379909994, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Default-outcome outcome text for action 0 of the 1_8 group, key 1561004811. It returns
         /// its own name when the lookup fails.
         /// </summary>
         public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(1561004811, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Test-success journal text for action 0, key 537751998. In this group only action 0 has
         /// test-success getters; action 1 has just its action text and default-outcome texts.
         /// </summary>
         public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(537751998, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Test-success outcome text for action 0, key 4013814111. It is separate from the default
         /// outcome's 1561004811, so each outcome's text is looked up independently.
         /// </summary>
         public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(4013814111, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Action text for action 1 of the 1_8 group, key 2595385294. It is followed by the
         /// default-outcome pair and no test-success getters.
         /// </summary>
         public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            get {
               string value;

               if (Instance.TryGetText(2595385294, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Default-outcome journal text for action 1, key 276204235.
         /// </summary>
         public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(276204235, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Default-outcome outcome text for action 1, key 3752266348.
         /// </summary>
         public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(3752266348, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Encounter text for the 1_8 group. Trace: with an entry under 1103838563, TryGetText
         /// reports true and that text is returned; without one, the literal
         /// QUEST_WOLF_1_8_QUESTINFODATA_ENCOUNTERTEXT is returned.
         /// </summary>
         public static string QUEST_WOLF_1_8_QUESTINFODATA_ENCOUNTERTEXT {
            get {
               string value;

               if (Instance.TryGetText(1103838563, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_8_QUESTINFODATA_ENCOUNTERTEXT";
            }
         }
         /// <summary>
         /// Journal encounter text for the 1_8 group, key 834452158.
         /// </summary>
         public static string QUEST_WOLF_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            get {
               string value;

               if (Instance.TryGetText(834452158, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            }
         }
         /// <summary>
         /// Journal rumour text for the 1_8 group, key 3783742965.
         /// </summary>
         public static string QUEST_WOLF_1_8_QUESTINFODATA_JOURNALRUMOURTEXT {
            get {
               string value;

               if (Instance.TryGetText(3783742965, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_8_QUESTINFODATA_JOURNALRUMOURTEXT";
            }
         }
         /// <summary>
         /// Rumour text for the 1_8 group, key 601576122.
         /// </summary>
         public static string QUEST_WOLF_1_8_QUESTINFODATA_RUMOURTEXT {
            get {
               string value;

               if (Instance.TryGetText(601576122, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_8_QUESTINFODATA_RUMOURTEXT";
            }
         }
         /// <summary>
         /// Title of the 1_8 group, key 3782043725. It follows the same lookup-then-fallback order
         /// as every other getter.
         /// </summary>
         public static string QUEST_WOLF_1_8_QUESTINFODATA_TITLE {
            get {
               string value;

               if (Instance.TryGetText(3782043725, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_8_QUESTINFODATA_TITLE";
            }
         }
         /// <summary>
         /// The 1_9 group has the same layout as 1_8: actions 0 and 1, with test-success getters
         /// only on action 0, followed by the encounter, journal, rumour and title texts.
         /// </summary>
         public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            get {
               string value;

               if (Instance.TryGetText(1863377614, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Default-outcome journal text for action 0 of the 1_9 group, key 3243965899.
         /// </summary>
         public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(3243965899, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Default-outcome outcome text for action 0 of the 1_9 group, key 2425060716.
         /// </summary>
         public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(2425060716, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Test-success journal text for action 0 of the 1_9 group, key 693251231.
         /// </summary>
         public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(693251231, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Test-success outcome text for action 0 of the 1_9 group, key 4169313344. This literal
         /// also exceeds int.MaxValue and is typed as uint.
         /// </summary>
         public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(4169313344, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Action text for action 1 of the 1_9 group, key 2684633135.
         /// </summary>
         public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            get {
               string value;

               if (Instance.TryGetText(2684633135, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Default-outcome journal text for action 1 of the 1_9 group, key 1140260140.
         /// </summary>
         public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(1140260140, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Default-outcome outcome text for action 1 of the 1_9 group, key 321354957.
         /// </summary>
         public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(321354957, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Encounter text for the 1_9 group, key 401025252.
         /// </summary>
         public static string QUEST_WOLF_1_9_QUESTINFODATA_ENCOUNTERTEXT {
            get {
               string value;

               if (Instance.TryGetText(401025252, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_9_QUESTINFODATA_ENCOUNTERTEXT";
            }
         }
         /// <summary>
         /// Journal encounter text for the 1_9 group, key 923699999.
         /// </summary>
         public static string QUEST_WOLF_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            get {
               string value;

               if (Instance.TryGetText(923699999, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            }
         }
         /// <summary>
         /// Journal rumour text for the 1_9 group, key 4072610294.
         /// </summary>
         public static string QUEST_WOLF_1_9_QUESTINFODATA_JOURNALRUMOURTEXT {
            get {
               string value;

               if (Instance.TryGetText(4072610294, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_9_QUESTINFODATA_JOURNALRUMOURTEXT";
            }
         }
         /// <summary>
         /// Rumour text for the 1_9 group, key 1392379355.
         /// </summary>
         public static string QUEST_WOLF_1_9_QUESTINFODATA_RUMOURTEXT {
            get {
               string value;

               if (Instance.TryGetText(1392379355, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_9_QUESTINFODATA_RUMOURTEXT";
            }
         }
         /// <summary>
         /// Title of the 1_9 group, key 846881486. It falls back to
         /// QUEST_WOLF_1_9_QUESTINFODATA_TITLE.
         /// </summary>
         public static string QUEST_WOLF_1_9_QUESTINFODATA_TITLE {
            get {
               string value;

               if (Instance.TryGetText(846881486, out value)) {
                  return value;
               }
               return "QUEST_WOLF_1_9_QUESTINFODATA_TITLE";
            }
         }
         /// <summary>
         /// The 2_1 group has five actions, numbered 0 to 4. Only action 0 has test-success
         /// getters, so action 0 has five getters and actions 1 to 4 have three each: action text,
         /// default journal text and default outcome text.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            get {
               string value;

               if (Instance.TryGetText(3851013223, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Default-outcome journal text for action 0 of the 2_1 group, key 985528676.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(985528676, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Default-outcome outcome text for action 0 of the 2_1 group, key 166623493.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(166623493, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Test-success journal text for action 0 of the 2_1 group, key 1284197560.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(1284197560, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Test-success outcome text for action 0 of the 2_1 group, key 465292377.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(465292377, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Action text for action 1 of the 2_1 group, key 377301448.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            get {
               string value;

               if (Instance.TryGetText(377301448, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Default-outcome journal text for action 1 of the 2_1 group, key 3176790213.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(3176790213, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Default-outcome outcome text for action 1 of the 2_1 group, key 2357885030.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(2357885030, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Action text for action 2 of the 2_1 group, key 1198556969. It has default-outcome
         /// getters only.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
            get {
               string value;

               if (Instance.TryGetText(1198556969, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Default-outcome journal text for action 2 of the 2_1 group, key 1073084454.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(1073084454, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Default-outcome outcome text for action 2 of the 2_1 group, key 254179271.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(254179271, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Action text for action 3 of the 2_1 group, key 2019812490.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
            get {
               string value;

               if (Instance.TryGetText(2019812490, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Default-outcome journal text for action 3 of the 2_1 group, key 3264345991.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(3264345991, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Default-outcome outcome text for action 3 of the 2_1 group, key 2445440808.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(2445440808, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Action text for action 4, the last action of the 2_1 group, key 2841068011.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
            get {
               string value;

               if (Instance.TryGetText(2841068011, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Default-outcome journal text for action 4 of the 2_1 group, key 1160640232.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(1160640232, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Default-outcome outcome text for action 4 of the 2_1 group, key 341735049.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(341735049, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Encounter text for the 2_1 group, key 869047453.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_ENCOUNTERTEXT {
            get {
               string value;

               if (Instance.TryGetText(869047453, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_ENCOUNTERTEXT";
            }
         }
         /// <summary>
         /// Journal encounter text for the 2_1 group, key 2911335608.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT {
            get {
               string value;

               if (Instance.TryGetText(2911335608, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT";
            }
         }
         /// <summary>
         /// Journal rumour text for the 2_1 group, key 2805580335.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_JOURNALRUMOURTEXT {
            get {
               string value;

               if (Instance.TryGetText(2805580335, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_JOURNALRUMOURTEXT";
            }
         }
         /// <summary>
         /// Rumour text for the 2_1 group, key 1552182324.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_RUMOURTEXT {
            get {
               string value;

               if (Instance.TryGetText(1552182324, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_RUMOURTEXT";
            }
         }
         /// <summary>
         /// Title of the 2_1 group, key 1917332871.
         /// </summary>
         public static string QUEST_WOLF_2_1_QUESTINFODATA_TITLE {
            get {
               string value;

               if (Instance.TryGetText(1917332871, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_1_QUESTINFODATA_TITLE";
            }
         }
         /// <summary>
         /// The 2_10 group has the same layout as 2_1: actions 0 to 4, with test-success getters
         /// only on action 0. Its keys differ from every key in the 2_1 group even though the names
         /// differ by a single digit.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
            get {
               string value;

               if (Instance.TryGetText(2668820599, out value)) {
                  return value;
               }
               // A typo here would go unnoticed by the compiler. The fallback would then show a
               // text that matches no property name when the key is missing.
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Default-outcome journal text for action 0 of the 2_10 group, key 2260551028.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(2260551028, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Default-outcome outcome text for action 0 of the 2_10 group, key 1441645845.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(1441645845, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Test-success journal text for action 0 of the 2_10 group, key 3765575880.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(3765575880, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Test-success outcome text for action 0 of the 2_10 group, key 2946670697.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(2946670697, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Action text for action 1 of the 2_10 group, key 3490076120.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
            get {
               string value;

               if (Instance.TryGetText(3490076120, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Default-outcome journal text for action 1 of the 2_10 group, key 156845269.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(156845269, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Default-outcome outcome text for action 1 of the 2_10 group, key 3632907382.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(3632907382, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Action text for action 2 of the 2_10 group. Its key 16364345 is written with fewer
         /// digits than most, but it is passed exactly like the others.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
            get {
               string value;

               if (Instance.TryGetText(16364345, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Default-outcome journal text for action 2 of the 2_10 group, key 2348106806.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(2348106806, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Default-outcome outcome text for action 2 of the 2_10 group, key 1529201623.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(1529201623, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Action text for action 3 of the 2_10 group, key 837619866.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
            get {
               string value;

               if (Instance.TryGetText(837619866, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Default-outcome journal text for action 3 of the 2_10 group, key 244401047.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(244401047, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Default-outcome outcome text for action 3 of the 2_10 group, key 3720463160.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(3720463160, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Action text for action 4 of the 2_10 group, key 1658875387.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
            get {
               string value;

               if (Instance.TryGetText(1658875387, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
            }
         }
         /// <summary>
         /// Default-outcome journal text for action 4 of the 2_10 group, key 2435662584.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
            get {
               string value;

               if (Instance.TryGetText(2435662584, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
            }
         }
         /// <summary>
         /// Default-outcome outcome text for action 4 of the 2_10 group, key 1616757401.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
            get {
               string value;

               if (Instance.TryGetText(1616757401, out value)) {
                  return value;
               }
               return "QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
            }
         }
         /// <summary>
         /// Encounter text for the 2_10 group, key 4025891501. Like every getter here, it gives the
         /// table's text when TryGetText reports true and its own name otherwise.
         /// </summary>
         public static string QUEST_WOLF_2_10_QUESTINFODATA_ENCOUNTERTEXT {
            get {
               string value;

               if (Instance.TryGetText(4025891501, out value)) {
                  return value;
               }
               // Last fallback in this class. It is spelled exactly like the property above so
               // that missing text can be traced back to this getter.
               return "QUEST_WOLF_2_10_QUESTINFODATA_ENCOUNTERTEXT";
            }
         }
      }
      #endregion
   }

}
