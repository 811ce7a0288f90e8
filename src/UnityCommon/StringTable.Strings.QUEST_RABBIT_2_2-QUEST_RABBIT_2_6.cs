/*
 * Exposes quest text for a rabbit quest line as static read-only string properties. Each property
 * asks the StringTable singleton for a text entry by a fixed numeric key. If the lookup reports
 * failure, the property returns its own name as a literal instead. Nothing is cached, so every
 * read calls StringTable.Instance.TryGetText again, and an entry that changes in the table shows
 * up on the next read. The properties share no state apart from the instance that the Instance
 * accessor supplies, and callers may read them in any order.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon {
  public partial class StringTable : MonoBehaviourSingleton<StringTable> {

    #region public
    public static partial class Strings {
      /// <summary>
      /// Every getter in this class follows the same steps: declare s, call TryGetText with a key
      /// literal, then return s on success or the name string on failure. The key literal and the
      /// fallback string are written separately. Renaming a property leaves its key unchanged, and
      /// changing a key leaves the fallback unchanged, so both must be edited together when an
      /// entry is moved or renamed.
      /// </summary>
      public static string QUEST_RABBIT_2_2_QUESTINFODATA_JOURNALRUMOURTEXT {
        get {
          // s needs no initializer, because C# requires TryGetText to assign an out argument
          // before it returns. s is read only on the branch where the call returned true.
          string s;
          // The literal 2614332012 is above int.MaxValue (2147483647), so C# types it as uint. The
          // key parameter of TryGetText must therefore accept uint values. On success the getter
          // returns s without inspecting its content.
          if (StringTable.Instance.TryGetText (2614332012, out s)) {
            return s;
          }
          // On a failed lookup the caller receives this literal, which matches the property name.
          // For example, if key 2614332012 has no entry, the result is the string
          // QUEST_RABBIT_2_2_QUESTINFODATA_JOURNALRUMOURTEXT. This failure path never yields null.
          return "QUEST_RABBIT_2_2_QUESTINFODATA_JOURNALRUMOURTEXT";
        }
      }
      
      /// <summary>
      /// RUMOURTEXT and JOURNALRUMOURTEXT use different keys (2898767633 here, 2614332012 above),
      /// so the table can hold different text for each.
      /// </summary>
      public static string QUEST_RABBIT_2_2_QUESTINFODATA_RUMOURTEXT {
        get {
          string s;
          // A key that is found returns the table's text straight away and skips the name fallback
          // below.
          if (StringTable.Instance.TryGetText (2898767633, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_2_QUESTINFODATA_RUMOURTEXT";
        }
      }
      
      /// <summary>
      /// The title of step 2_2 is looked up under 3304190532. A missing title reads as
      /// QUEST_RABBIT_2_2_QUESTINFODATA_TITLE wherever it is displayed.
      /// </summary>
      public static string QUEST_RABBIT_2_2_QUESTINFODATA_TITLE {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3304190532, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_2_QUESTINFODATA_TITLE";
        }
      }
      
      /// <summary>
      /// From here on, each step's properties follow the same naming order: the ACTIONS entries by
      /// index, then ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE.
      /// This is plain alphabetical order of the names, and it has no effect at runtime.
      /// </summary>
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (2996951013, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
        }
      }
      
      /// <summary>
      /// Each action index has a DEFAULTOUTCOME pair, JOURNALTEXT and OUTCOMETEXT, under two
      /// separate keys (3687399650 and 2868494467 for action 0). Either one can be found while the
      /// other falls back.
      /// </summary>
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3687399650, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (2868494467, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      /// <summary>
      /// In this class, only action 0 of a step carries TESTSUCCESSOUTCOME texts. Actions 1 to 4
      /// have only ACTIONTEXT and the DEFAULTOUTCOME pair.
      /// </summary>
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (2294948662, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
        get {
          string s;
          // 1476043479 fits in int. A constant within range converts implicitly to the parameter
          // type, so small and large keys compile in the same call shape.
          if (StringTable.Instance.TryGetText (1476043479, out s)) {
            return s;
          }
          // The fallback names the exact entry that failed, here action 0's test-success outcome
          // text for step 2_3. This lets a missing entry be traced back to its property.
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
        }
      }
      
      /// <summary>
      /// Action 1 of step 2_3 starts here. Its three properties follow the same
      /// lookup-then-fallback pattern, with keys 3818206534, 1583693891 and 764788708.
      /// </summary>
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3818206534, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1583693891, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          // If key 764788708 is absent, the caller gets
          // QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT rather than an
          // exception or null.
          if (StringTable.Instance.TryGetText (764788708, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      /// <summary>
      /// Action 2 of step 2_3. Its key 344494759 is close in value to 344044037, which belongs to
      /// step 2_4's action 2 journal text. When editing, copy keys digit by digit, because a slip
      /// could silently point a property at another entry.
      /// </summary>
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (344494759, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3774955428, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (2956050245, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      /// <summary>
      /// Action 3 of step 2_3 uses keys 1165750280, 1671249669 and 852344486. None of these is
      /// shared with the neighbouring properties.
      /// </summary>
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1165750280, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1671249669, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (852344486, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      /// <summary>
      /// Action 4 is the highest action index for step 2_3 in this class. Its ACTIONTEXT key is
      /// 1987005801.
      /// </summary>
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1987005801, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3862511206, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3043606023, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      /// <summary>
      /// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT are separate entries (1005959643 and 2057273398). A
      /// caller showing both issues two independent lookups.
      /// </summary>
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_ENCOUNTERTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1005959643, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_ENCOUNTERTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (2057273398, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT";
        }
      }
      
      /// <summary>
      /// The rumour pair for step 2_3 comes after the encounter pair only because of name ordering.
      /// Each property stands alone, so they can be read in any order.
      /// </summary>
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_JOURNALRUMOURTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (2903199341, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_JOURNALRUMOURTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_RUMOURTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3689570866, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_RUMOURTEXT";
        }
      }
      
      /// <summary>
      /// Key 369028293 is a small value that fits int. On a miss, the fallback
      /// QUEST_RABBIT_2_3_QUESTINFODATA_TITLE is returned exactly as written.
      /// </summary>
      public static string QUEST_RABBIT_2_3_QUESTINFODATA_TITLE {
        get {
          string s;
          if (StringTable.Instance.TryGetText (369028293, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_3_QUESTINFODATA_TITLE";
        }
      }
      
      /// <summary>
      /// Step 2_4 repeats step 2_3's layout with different keys. For example, ACTIONS_0_ACTIONTEXT
      /// is 2996951013 in step 2_3 and 3086198854 here, so a getter copied between steps needs both
      /// its key and its literal changed.
      /// </summary>
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3086198854, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          // Key 256488259 is the smallest key in this step's block. The getter treats it the same
          // as any other key.
          if (StringTable.Instance.TryGetText (256488259, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3732550372, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      /// <summary>
      /// This is step 2_4's test-success journal text for action 0, under key 2450447895. If it is
      /// absent, the getter falls back to the name independently of the matching OUTCOMETEXT below.
      /// </summary>
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (2450447895, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1631542712, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3907454375, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (2447749796, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1628844613, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
        get {
          string s;
          // Action 2 of step 2_4 is looked up under 433742600, which is unrelated to step 2_3's
          // action 2 key (344494759).
          if (StringTable.Instance.TryGetText (433742600, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (344044037, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3820106150, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1254998121, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (2535305574, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1716400391, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
        get {
          string s;
          // Key 2076253642 is just below int.MaxValue, while the journal text key that follows
          // (431599815) is much smaller. Both go through the same TryGetText call.
          if (StringTable.Instance.TryGetText (2076253642, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (431599815, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3907661928, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      /// <summary>
      /// The encounter text for step 2_4 uses 303146332, and the journal version uses 2146521239. A
      /// miss on either falls back to that property's own name.
      /// </summary>
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_ENCOUNTERTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (303146332, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_ENCOUNTERTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (2146521239, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_JOURNALRUMOURTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3192066670, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_JOURNALRUMOURTEXT";
        }
      }
      
      /// <summary>
      /// RUMOURTEXT for step 2_4 uses 185406803, and JOURNALRUMOURTEXT uses 3192066670. A present
      /// journal entry says nothing about whether this one exists.
      /// </summary>
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_RUMOURTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (185406803, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_RUMOURTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_4_QUESTINFODATA_TITLE {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1728833350, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_4_QUESTINFODATA_TITLE";
        }
      }
      
      /// <summary>
      /// Step 2_5 uses the same layout again: actions 0 to 4, then the encounter, rumour and title
      /// entries. Action 0 once more adds the TESTSUCCESSOUTCOME pair.
      /// </summary>
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3175446695, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1120544164, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (301638981, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
        get {
          string s;
          // Key 2605947128 is above int.MaxValue, like the test-success journal keys of the
          // earlier steps (2294948662 and 2450447895).
          if (StringTable.Instance.TryGetText (2605947128, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1787041945, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3996702216, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3311805701, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (2492900518, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
        get {
          string s;
          // Action 2 of step 2_5 uses key 522990441. On failure the getter returns the literal
          // below unchanged.
          if (StringTable.Instance.TryGetText (522990441, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1208099942, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (389194759, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1344245962, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3399361479, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (2580456296, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
        get {
          string s;
          // 2165501483 is only slightly above int.MaxValue, so it is still typed uint, unlike the
          // nearby 1295655720.
          if (StringTable.Instance.TryGetText (2165501483, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1295655720, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (476750537, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_ENCOUNTERTEXT {
        get {
          string s;
          // The encounter text for step 2_5 uses key 3895300317. A caller that compares the result
          // against the name string can tell that the entry was missing.
          if (StringTable.Instance.TryGetText (3895300317, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_ENCOUNTERTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_JOURNALENCOUNTERTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (2235769080, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_JOURNALENCOUNTERTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_JOURNALRUMOURTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3480933999, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_JOURNALRUMOURTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_RUMOURTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (976210036, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_RUMOURTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_5_QUESTINFODATA_TITLE {
        get {
          string s;
          // The title of step 2_5 is looked up under 3088638407 and falls back to
          // QUEST_RABBIT_2_5_QUESTINFODATA_TITLE.
          if (StringTable.Instance.TryGetText (3088638407, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_5_QUESTINFODATA_TITLE";
        }
      }
      
      /// <summary>
      /// In this class, step 2_6 has only action 0's action text, its default-outcome pair and its
      /// test-success journal text, with keys 3264694536, 1984600069, 1165694886 and 2761446361.
      /// </summary>
      public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (3264694536, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1984600069, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      
      public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (1165694886, out s)) {
            return s;
          }
          return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      
      /// <summary>
      /// Like every getter above, this one performs a fresh lookup on each read. Callers that read
      /// it repeatedly in a loop pay for one TryGetText call per read.
      /// </summary>
      public static string QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
        get {
          string s;
          if (StringTable.Instance.TryGetText (2761446361, out s)) {
            return s;
          }
          // A missing key 2761446361 yields
          // QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT as the
          // displayed text.
          return "QUEST_RABBIT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
        }
      }
    }
    #endregion
  }
}
