/*
 * Maps fixed numeric keys to display text for declaration, dice, dice symbol, quest encounter,
 * follower card and game guide strings, with one read-only static property per entry nested in
 * StringTable.Strings. Every getter follows the same path: it asks Instance.TryGetText for the
 * text stored under its key and, when that call reports failure, returns a literal spelled exactly
 * like the property's own name. Nothing is stored between reads, so each access repeats the lookup
 * against whatever Instance holds at that moment. The getters share no state with each other; the
 * only thing each one depends on is Instance at the time it is read.
 */
namespace RaldeRa.UnityCommon
{
  using UnityEngine;
  using UnityEngine.UI;

  /// <summary>
  /// MonoBehaviourSingleton to convert string id to string.
  /// </summary>
  public partial class StringTable : MonoBehaviourSingleton<StringTable>
  {
    public static partial class Strings
    {
      /// <summary>
      /// 宣言ID:27
      /// </summary>
      public static string DECL_0027_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        // For key 135415895: when TryGetText returns true, whatever it wrote into text is handed
        // back; when it returns false, the caller gets the string
        // DECL_0027_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID. An absent entry therefore shows up
        // on screen as its own identifier rather than as empty text.
        get
        {
          // No initial value is needed here: as an out argument, text must be assigned by
          // TryGetText before control returns, so it is definitely assigned when the true branch
          // reads it.
          string text;
          // Only the boolean result picks the branch and text itself is never inspected. A
          // successful lookup that yields an empty or null string is returned as is, not replaced
          // by the fallback name.
          if (Instance.TryGetText(135415895, out text))
          {
            return text;
          }
          // This fallback literal and the property name are separate tokens that happen to match.
          // Renaming one without the other makes a missing entry display a name that no longer
          // matches any member, which makes the gap harder to trace.
          return "DECL_0027_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:28
      /// </summary>
      public static string DECL_0028_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        // Key 4281657808 is larger than int.MaxValue (2147483647), so C# types this literal as
        // uint. The key parameter of TryGetText therefore has to accept uint values, and narrowing
        // it to int would stop this line from compiling.
        get
        {
          string text;
          // The result of this getter depends on nothing but this one literal key, so copying a
          // getter for a new entry without changing the key would silently return another entry's
          // text.
          if (Instance.TryGetText(4281657808, out text))
          {
            return text;
          }
          return "DECL_0028_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:28
      /// </summary>
      public static string DECL_0028_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        // Its summary carries the same declaration number, 28, as the property above, but it reads
        // a different key, 3391865240. The action text and the declaration message of one
        // declaration are therefore looked up as two independent entries, and either can be
        // missing while the other is found.
        get
        {
          string text;
          // Like 4281657808, the key 3391865240 exceeds the int range. Smaller keys such as
          // 135415895 are int literals, and they pass implicitly to the wider parameter type
          // because they are non-negative constants that fit it.
          if (Instance.TryGetText(3391865240, out text))
          {
            return text;
          }
          return "DECL_0028_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:29
      /// </summary>
      public static string DECL_0029_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        // Declaration 29 follows the same two-entry pattern: 1030599185 for its action text here
        // and 2353347289 for its message below, each falling back to its own name.
        get
        {
          string text;
          if (Instance.TryGetText(1030599185, out text))
          {
            return text;
          }
          return "DECL_0029_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:29
      /// </summary>
      public static string DECL_0029_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          // Each read reaches Instance afresh. A caller that keeps the returned string holds the
          // text from that moment, while reading the property again picks up whatever TryGetText
          // returns then.
          if (Instance.TryGetText(2353347289, out text))
          {
            return text;
          }
          return "DECL_0029_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:30
      /// </summary>
      public static string DECL_0030_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        // The property is static and has no setter, so callers read
        // StringTable.Strings.DECL_0030_KINGSDECLARATIONDATA_ACTIONTEXTID without creating
        // anything and cannot point it elsewhere. The key 314603561 is fixed at compile time.
        get
        {
          string text;
          if (Instance.TryGetText(314603561, out text))
          {
            return text;
          }
          return "DECL_0030_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:30
      /// </summary>
      public static string DECL_0030_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          // 3198720241 is another key above int.MaxValue. Such keys are mixed freely with smaller
          // ones in this class, so the uint-compatible parameter is needed throughout and not just
          // for a few entries.
          if (Instance.TryGetText(3198720241, out text))
          {
            return text;
          }
          return "DECL_0030_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:31
      /// </summary>
      public static string DECL_0031_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        // Declarations 31 through 44 repeat the same logic with no variation; only the key literal
        // and the fallback literal change. Changing the lookup behaviour therefore means editing
        // every getter in turn.
        get
        {
          string text;
          if (Instance.TryGetText(1358512234, out text))
          {
            return text;
          }
          return "DECL_0031_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:31
      /// </summary>
      public static string DECL_0031_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          // Worked case for declaration 31's message: TryGetText(2160202290) returning false sends
          // back DECL_0031_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID, and returning true sends
          // back the stored text unchanged.
          if (Instance.TryGetText(2160202290, out text))
          {
            return text;
          }
          return "DECL_0031_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:32
      /// </summary>
      public static string DECL_0032_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        get
        {
          string text;
          // The return value of TryGetText is consumed directly by the if. No exception handling
          // surrounds the call, so anything thrown inside the lookup reaches the code that read
          // the property.
          if (Instance.TryGetText(2402420907, out text))
          {
            return text;
          }
          return "DECL_0032_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:32
      /// </summary>
      public static string DECL_0032_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          // Key 1121684339 belongs only to declaration 32's message. The action text above uses
          // 2402420907, so the pairing of summary number and key is per property, not per
          // declaration.
          if (Instance.TryGetText(1121684339, out text))
          {
            return text;
          }
          return "DECL_0032_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:33
      /// </summary>
      public static string DECL_0033_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        get
        {
          string text;
          // Example: if the table holds an entry for 3446329580, UI code showing declaration 33's
          // action receives that entry; otherwise it receives the literal
          // DECL_0033_KINGSDECLARATIONDATA_ACTIONTEXTID.
          if (Instance.TryGetText(3446329580, out text))
          {
            return text;
          }
          return "DECL_0033_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:33
      /// </summary>
      public static string DECL_0033_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          if (Instance.TryGetText(83166388, out text))
          {
            return text;
          }
          return "DECL_0033_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:34
      /// </summary>
      public static string DECL_0034_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        get
        {
          string text;
          // The names embed a zero-padded four-digit declaration number, here 0034, while the
          // summaries give the same number unpadded as 34. Both the name and the fallback literal
          // use the padded form.
          if (Instance.TryGetText(195270957, out text))
          {
            return text;
          }
          return "DECL_0034_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:34
      /// </summary>
      public static string DECL_0034_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          if (Instance.TryGetText(3339615733, out text))
          {
            return text;
          }
          return "DECL_0034_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:35
      /// </summary>
      public static string DECL_0035_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        get
        {
          string text;
          // The getter has no side effects of its own: it declares a local, calls TryGetText once
          // and returns one of two values. Reading it repeatedly, for example every frame, repeats
          // the lookup each time.
          if (Instance.TryGetText(1239179630, out text))
          {
            return text;
          }
          return "DECL_0035_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:35
      /// </summary>
      public static string DECL_0035_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          if (Instance.TryGetText(2301097782, out text))
          {
            return text;
          }
          return "DECL_0035_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:36
      /// </summary>
      public static string DECL_0036_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        get
        {
          string text;
          // Declaration 36's action text uses key 2283088303, another value above the int range,
          // which is handled the same way as the smaller keys.
          if (Instance.TryGetText(2283088303, out text))
          {
            return text;
          }
          return "DECL_0036_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:36
      /// </summary>
      public static string DECL_0036_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          if (Instance.TryGetText(1262579831, out text))
          {
            return text;
          }
          return "DECL_0036_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:37
      /// </summary>
      public static string DECL_0037_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        get
        {
          string text;
          if (Instance.TryGetText(3326996976, out text))
          {
            return text;
          }
          return "DECL_0037_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:37
      /// </summary>
      public static string DECL_0037_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          // A false result and a missing Instance entry are indistinguishable to callers except
          // through the returned string. Comparing the result with
          // DECL_0037_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID is the only way this getter
          // exposes that the lookup failed.
          if (Instance.TryGetText(224061880, out text))
          {
            return text;
          }
          return "DECL_0037_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:38
      /// </summary>
      public static string DECL_0038_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        get
        {
          string text;
          // Key 75938353 is one of the smaller literals and is typed int. It still reaches
          // TryGetText as a non-negative value, as with every key in this class.
          if (Instance.TryGetText(75938353, out text))
          {
            return text;
          }
          return "DECL_0038_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:38
      /// </summary>
      public static string DECL_0038_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          if (Instance.TryGetText(3480511225, out text))
          {
            return text;
          }
          return "DECL_0038_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:39
      /// </summary>
      public static string DECL_0039_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        get
        {
          string text;
          if (Instance.TryGetText(1119847026, out text))
          {
            return text;
          }
          return "DECL_0039_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:39
      /// </summary>
      public static string DECL_0039_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          // Declaration 39's message falls back to
          // DECL_0039_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID whenever key 2441993274 is not
          // found.
          if (Instance.TryGetText(2441993274, out text))
          {
            return text;
          }
          return "DECL_0039_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:40
      /// </summary>
      public static string DECL_0040_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        get
        {
          string text;
          if (Instance.TryGetText(403851402, out text))
          {
            return text;
          }
          return "DECL_0040_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:40
      /// </summary>
      public static string DECL_0040_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          // Keys are unrelated to the declaration order. 403851402 and 3287366226 both belong to
          // declaration 40, so nothing here can be computed from the number in a name; each
          // literal has to be copied exactly.
          if (Instance.TryGetText(3287366226, out text))
          {
            return text;
          }
          return "DECL_0040_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:41
      /// </summary>
      public static string DECL_0041_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        get
        {
          string text;
          if (Instance.TryGetText(1447760075, out text))
          {
            return text;
          }
          return "DECL_0041_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:41
      /// </summary>
      public static string DECL_0041_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          if (Instance.TryGetText(2248848275, out text))
          {
            return text;
          }
          return "DECL_0041_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:42
      /// </summary>
      public static string DECL_0042_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        get
        {
          string text;
          // For declaration 42, action text comes from 2491668748 and the message from 1210330324,
          // which is read just below. A missing message leaves the action text unaffected.
          if (Instance.TryGetText(2491668748, out text))
          {
            return text;
          }
          return "DECL_0042_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:42
      /// </summary>
      public static string DECL_0042_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          if (Instance.TryGetText(1210330324, out text))
          {
            return text;
          }
          return "DECL_0042_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:43
      /// </summary>
      public static string DECL_0043_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        get
        {
          string text;
          if (Instance.TryGetText(3535577421, out text))
          {
            return text;
          }
          return "DECL_0043_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:43
      /// </summary>
      public static string DECL_0043_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          // Declaration 43's message uses key 171812373. On failure the caller sees
          // DECL_0043_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID.
          if (Instance.TryGetText(171812373, out text))
          {
            return text;
          }
          return "DECL_0043_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// 宣言ID:44
      /// </summary>
      public static string DECL_0044_KINGSDECLARATIONDATA_ACTIONTEXTID
      {
        get
        {
          string text;
          if (Instance.TryGetText(284518798, out text))
          {
            return text;
          }
          return "DECL_0044_KINGSDECLARATIONDATA_ACTIONTEXTID";
        }
      }

      /// <summary>
      /// 宣言ID:44
      /// </summary>
      public static string DECL_0044_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID
      {
        get
        {
          string text;
          // This is the last of the declaration entries, the message for declaration 44. The dice
          // names that follow use the same lookup with a different naming scheme.
          if (Instance.TryGetText(3428261718, out text))
          {
            return text;
          }
          return "DECL_0044_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID";
        }
      }

      /// <summary>
      /// ダイスの名前（バンディットクラン）
      /// </summary>
      public static string DICE_BANDITCLAN_NAME
      {
        // Dice names use the same fallback rule. If 1366317705 has no entry, the text
        // DICE_BANDITCLAN_NAME is shown, which keeps a missing clan name visibly different from
        // the dice names around it.
        get
        {
          string text;
          if (Instance.TryGetText(1366317705, out text))
          {
            return text;
          }
          return "DICE_BANDITCLAN_NAME";
        }
      }

      /// <summary>
      /// ダイスの名前（ベアークラン）
      /// </summary>
      public static string DICE_BEARCLAN_NAME
      {
        get
        {
          string text;
          if (Instance.TryGetText(1713990065, out text))
          {
            return text;
          }
          return "DICE_BEARCLAN_NAME";
        }
      }

      /// <summary>
      /// ダイスの名前（デフォルト）
      /// </summary>
      public static string DICE_DEFAULT_NAME
      {
        // DICE_DEFAULT_NAME is only a table entry under key 3567325022. It plays no special role
        // in this code and, like any other entry, falls back to its own name when the lookup
        // fails.
        get
        {
          string text;
          if (Instance.TryGetText(3567325022, out text))
          {
            return text;
          }
          return "DICE_DEFAULT_NAME";
        }
      }

      /// <summary>
      /// ダイスの名前（先行公開）
      /// </summary>
      public static string DICE_EARLYACCESS_NAME
      {
        get
        {
          string text;
          if (Instance.TryGetText(875553928, out text))
          {
            return text;
          }
          return "DICE_EARLYACCESS_NAME";
        }
      }

      /// <summary>
      /// ダイスの名前（キックスターター）
      /// </summary>
      public static string DICE_KICKSTARTER_NAME
      {
        get
        {
          string text;
          // Key 4206987840 is above int.MaxValue, another case where the parameter of TryGetText
          // must accept uint-range values.
          if (Instance.TryGetText(4206987840, out text))
          {
            return text;
          }
          return "DICE_KICKSTARTER_NAME";
        }
      }

      /// <summary>
      /// ダイスの名前（ラビットクラン）
      /// </summary>
      public static string DICE_RABBITCLAN_NAME
      {
        get
        {
          string text;
          if (Instance.TryGetText(1804339659, out text))
          {
            return text;
          }
          return "DICE_RABBITCLAN_NAME";
        }
      }

      /// <summary>
      /// ダイスの名前（ラットクラン）
      /// </summary>
      public static string DICE_RATCLAN_NAME
      {
        get
        {
          string text;
          if (Instance.TryGetText(3808041854, out text))
          {
            return text;
          }
          return "DICE_RATCLAN_NAME";
        }
      }

      /// <summary>
      /// ダイスの名前（オープニング会場配布用）
      /// </summary>
      public static string DICE_SHOW_NAME
      {
        get
        {
          string text;
          // The fallback literal DICE_SHOW_NAME is short and, unlike the summary, does not
          // describe the dice. Tracing a missing entry means searching for this exact identifier.
          if (Instance.TryGetText(1997681018, out text))
          {
            return text;
          }
          return "DICE_SHOW_NAME";
        }
      }

      /// <summary>
      /// ダイスの名前（ウルフクラン）
      /// </summary>
      public static string DICE_WOLFCLAN_NAME
      {
        get
        {
          string text;
          if (Instance.TryGetText(1559483215, out text))
          {
            return text;
          }
          return "DICE_WOLFCLAN_NAME";
        }
      }

      /// <summary>
      /// ダイス出目の名前（月）
      /// </summary>
      public static string DICESYMBOLMOON_NAME
      {
        // Dice symbol names have no underscore between DICESYMBOL and the symbol word, so a failed
        // lookup of 2644146985 returns DICESYMBOLMOON_NAME. Searches for the failure text need
        // that exact joined form.
        get
        {
          string text;
          if (Instance.TryGetText(2644146985, out text))
          {
            return text;
          }
          return "DICESYMBOLMOON_NAME";
        }
      }

      /// <summary>
      /// ダイス出目の名前
      /// </summary>
      public static string DICESYMBOLROT_NAME
      {
        // Its summary names no symbol. The code gives only the key 2804005445 and the fallback
        // DICESYMBOLROT_NAME.
        get
        {
          string text;
          if (Instance.TryGetText(2804005445, out text))
          {
            return text;
          }
          return "DICESYMBOLROT_NAME";
        }
      }

      /// <summary>
      /// ダイス出目の名前（盾）
      /// </summary>
      public static string DICESYMBOLSHIELD_NAME
      {
        get
        {
          string text;
          if (Instance.TryGetText(2634439465, out text))
          {
            return text;
          }
          return "DICESYMBOLSHIELD_NAME";
        }
      }

      /// <summary>
      /// ダイス出目の名前（太陽）
      /// </summary>
      public static string DICESYMBOLSUN_NAME
      {
        get
        {
          string text;
          if (Instance.TryGetText(1396836326, out text))
          {
            return text;
          }
          return "DICESYMBOLSUN_NAME";
        }
      }

      /// <summary>
      /// ダイス出目の名前（剣）
      /// </summary>
      public static string DICESYMBOLSWORD_NAME
      {
        get
        {
          string text;
          // 53807327 is the smallest key among the dice symbols. Its size has no effect on
          // behaviour, since every key is compared only through TryGetText.
          if (Instance.TryGetText(53807327, out text))
          {
            return text;
          }
          return "DICESYMBOLSWORD_NAME";
        }
      }

      /// <summary>
      /// ダイス出目の名前（野生）
      /// </summary>
      public static string DICESYMBOLWYLD_NAME
      {
        get
        {
          string text;
          // When the lookup succeeds for 1724311920, the stored name is returned. When it fails,
          // DICESYMBOLWYLD_NAME is returned, which closes the dice symbol group.
          if (Instance.TryGetText(1724311920, out text))
          {
            return text;
          }
          return "DICESYMBOLWYLD_NAME";
        }
      }

      /// <summary>
      /// クエスト：医者に話を聞く/ActionText
      /// </summary>
      public static string ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
      {
        // Each quest encounter here has eight entries: action text and default outcome text for
        // actions 0, 1 and 2, plus encounter text and title. The action index is part of both the
        // property name and its fallback literal.
        get
        {
          string text;
          if (Instance.TryGetText(3659798618, out text))
          {
            return text;
          }
          return "ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
        }
      }

      /// <summary>
      /// クエスト：医者に話を聞く/Outcome/OutcomeText
      /// </summary>
      public static string ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string text;
          // This is the outcome for action 0, read under its own key, 747653880, separate from the
          // action's text. Showing a result without its action, or the other way round, is
          // possible when only one entry exists.
          if (Instance.TryGetText(747653880, out text))
          {
            return text;
          }
          return "ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }

      /// <summary>
      /// クエスト：医者に話を聞く/ActionText
      /// </summary>
      public static string ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(186086843, out text))
          {
            return text;
          }
          return "ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
        }
      }

      /// <summary>
      /// クエスト：医者に話を聞く/Outcome/OutcomeText
      /// </summary>
      public static string ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string text;
          // Example for the doctor's action 1 outcome: when key 2938915417 is not found, the
          // caller receives ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT in
          // place of the outcome text.
          if (Instance.TryGetText(2938915417, out text))
          {
            return text;
          }
          return "ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }

      /// <summary>
      /// クエスト：医者に話を聞く/ActionText
      /// </summary>
      public static string ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(1007342364, out text))
          {
            return text;
          }
          return "ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
        }
      }

      /// <summary>
      /// クエスト：医者に話を聞く/Outcome/OutcomeText
      /// </summary>
      public static string ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(835209658, out text))
          {
            return text;
          }
          return "ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }

      /// <summary>
      /// クエスト：医者に話を聞く/EncounterText
      /// </summary>
      public static string ENCOUNTER_DOCTOR_QUESTINFODATA_ENCOUNTERTEXT
      {
        get
        {
          string text;
          // The encounter text and the title below are single entries per encounter, with no
          // action index in their names.
          if (Instance.TryGetText(3995124720, out text))
          {
            return text;
          }
          return "ENCOUNTER_DOCTOR_QUESTINFODATA_ENCOUNTERTEXT";
        }
      }

      /// <summary>
      /// クエスト：医者に話を聞く/Title
      /// </summary>
      public static string ENCOUNTER_DOCTOR_QUESTINFODATA_TITLE
      {
        get
        {
          string text;
          if (Instance.TryGetText(1996468698, out text))
          {
            return text;
          }
          return "ENCOUNTER_DOCTOR_QUESTINFODATA_TITLE";
        }
      }

      /// <summary>
      /// クエスト：ドルイドたちに挨拶しよう/ActionText
      /// </summary>
      public static string ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
      {
        // The druids encounter repeats the doctor layout exactly: indexes 0 to 2, each with action
        // and outcome text, then encounter text and title.
        get
        {
          string text;
          if (Instance.TryGetText(236657786, out text))
          {
            return text;
          }
          return "ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
        }
      }

      /// <summary>
      /// クエスト：ドルイドたちに挨拶しよう/Outcome/OutcomeText
      /// </summary>
      public static string ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(827035416, out text))
          {
            return text;
          }
          return "ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }

      /// <summary>
      /// クエスト：ドルイドたちに挨拶しよう/ActionText
      /// </summary>
      public static string ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(1057913307, out text))
          {
            return text;
          }
          return "ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
        }
      }

      /// <summary>
      /// クエスト：ドルイドたちに挨拶しよう/Outcome/OutcomeText
      /// </summary>
      public static string ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string text;
          // Key 3018296953 is above int.MaxValue and is handled exactly like the smaller key
          // 1057913307 used by the action text just above.
          if (Instance.TryGetText(3018296953, out text))
          {
            return text;
          }
          return "ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }

      /// <summary>
      /// クエスト：ドルイドたちに挨拶しよう/ActionText
      /// </summary>
      public static string ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(1879168828, out text))
          {
            return text;
          }
          return "ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
        }
      }

      /// <summary>
      /// クエスト：ドルイドたちに挨拶しよう/Outcome/OutcomeText
      /// </summary>
      public static string ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(914591194, out text))
          {
            return text;
          }
          return "ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }

      /// <summary>
      /// クエスト：ドルイドたちに挨拶しよう/EncounterText
      /// </summary>
      public static string ENCOUNTER_DRUIDS_QUESTINFODATA_ENCOUNTERTEXT
      {
        get
        {
          string text;
          // If 2994875408 is missing, the druids encounter body shows
          // ENCOUNTER_DRUIDS_QUESTINFODATA_ENCOUNTERTEXT, while the title can still resolve
          // through its own key below.
          if (Instance.TryGetText(2994875408, out text))
          {
            return text;
          }
          return "ENCOUNTER_DRUIDS_QUESTINFODATA_ENCOUNTERTEXT";
        }
      }

      /// <summary>
      /// クエスト：ドルイドたちに挨拶しよう/Title
      /// </summary>
      public static string ENCOUNTER_DRUIDS_QUESTINFODATA_TITLE
      {
        get
        {
          string text;
          if (Instance.TryGetText(3507157498, out text))
          {
            return text;
          }
          return "ENCOUNTER_DRUIDS_QUESTINFODATA_TITLE";
        }
      }

      /// <summary>
      /// クエスト：ゴブリンの話を聞いてみよう/ActionText
      /// </summary>
      public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
      {
        // The goblins encounter has nine entries rather than eight, because action 1 carries an
        // extra reward name. The other actions keep the same action and outcome pair.
        get
        {
          string text;
          if (Instance.TryGetText(3142165181, out text))
          {
            return text;
          }
          return "ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
        }
      }

      /// <summary>
      /// クエスト：ゴブリンの話を聞いてみよう/Outcome/OutcomeText
      /// </summary>
      public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(4123802459, out text))
          {
            return text;
          }
          return "ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }

      /// <summary>
      /// クエスト：ゴブリンの話を聞いてみよう/ActionText
      /// </summary>
      public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(3963420702, out text))
          {
            return text;
          }
          return "ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
        }
      }

      /// <summary>
      /// クエスト：ゴブリンの話を聞いてみよう/Outcome/AdditionalReward/StatusEffectConfig/Name
      /// </summary>
      public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_ADDITIONALREWARD_STATUSEFFECTCONFIG_NAME
      {
        // Goblin action 1 is the only action in this class with an additional-reward entry, a
        // status effect name under key 3472101023. Its fallback is the full path-style name, so a
        // missing entry prints that whole identifier.
        get
        {
          string text;
          if (Instance.TryGetText(3472101023, out text))
          {
            return text;
          }
          return "ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_ADDITIONALREWARD_STATUSEFFECTCONFIG_NAME";
        }
      }

      /// <summary>
      /// クエスト：ゴブリンの話を聞いてみよう/Outcome/OutcomeText
      /// </summary>
      public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(2020096700, out text))
          {
            return text;
          }
          return "ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }

      /// <summary>
      /// クエスト：ゴブリンの話を聞いてみよう/ActionText
      /// </summary>
      public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
      {
        get
        {
          string text;
          // Key 489708927 for goblin action 2 uses the same lookup as every other getter. Nothing
          // ties the three goblin actions together except their shared name prefix.
          if (Instance.TryGetText(489708927, out text))
          {
            return text;
          }
          return "ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
        }
      }

      /// <summary>
      /// クエスト：ゴブリンの話を聞いてみよう/Outcome/OutcomeText
      /// </summary>
      public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(4211358237, out text))
          {
            return text;
          }
          return "ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }

      /// <summary>
      /// クエスト：ゴブリンの話を聞いてみよう/EncounterText
      /// </summary>
      public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ENCOUNTERTEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(2249885619, out text))
          {
            return text;
          }
          return "ENCOUNTER_GOBLINS_QUESTINFODATA_ENCOUNTERTEXT";
        }
      }

      /// <summary>
      /// クエスト：ゴブリンの話を聞いてみよう/Title
      /// </summary>
      public static string ENCOUNTER_GOBLINS_QUESTINFODATA_TITLE
      {
        get
        {
          string text;
          // The goblins title falls back to ENCOUNTER_GOBLINS_QUESTINFODATA_TITLE when key
          // 3078578845 has no entry.
          if (Instance.TryGetText(3078578845, out text))
          {
            return text;
          }
          return "ENCOUNTER_GOBLINS_QUESTINFODATA_TITLE";
        }
      }

      /// <summary>
      /// クエスト：シェイドからの警告/ActionText
      /// </summary>
      public static string ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
      {
        // The shade encounter returns to the eight-entry layout, with no reward entry on any of
        // its actions.
        get
        {
          string text;
          if (Instance.TryGetText(1924468244, out text))
          {
            return text;
          }
          return "ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_0_ACTIONTEXT";
        }
      }

      /// <summary>
      /// クエスト：シェイドからの警告/Outcome/OutcomeText
      /// </summary>
      public static string ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(481916082, out text))
          {
            return text;
          }
          return "ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }

      /// <summary>
      /// クエスト：シェイドからの警告/ActionText
      /// </summary>
      public static string ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(2745723765, out text))
          {
            return text;
          }
          return "ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_1_ACTIONTEXT";
        }
      }

      /// <summary>
      /// クエスト：シェイドからの警告/Outcome/OutcomeText
      /// </summary>
      public static string ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(2673177619, out text))
          {
            return text;
          }
          return "ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }

      /// <summary>
      /// クエスト：シェイドからの警告/ActionText
      /// </summary>
      public static string ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
      {
        get
        {
          string text;
          // Example: reading the shade's action 2 text calls TryGetText(3566979286). On false it
          // returns ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_2_ACTIONTEXT, on true the stored string.
          if (Instance.TryGetText(3566979286, out text))
          {
            return text;
          }
          return "ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_2_ACTIONTEXT";
        }
      }

      /// <summary>
      /// クエスト：シェイドからの警告/Outcome/OutcomeText
      /// </summary>
      public static string ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(569471860, out text))
          {
            return text;
          }
          return "ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT";
        }
      }

      /// <summary>
      /// クエスト：シェイドからの警告/EncounterText
      /// </summary>
      public static string ENCOUNTER_SHADE_QUESTINFODATA_ENCOUNTERTEXT
      {
        get
        {
          string text;
          if (Instance.TryGetText(4095219434, out text))
          {
            return text;
          }
          return "ENCOUNTER_SHADE_QUESTINFODATA_ENCOUNTERTEXT";
        }
      }

      /// <summary>
      /// クエスト：シェイドからの警告/Title
      /// </summary>
      public static string ENCOUNTER_SHADE_QUESTINFODATA_TITLE
      {
        get
        {
          string text;
          // This is the last quest entry, the shade title under key 3052972756. The follower card
          // strings that follow are not tied to any encounter.
          if (Instance.TryGetText(3052972756, out text))
          {
            return text;
          }
          return "ENCOUNTER_SHADE_QUESTINFODATA_TITLE";
        }
      }

      /// <summary>
      /// フォロワーカードタイプの名称
      /// </summary>
      public static string FOLLOWERCARDTYPE_NAME
      {
        get
        {
          string text;
          // FOLLOWERCARDTYPE_NAME and the status feed message below share only a name prefix. Each
          // reads its own key, 1016426283 and 970893198, and each fails independently.
          if (Instance.TryGetText(1016426283, out text))
          {
            return text;
          }
          return "FOLLOWERCARDTYPE_NAME";
        }
      }

      /// <summary>
      /// ステータスをフィードで取得したときのメッセージ文章
      /// </summary>
      public static string FOLLOWERCARDTYPE_STATUSFEEDRECEIVEDMESSAGE
      {
        get
        {
          string text;
          // The returned message is plain text. This getter does no formatting or substitution, so
          // any placeholders inside the stored entry reach the caller untouched.
          if (Instance.TryGetText(970893198, out text))
          {
            return text;
          }
          return "FOLLOWERCARDTYPE_STATUSFEEDRECEIVEDMESSAGE";
        }
      }

      /// <summary>
      /// ページ切り替え
      /// </summary>
      public static string GAME_GUIDE_CHANGE_PAGE
      {
        get
        {
          string text;
          // Key 1553214669 falls back to GAME_GUIDE_CHANGE_PAGE. Like every getter here, the
          // result is recomputed on each read and never cached.
          if (Instance.TryGetText(1553214669, out text))
          {
            return text;
          }
          return "GAME_GUIDE_CHANGE_PAGE";
        }
      }
    }
  }
}
