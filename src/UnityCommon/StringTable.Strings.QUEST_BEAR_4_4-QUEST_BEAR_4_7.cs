/*
 * Exposes localized quest texts as static read-only string properties on the nested Strings class
 * of StringTable, one property per text entry. Every getter takes the same path: it asks the
 * StringTable singleton's TryGetText for a fixed unsigned numeric key. When that call reports
 * success, the getter returns the text delivered through the out parameter. When it reports
 * failure, the getter returns a literal equal to its own property name, so callers receive a
 * visible identifier instead of a missing value. Nothing is cached or shared between getters apart
 * from the singleton, so each read repeats the lookup and reflects whatever the table answers at
 * that moment.
 */
namespace RaldeRa.UnityCommon
{
  using UnityEngine;
  using UnityEngine.UI;

  public partial class StringTable : MonoBehaviourSingleton<StringTable>
  {
    public static partial class Strings
    {
      /// <summary>
      /// Quest 4_4 entries here begin at action index 3. Properties follow ordinal name order,
      /// which puts the action entries before the encounter, journal, rumour and title texts.
      /// </summary>
      public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
      {
        // Each read goes through StringTable.Instance, so this getter depends on the singleton
        // being reachable whenever it is read. Any exception raised by that access or by
        // TryGetText propagates to the caller, because nothing here catches it.
        get
        {
          // Left unassigned on purpose: the out argument obliges TryGetText to assign it before
          // returning, and it is only read on the success branch.
          string value;
          // The numeric key and the fallback literal are independent. Renaming this property does
          // not change which entry is looked up, and changing the key does not change the
          // fallback. Example: if key 1265618129 is not found, the result is
          // "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT".
          return StringTable.Instance.TryGetText(1265618129u, out value) ? value : "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
        }
      }
      /// <summary>
      /// Journal counterpart of action 3's default outcome text. It uses its own key rather than
      /// one derived from the outcome entry below.
      /// </summary>
      public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          // On success, the text stored for 2061209038 is returned exactly as TryGetText produced
          // it. The getter does no formatting, trimming or substitution of its own.
          return StringTable.Instance.TryGetText(2061209038u, out value) ? value : "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          // The choice depends only on TryGetText's boolean result, not on the content of value. A
          // found entry whose text is empty is still returned as an empty string, which keeps it
          // distinguishable from a missing entry, because a missing entry yields the name.
          return StringTable.Instance.TryGetText(1242303855u, out value) ? value : "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      /// <summary>
      /// Action 4 of quest 4_4 repeats action 3's trio of action, journal and outcome texts, each
      /// with a separate key.
      /// </summary>
      public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(2086873650u, out value) ? value : "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          // The u suffix types the literal as uint to match the key parameter. A value like
          // 4252470575 exceeds int.MaxValue (2147483647), so it would not compile as a plain int
          // literal.
          return StringTable.Instance.TryGetText(4252470575u, out value) ? value : "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          // The fallback is a compile-time string constant, so the failure path returns an
          // interned literal and builds no new string.
          return StringTable.Instance.TryGetText(3433565392u, out value) ? value : "QUEST_BEAR_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      /// <summary>
      /// Encounter, journal encounter, journal rumour, rumour and title texts close the quest 4_4
      /// block. The same five closing properties end every quest block that follows.
      /// </summary>
      public static string QUEST_BEAR_4_4_QUESTINFODATA_ENCOUNTERTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(3594933956u, out value) ? value : "QUEST_BEAR_4_4_QUESTINFODATA_ENCOUNTERTEXT";
        }
      }
      public static string QUEST_BEAR_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT
      {
        get
        {
          string value;
          // Keys do not track the name order: 2157141247 here is followed by 113391574 in the next
          // getter. A key therefore cannot be inferred from its neighbours and must be taken as
          // written.
          return StringTable.Instance.TryGetText(2157141247u, out value) ? value : "QUEST_BEAR_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT";
        }
      }
      public static string QUEST_BEAR_4_4_QUESTINFODATA_JOURNALRUMOURTEXT
      {
        get
        {
          string value;
          // Small keys such as 113391574 are handled the same as large ones. Only equality with
          // the table's key matters to this getter.
          return StringTable.Instance.TryGetText(113391574u, out value) ? value : "QUEST_BEAR_4_4_QUESTINFODATA_JOURNALRUMOURTEXT";
        }
      }
      public static string QUEST_BEAR_4_4_QUESTINFODATA_RUMOURTEXT
      {
        get
        {
          string value;
          // The string returned on failure is the property name itself, so a missing rumour entry
          // surfaces as "QUEST_BEAR_4_4_QUESTINFODATA_RUMOURTEXT" rather than null.
          return StringTable.Instance.TryGetText(4137222075u, out value) ? value : "QUEST_BEAR_4_4_QUESTINFODATA_RUMOURTEXT";
        }
      }
      public static string QUEST_BEAR_4_4_QUESTINFODATA_TITLE
      {
        get
        {
          string value;
          // Trace: reading the title calls TryGetText(2264510638u, out value). A true result
          // returns value. A false result returns "QUEST_BEAR_4_4_QUESTINFODATA_TITLE".
          return StringTable.Instance.TryGetText(2264510638u, out value) ? value : "QUEST_BEAR_4_4_QUESTINFODATA_TITLE";
        }
      }
      /// <summary>
      /// Quest 4_5 starts at action 0. Within this block, that action alone carries a second
      /// outcome pair, TESTSUCCESSOUTCOME, alongside its default outcome.
      /// </summary>
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(3186066703u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          // The default outcome's journal text is looked up under 646447628. The matching outcome
          // text below has an unrelated key, so the two can be present or absent independently.
          return StringTable.Instance.TryGetText(646447628u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(4122509741u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      /// <summary>
      /// Test-success journal text for action 0. No getter here decides whether the default or the
      /// test-success outcome applies; each pair is simply looked up on request.
      /// </summary>
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          // Because the lookup key 2851694944 differs from the default journal key 646447628,
          // supplying only one of the two entries leaves the other falling back to its own name.
          return StringTable.Instance.TryGetText(2851694944u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          // Each call declares a fresh local for the out value, so concurrent or reentrant reads
          // of this property never share the buffer.
          return StringTable.Instance.TryGetText(2032789761u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
        }
      }
      /// <summary>
      /// Actions 1 to 3 of quest 4_5 have only the default outcome pair, with no test-success
      /// texts.
      /// </summary>
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
      {
        get
        {
          string value;
          // A property with only a get accessor is read-only: assigning to it fails at compile
          // time, so text changes must go through the table, not through this class.
          return StringTable.Instance.TryGetText(4007322224u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(2837709165u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(2018803982u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
      {
        get
        {
          string value;
          // The result is computed on every read rather than stored. Repeated access in a loop
          // repeats the TryGetText call each time.
          return StringTable.Instance.TryGetText(533610449u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(734003406u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(4210065519u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
      {
        get
        {
          string value;
          // TryGetText is evaluated first, and value is read only afterwards, when the condition
          // is true. Reading value before the call would be a definite-assignment error.
          return StringTable.Instance.TryGetText(1354865970u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(2925264943u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(2106359760u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_ENCOUNTERTEXT
      {
        get
        {
          string value;
          // The encounter text for quest 4_5 uses key 2892120645. On a miss it degrades to its
          // name, like every other getter here.
          return StringTable.Instance.TryGetText(2892120645u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_ENCOUNTERTEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(2246389088u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_JOURNALRUMOURTEXT
      {
        get
        {
          string value;
          // The journal rumour text is looked up independently of the rumour text below (key
          // 633058012), so the two can resolve differently.
          return StringTable.Instance.TryGetText(402258903u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_JOURNALRUMOURTEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_RUMOURTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(633058012u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_RUMOURTEXT";
        }
      }
      public static string QUEST_BEAR_4_5_QUESTINFODATA_TITLE
      {
        get
        {
          string value;
          // Trace: TryGetText(3624315695u, out value) returning false yields
          // "QUEST_BEAR_4_5_QUESTINFODATA_TITLE". Returning true yields the table's title text.
          return StringTable.Instance.TryGetText(3624315695u, out value) ? value : "QUEST_BEAR_4_5_QUESTINFODATA_TITLE";
        }
      }
      /// <summary>
      /// Quest 4_6 runs actions 0 through 4. The test-success pair again appears on action 0 only,
      /// followed by the five closing texts.
      /// </summary>
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(3275314544u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          // Being static members of a static nested class, these getters need no Strings instance.
          // Callers reach them as StringTable.Strings plus the property name.
          return StringTable.Instance.TryGetText(1510503533u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(691598350u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          // The test-success journal text for quest 4_6 has key 3007194177. Its outcome text below
          // uses 2188288994.
          return StringTable.Instance.TryGetText(3007194177u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(2188288994u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
      {
        get
        {
          string value;
          // Action 1 of quest 4_6 begins the run of actions that carry only default outcomes.
          return StringTable.Instance.TryGetText(4096570065u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(3701765070u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(2882859887u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
      {
        get
        {
          string value;
          // Key 622858290 is used only by this getter. The fallback literal names action 2
          // explicitly, so a missing entry identifies both the quest and the action index.
          return StringTable.Instance.TryGetText(622858290u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(1598059311u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(779154128u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
      {
        get
        {
          string value;
          // Action 3's action text falls back the same way. Nothing here validates that the
          // returned text is non-empty.
          return StringTable.Instance.TryGetText(1444113811u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(3789320848u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(2970415665u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
      {
        get
        {
          string value;
          // Action 4 is the highest action index in quest 4_6. Its three texts use keys
          // 2265369332, 1685615089 and 866709906.
          return StringTable.Instance.TryGetText(2265369332u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(1685615089u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(866709906u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_ENCOUNTERTEXT
      {
        get
        {
          string value;
          // Encounter text lookup for quest 4_6. A false result from TryGetText returns the
          // property name literal.
          return StringTable.Instance.TryGetText(2189307334u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_ENCOUNTERTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(2335636929u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_JOURNALRUMOURTEXT
      {
        get
        {
          string value;
          // The journal rumour key 691126232 and the title key 689153456 below are close in value
          // but unrelated; each selects its own entry.
          return StringTable.Instance.TryGetText(691126232u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_JOURNALRUMOURTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_RUMOURTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(1423861245u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_RUMOURTEXT";
        }
      }
      public static string QUEST_BEAR_4_6_QUESTINFODATA_TITLE
      {
        get
        {
          string value;
          // Trace: TryGetText(689153456u, out value) failing returns
          // "QUEST_BEAR_4_6_QUESTINFODATA_TITLE". Otherwise value is returned unchanged.
          return StringTable.Instance.TryGetText(689153456u, out value) ? value : "QUEST_BEAR_4_6_QUESTINFODATA_TITLE";
        }
      }
      /// <summary>
      /// Quest 4_7 mirrors the layout of 4_6: actions 0 to 4, test-success texts on action 0 only,
      /// then the five closing texts.
      /// </summary>
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(3364562385u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(2374559438u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          // The default outcome text for action 0 uses key 1555654255. The getter returns the
          // stored text as is when it is found.
          return StringTable.Instance.TryGetText(1555654255u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(3162693410u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          // The test-success outcome text for quest 4_7 uses key 2343788227. Its journal sibling
          // above uses 3162693410.
          return StringTable.Instance.TryGetText(2343788227u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(4185817906u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          // Key 270853679 is below most others here; as with every key, only an exact match in the
          // table counts as found.
          return StringTable.Instance.TryGetText(270853679u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(3746915792u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(712106131u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          // Journal text for action 2's default outcome. A miss returns the property name, which
          // includes the action index for easy identification.
          return StringTable.Instance.TryGetText(2462115216u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(1643210033u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(1533361652u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          // Action 3 of quest 4_7 follows the same key-then-fallback pattern, with key 358409457.
          return StringTable.Instance.TryGetText(358409457u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(3834471570u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(2354617173u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
      {
        get
        {
          string value;
          // Action 4 journal text. Like every getter here, it has no caching, so changes in the
          // table's answer are seen on the next read.
          return StringTable.Instance.TryGetText(2549670994u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(1730765811u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_ENCOUNTERTEXT
      {
        get
        {
          string value;
          // The encounter text for quest 4_7 resolves under 1486494023. A false result returns the
          // literal identifier.
          return StringTable.Instance.TryGetText(1486494023u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_ENCOUNTERTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(2424884770u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_JOURNALRUMOURTEXT
      {
        get
        {
          string value;
          return StringTable.Instance.TryGetText(979993561u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_JOURNALRUMOURTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_RUMOURTEXT
      {
        get
        {
          string value;
          // The rumour text lookup with key 2214664478 behaves independently of the journal rumour
          // entry above.
          return StringTable.Instance.TryGetText(2214664478u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_RUMOURTEXT";
        }
      }
      public static string QUEST_BEAR_4_7_QUESTINFODATA_TITLE
      {
        get
        {
          string value;
          // Trace: TryGetText(2048958513u, out value) true returns value; false returns
          // "QUEST_BEAR_4_7_QUESTINFODATA_TITLE". This is the last property in the Strings group.
          return StringTable.Instance.TryGetText(2048958513u, out value) ? value : "QUEST_BEAR_4_7_QUESTINFODATA_TITLE";
        }
      }
    }
  }
}
