/*
 * Maps fixed numeric keys to display text for quest, selection, validation, victory-screen and
 * vsync labels. Each static property on the nested Strings class passes one key to the StringTable
 * singleton's TryGetText. It returns the text found, or its own name as a literal when the lookup
 * reports failure. The properties keep no state between reads, and none depends on another, so
 * they can be read in any order. The one thing they share is the instance reached through
 * Instance, so that table has to be ready before any property is read.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        /// <summary>
        /// Each property below reads the string table on every access and keeps no copy, so text
        /// read after the table changes reflects the new contents. A caller that stores the
        /// returned string keeps the old text until it reads the property again.
        /// </summary>
        public static partial class Strings
        {
            /// <summary>
            /// Every getter follows the same pattern. The numeric key alone selects the table
            /// entry, and the quoted literal is returned only when TryGetText reports no entry. A
            /// miss therefore shows the identifier on screen rather than null or an empty string,
            /// which makes untranslated entries easy to spot. When adding an entry, copy this shape
            /// exactly and pair it with a key that exists in the table.
            /// </summary>
            public static string UI_QUEST_CHALLENGE_REWARD_WITS { get { string s; if (Instance.TryGetText(3111410336u, out s)) { return s; } else return "UI_QUEST_CHALLENGE_REWARD_WITS"; } }
            
            /// <summary>
            /// The key and the returned literal are independent. Renaming a property without
            /// editing its literal changes the fallback text, and editing only the number points
            /// the property at a different entry or at none.
            /// </summary>
            public static string UI_QUEST_CHALLENGE_SPIRIT { get { string s; if (Instance.TryGetText(633381872u, out s)) { return s; } else return "UI_QUEST_CHALLENGE_SPIRIT"; } }
            
            /// <summary>
            /// Whatever TryGetText writes into s on success is returned untouched. The getter does
            /// not trim or inspect it, so the caller gets exactly what the table holds for key
            /// 2489353884.
            /// </summary>
            public static string UI_QUEST_CHALLENGE_WITS { get { string s; if (Instance.TryGetText(2489353884u, out s)) { return s; } else return "UI_QUEST_CHALLENGE_WITS"; } }
            
            /// <summary>
            /// Traced through: if TryGetText finds key 2337211762, it returns true and the property
            /// returns the stored text. If it returns false, the else branch returns the literal
            /// "UI_QUESTING" and ignores s.
            /// </summary>
            public static string UI_QUESTING { get { string s; if (Instance.TryGetText(2337211762u, out s)) { return s; } else return "UI_QUESTING"; } }
            
            /// <summary>
            /// UI_READY and UI_READY_EXCLAMATION below use different keys, 3296144535 and
            /// 3114344715. The plain and punctuated forms are translated separately, and neither is
            /// built from the other.
            /// </summary>
            public static string UI_READY { get { string s; if (Instance.TryGetText(3296144535u, out s)) { return s; } else return "UI_READY"; } }
            
            public static string UI_READY_CARD { get { string s; if (Instance.TryGetText(820680592u, out s)) { return s; } else return "UI_READY_CARD"; } }
            
            public static string UI_READY_EXCLAMATION { get { string s; if (Instance.TryGetText(3114344715u, out s)) { return s; } else return "UI_READY_EXCLAMATION"; } }
            
            /// <summary>
            /// s is a fresh local on every read, so nothing carries over between calls. C# requires
            /// TryGetText to assign its out parameter before returning, so s is always defined when
            /// the true branch uses it.
            /// </summary>
            public static string UI_RECONNECTING { get { string s; if (Instance.TryGetText(3770303745u, out s)) { return s; } else return "UI_RECONNECTING"; } }
            
            public static string UI_RECRUIT_FOLLOWER { get { string s; if (Instance.TryGetText(280467753u, out s)) { return s; } else return "UI_RECRUIT_FOLLOWER"; } }
            
            public static string UI_REORDER { get { string s; if (Instance.TryGetText(3220791957u, out s)) { return s; } else return "UI_REORDER"; } }
            
            public static string UI_REPORT_BUG { get { string s; if (Instance.TryGetText(1182458459u, out s)) { return s; } else return "UI_REPORT_BUG"; } }
            
            public static string UI_REPORT_SENT { get { string s; if (Instance.TryGetText(367017303u, out s)) { return s; } else return "UI_REPORT_SENT"; } }
            
            /// <summary>
            /// A read-only getter with no setter, like every property here. Callers cannot
            /// overwrite the text through this property; only the table's contents can change what
            /// it returns.
            /// </summary>
            public static string UI_REVERT_TO_DEFAULTS { get { string s; if (Instance.TryGetText(2849882675u, out s)) { return s; } else return "UI_REVERT_TO_DEFAULTS"; } }
            
            public static string UI_RINGS_AND_AMULETS { get { string s; if (Instance.TryGetText(3414487889u, out s)) { return s; } else return "UI_RINGS_AND_AMULETS"; } }
            
            public static string UI_ROUTED { get { string s; if (Instance.TryGetText(1411182037u, out s)) { return s; } else return "UI_ROUTED"; } }
            
            /// <summary>
            /// The lookup goes by number only. UI_SEARCHING and UI_SEARCHING_FOR_PLAYER share a
            /// name prefix, but their keys, 3801672438 and 429134696, are unrelated, and one never
            /// stands in for the other.
            /// </summary>
            public static string UI_SEARCHING { get { string s; if (Instance.TryGetText(3801672438u, out s)) { return s; } else return "UI_SEARCHING"; } }
            
            public static string UI_SEARCHING_FOR_PLAYER { get { string s; if (Instance.TryGetText(429134696u, out s)) { return s; } else return "UI_SEARCHING_FOR_PLAYER"; } }
            
            /// <summary>
            /// The key is written with a u suffix, so it is a uint literal even when, as here, the
            /// value would fit an int. Larger keys in this class, such as 4218999290, exceed
            /// int.MaxValue (2147483647) and could not be held in an int at all.
            /// </summary>
            public static string UI_SELECT { get { string s; if (Instance.TryGetText(1438118402u, out s)) { return s; } else return "UI_SELECT"; } }
            
            public static string UI_SELECT_ACTION { get { string s; if (Instance.TryGetText(587133663u, out s)) { return s; } else return "UI_SELECT_ACTION"; } }
            
            public static string UI_SELECT_AMULET { get { string s; if (Instance.TryGetText(599031753u, out s)) { return s; } else return "UI_SELECT_AMULET"; } }
            
            public static string UI_SELECT_CHARACTER { get { string s; if (Instance.TryGetText(2467823502u, out s)) { return s; } else return "UI_SELECT_CHARACTER"; } }
            
            /// <summary>
            /// UI_SELECT_HERO here and UI_SELECTING_HERO further down use keys 201934543 and
            /// 671421229. They are separate lookups, and changing one does not affect the other.
            /// </summary>
            public static string UI_SELECT_HERO { get { string s; if (Instance.TryGetText(201934543u, out s)) { return s; } else return "UI_SELECT_HERO"; } }
            
            /// <summary>
            /// The literal is kept exactly as the property name, spelling included. It is the
            /// visible fallback and must match the name the entry is known by.
            /// </summary>
            public static string UI_SELECT_KINGSDEC { get { string s; if (Instance.TryGetText(3637890889u, out s)) { return s; } else return "UI_SELECT_KINGSDEC"; } }
            
            public static string UI_SELECT_QUEST { get { string s; if (Instance.TryGetText(2380106963u, out s)) { return s; } else return "UI_SELECT_QUEST"; } }
            
            public static string UI_SELECT_RING { get { string s; if (Instance.TryGetText(202298129u, out s)) { return s; } else return "UI_SELECT_RING"; } }
            
            /// <summary>
            /// The attack and move tile prompts sit next to each other with keys 2600110278 and
            /// 1848584549. Swapping the numbers between the two properties would make each show the
            /// other's text with no error raised.
            /// </summary>
            public static string UI_SELECT_TILE_ATTACK { get { string s; if (Instance.TryGetText(2600110278u, out s)) { return s; } else return "UI_SELECT_TILE_ATTACK"; } }
            
            public static string UI_SELECT_TILE_MOVE { get { string s; if (Instance.TryGetText(1848584549u, out s)) { return s; } else return "UI_SELECT_TILE_MOVE"; } }
            
            public static string UI_SELECTING_HERO { get { string s; if (Instance.TryGetText(671421229u, out s)) { return s; } else return "UI_SELECTING_HERO"; } }
            
            /// <summary>
            /// UI_SEND's key 1141123724 and UI_SKIP's key 1141130105 share their leading digits. A
            /// typo in the trailing digits can silently select a different entry or none, so check
            /// a key against the table when editing it.
            /// </summary>
            public static string UI_SEND { get { string s; if (Instance.TryGetText(1141123724u, out s)) { return s; } else return "UI_SEND"; } }
            
            /// <summary>
            /// This entry and the ALT entry below use separate keys, so each can carry its own
            /// translation. Neither falls back to the other.
            /// </summary>
            public static string UI_SINGULAR { get { string s; if (Instance.TryGetText(3695031623u, out s)) { return s; } else return "UI_SINGULAR"; } }
            
            public static string UI_SINGULAR_ALT { get { string s; if (Instance.TryGetText(2202679143u, out s)) { return s; } else return "UI_SINGULAR_ALT"; } }
            
            public static string UI_SKIP { get { string s; if (Instance.TryGetText(1141130105u, out s)) { return s; } else return "UI_SKIP"; } }
            
            /// <summary>
            /// When the key is absent, the raw name comes back, and it is never null. A caller can
            /// assign the result to a label without a null check, because both branches return a
            /// string object.
            /// </summary>
            public static string UI_SLOT_EMPTY { get { string s; if (Instance.TryGetText(734519986u, out s)) { return s; } else return "UI_SLOT_EMPTY"; } }
            
            public static string UI_SPIRIT_STONES { get { string s; if (Instance.TryGetText(3355421944u, out s)) { return s; } else return "UI_SPIRIT_STONES"; } }
            
            /// <summary>
            /// The text comes back as stored, with no formatting applied in this getter. Any
            /// composition with other values has to happen in the caller after the read.
            /// </summary>
            public static string UI_START_TURN_MESSAGE { get { string s; if (Instance.TryGetText(1762196188u, out s)) { return s; } else return "UI_START_TURN_MESSAGE"; } }
            
            public static string UI_STEALTH { get { string s; if (Instance.TryGetText(791862583u, out s)) { return s; } else return "UI_STEALTH"; } }
            
            /// <summary>
            /// Each read repeats the full lookup, so a caller that refreshes a timer label every
            /// frame calls TryGetText every frame. Storing the string trades that cost for possibly
            /// stale text.
            /// </summary>
            public static string UI_TIME_REMAINING { get { string s; if (Instance.TryGetText(1280870762u, out s)) { return s; } else return "UI_TIME_REMAINING"; } }
            
            public static string UI_TRAILER_INTRO_TEXT { get { string s; if (Instance.TryGetText(2882887364u, out s)) { return s; } else return "UI_TRAILER_INTRO_TEXT"; } }
            
            /// <summary>
            /// If a name is blank, the caller can substitute this text. The property itself knows
            /// nothing about players and only resolves key 2640824118.
            /// </summary>
            public static string UI_UNNAMED_PLAYER { get { string s; if (Instance.TryGetText(2640824118u, out s)) { return s; } else return "UI_UNNAMED_PLAYER"; } }
            
            /// <summary>
            /// UI_UNREADY and UI_READY are independent entries. Having one does not imply the other
            /// exists, so a screen showing both can have one translated and the other raw.
            /// </summary>
            public static string UI_UNREADY { get { string s; if (Instance.TryGetText(3155534394u, out s)) { return s; } else return "UI_UNREADY"; } }
            
            public static string UI_WAITING_FOR_READY { get { string s; if (Instance.TryGetText(2419559375u, out s)) { return s; } else return "UI_WAITING_FOR_READY"; } }
            
            public static string UI_WANTED { get { string s; if (Instance.TryGetText(1590004549u, out s)) { return s; } else return "UI_WANTED"; } }
            
            /// <summary>
            /// Like each getter, this reads Instance at the moment of access. The result therefore
            /// follows whichever StringTable instance the singleton returns at that time.
            /// </summary>
            public static string UI_YOU { get { string s; if (Instance.TryGetText(3548650527u, out s)) { return s; } else return "UI_YOU"; } }
            
            /// <summary>
            /// Validation entries keep the same fallback rule. A missing translation surfaces the
            /// raw code name to the player instead of a blank message.
            /// </summary>
            public static string VALIDATIONCODE_CANTAFFORDCARD { get { string s; if (Instance.TryGetText(3139354780u, out s)) { return s; } else return "VALIDATIONCODE_CANTAFFORDCARD"; } }
            
            /// <summary>
            /// CARDEQUIPPABLE and CARDEQUIPPABLEWRONGPLAYER on the next line are distinct keys,
            /// 1087360460 and 1258676838. The wrong-player variant is its own message and is not
            /// built by extending the first.
            /// </summary>
            public static string VALIDATIONCODE_CARDEQUIPPABLE { get { string s; if (Instance.TryGetText(1087360460u, out s)) { return s; } else return "VALIDATIONCODE_CARDEQUIPPABLE"; } }
            
            public static string VALIDATIONCODE_CARDEQUIPPABLEWRONGPLAYER { get { string s; if (Instance.TryGetText(1258676838u, out s)) { return s; } else return "VALIDATIONCODE_CARDEQUIPPABLEWRONGPLAYER"; } }
            
            public static string VALIDATIONCODE_CARDFOLLOWER { get { string s; if (Instance.TryGetText(646603310u, out s)) { return s; } else return "VALIDATIONCODE_CARDFOLLOWER"; } }
            
            /// <summary>
            /// The follower entries come in the same pairs as the equippable ones. CARDFOLLOWER and
            /// CARDFOLLOWERWRONGPLAYER resolve separately, and CARDNOTFOLLOWER further down has yet
            /// another key.
            /// </summary>
            public static string VALIDATIONCODE_CARDFOLLOWERWRONGPLAYER { get { string s; if (Instance.TryGetText(1470477704u, out s)) { return s; } else return "VALIDATIONCODE_CARDFOLLOWERWRONGPLAYER"; } }
            
            public static string VALIDATIONCODE_CARDNOTEQUIPPABLE { get { string s; if (Instance.TryGetText(2696492765u, out s)) { return s; } else return "VALIDATIONCODE_CARDNOTEQUIPPABLE"; } }
            
            public static string VALIDATIONCODE_CARDNOTFOLLOWER { get { string s; if (Instance.TryGetText(1949586175u, out s)) { return s; } else return "VALIDATIONCODE_CARDNOTFOLLOWER"; } }
            
            public static string VALIDATIONCODE_CARDNOTINRANGE { get { string s; if (Instance.TryGetText(2339259193u, out s)) { return s; } else return "VALIDATIONCODE_CARDNOTINRANGE"; } }
            
            /// <summary>
            /// This validation entry and UI_SELECT_KINGSDEC use different keys, 3321518252 and
            /// 3637890889. The validation message and the selection label can therefore be worded
            /// differently.
            /// </summary>
            public static string VALIDATIONCODE_CHOOSINGKINGSDEC { get { string s; if (Instance.TryGetText(3321518252u, out s)) { return s; } else return "VALIDATIONCODE_CHOOSINGKINGSDEC"; } }
            
            public static string VALIDATIONCODE_DISABLEDFORPROLOGUE { get { string s; if (Instance.TryGetText(327267478u, out s)) { return s; } else return "VALIDATIONCODE_DISABLEDFORPROLOGUE"; } }
            
            public static string VALIDATIONCODE_INPUTDISABLED { get { string s; if (Instance.TryGetText(3938289522u, out s)) { return s; } else return "VALIDATIONCODE_INPUTDISABLED"; } }
            
            public static string VALIDATIONCODE_ISOTHERHEROESCLANCASTLE { get { string s; if (Instance.TryGetText(2661737640u, out s)) { return s; } else return "VALIDATIONCODE_ISOTHERHEROESCLANCASTLE"; } }
            
            public static string VALIDATIONCODE_ISTARGETSTURN { get { string s; if (Instance.TryGetText(1336306409u, out s)) { return s; } else return "VALIDATIONCODE_ISTARGETSTURN"; } }
            
            public static string VALIDATIONCODE_LOCALPLAYERINCLANGROUNDS { get { string s; if (Instance.TryGetText(2351934265u, out s)) { return s; } else return "VALIDATIONCODE_LOCALPLAYERINCLANGROUNDS"; } }
            
            public static string VALIDATIONCODE_NOTVALIDCARDTARGET { get { string s; if (Instance.TryGetText(1738693068u, out s)) { return s; } else return "VALIDATIONCODE_NOTVALIDCARDTARGET"; } }
            
            public static string VALIDATIONCODE_OCCUPYINGTARGETBUSY { get { string s; if (Instance.TryGetText(1180187429u, out s)) { return s; } else return "VALIDATIONCODE_OCCUPYINGTARGETBUSY"; } }
            
            /// <summary>
            /// If the table lacks key 913872322, the player sees the literal
            /// VALIDATIONCODE_OUTOFBOUNDS.
            /// </summary>
            public static string VALIDATIONCODE_OUTOFBOUNDS { get { string s; if (Instance.TryGetText(913872322u, out s)) { return s; } else return "VALIDATIONCODE_OUTOFBOUNDS"; } }
            
            public static string VALIDATIONCODE_TILEALREADYHASPERIL { get { string s; if (Instance.TryGetText(3600106450u, out s)) { return s; } else return "VALIDATIONCODE_TILEALREADYHASPERIL"; } }
            
            public static string VALIDATIONCODE_TILEINCOMBAT { get { string s; if (Instance.TryGetText(1356330245u, out s)) { return s; } else return "VALIDATIONCODE_TILEINCOMBAT"; } }
            
            /// <summary>
            /// The property only supplies text. It does not check the network, and the same string
            /// comes back whatever the connection state.
            /// </summary>
            public static string VALIDATIONCODE_WAITFORNETWORK { get { string s; if (Instance.TryGetText(1022141904u, out s)) { return s; } else return "VALIDATIONCODE_WAITFORNETWORK"; } }
            
            /// <summary>
            /// VICTORY_SCREEN_ACCOLADES and VICTORY_SCREEN_SHOW_ACCOLADES, keys 720413810 and
            /// 156396818, are separate lookups. A heading and a button can carry different wording.
            /// </summary>
            public static string VICTORY_SCREEN_ACCOLADES { get { string s; if (Instance.TryGetText(720413810u, out s)) { return s; } else return "VICTORY_SCREEN_ACCOLADES"; } }
            
            public static string VICTORY_SCREEN_CORRUPTION { get { string s; if (Instance.TryGetText(3687875720u, out s)) { return s; } else return "VICTORY_SCREEN_CORRUPTION"; } }
            
            public static string VICTORY_SCREEN_GAMESCOMPLETED { get { string s; if (Instance.TryGetText(603523677u, out s)) { return s; } else return "VICTORY_SCREEN_GAMESCOMPLETED"; } }
            
            public static string VICTORY_SCREEN_GAMESCOMPLETEDWITHCLAN { get { string s; if (Instance.TryGetText(1098974551u, out s)) { return s; } else return "VICTORY_SCREEN_GAMESCOMPLETEDWITHCLAN"; } }
            
            public static string VICTORY_SCREEN_KINGSLAYER { get { string s; if (Instance.TryGetText(1014340620u, out s)) { return s; } else return "VICTORY_SCREEN_KINGSLAYER"; } }
            
            public static string VICTORY_SCREEN_MAIN_MENU { get { string s; if (Instance.TryGetText(2502489644u, out s)) { return s; } else return "VICTORY_SCREEN_MAIN_MENU"; } }
            
            /// <summary>
            /// The defeat and victory headings use keys 3685952136 and 3302461295. Each resolves on
            /// its own, so one can appear translated while the other shows its raw name.
            /// </summary>
            public static string VICTORY_SCREEN_PLAYER_DEFEAT { get { string s; if (Instance.TryGetText(3685952136u, out s)) { return s; } else return "VICTORY_SCREEN_PLAYER_DEFEAT"; } }
            
            public static string VICTORY_SCREEN_PLAYER_VICTORY { get { string s; if (Instance.TryGetText(3302461295u, out s)) { return s; } else return "VICTORY_SCREEN_PLAYER_VICTORY"; } }
            
            public static string VICTORY_SCREEN_PRESTIGE { get { string s; if (Instance.TryGetText(1623809398u, out s)) { return s; } else return "VICTORY_SCREEN_PRESTIGE"; } }
            
            public static string VICTORY_SCREEN_SHOW_ACCOLADES { get { string s; if (Instance.TryGetText(156396818u, out s)) { return s; } else return "VICTORY_SCREEN_SHOW_ACCOLADES"; } }
            
            /// <summary>
            /// VICTORY_SCREEN_SPIRIT_STONES and UI_SPIRIT_STONES, keys 1791017897 and 3355421944,
            /// are unrelated lookups. Translating one leaves the other unchanged.
            /// </summary>
            public static string VICTORY_SCREEN_SPIRIT_STONES { get { string s; if (Instance.TryGetText(1791017897u, out s)) { return s; } else return "VICTORY_SCREEN_SPIRIT_STONES"; } }
            
            /// <summary>
            /// Like every entry here, this returns its own name when untranslated. That fallback is
            /// indistinguishable from a real translation that happens to contain the same text.
            /// </summary>
            public static string VICTORY_SCREEN_UNDEFINED_TYPE { get { string s; if (Instance.TryGetText(3362859814u, out s)) { return s; } else return "VICTORY_SCREEN_UNDEFINED_TYPE"; } }
            
            /// <summary>
            /// This and VICTORY_SCREEN_GAMESCOMPLETED are separate keys, 3697179202 and 603523677.
            /// They follow the same pattern and share nothing at run time.
            /// </summary>
            public static string VICTORY_SCREEN_UNIQUEHEROGAMESCOMPLETED { get { string s; if (Instance.TryGetText(3697179202u, out s)) { return s; } else return "VICTORY_SCREEN_UNIQUEHEROGAMESCOMPLETED"; } }
            
            /// <summary>
            /// Each unlock title has its own key. Adding a new unlock type needs a new property
            /// with a fresh key, not a reuse of an existing one, or two titles would show the same
            /// text.
            /// </summary>
            public static string VICTORY_SCREEN_UNLOCKS_AMULET_TITLE { get { string s; if (Instance.TryGetText(4218999290u, out s)) { return s; } else return "VICTORY_SCREEN_UNLOCKS_AMULET_TITLE"; } }
            
            /// <summary>
            /// This warning sits among the unlock titles but follows the same single-key lookup.
            /// Only its key, 3006142497, decides what is shown.
            /// </summary>
            public static string VICTORY_SCREEN_UNLOCKS_PROGRESSION_WARNING { get { string s; if (Instance.TryGetText(3006142497u, out s)) { return s; } else return "VICTORY_SCREEN_UNLOCKS_PROGRESSION_WARNING"; } }
            
            public static string VICTORY_SCREEN_UNLOCKS_SIGNET_TITLE { get { string s; if (Instance.TryGetText(126320636u, out s)) { return s; } else return "VICTORY_SCREEN_UNLOCKS_SIGNET_TITLE"; } }
            
            /// <summary>
            /// The generic unlocks title, key 2727560435, is independent of the amulet and signet
            /// titles. Missing specific titles do not fall back to this one.
            /// </summary>
            public static string VICTORY_SCREEN_UNLOCKS_TITLE { get { string s; if (Instance.TryGetText(2727560435u, out s)) { return s; } else return "VICTORY_SCREEN_UNLOCKS_TITLE"; } }
            
            /// <summary>
            /// The WINSWITH entries from here to WINSWITHSPIRITSTONES each carry their own key. Any
            /// that the table lacks come back as raw names.
            /// </summary>
            public static string VICTORY_SCREEN_WINSWITHCLAN { get { string s; if (Instance.TryGetText(3871363758u, out s)) { return s; } else return "VICTORY_SCREEN_WINSWITHCLAN"; } }
            
            public static string VICTORY_SCREEN_WINSWITHCOMBAT { get { string s; if (Instance.TryGetText(2556193254u, out s)) { return s; } else return "VICTORY_SCREEN_WINSWITHCOMBAT"; } }
            
            public static string VICTORY_SCREEN_WINSWITHPRESTIGE { get { string s; if (Instance.TryGetText(4126777971u, out s)) { return s; } else return "VICTORY_SCREEN_WINSWITHPRESTIGE"; } }
            
            /// <summary>
            /// Key 1288685221 alone selects this entry. The ROT in the name has no effect on the
            /// lookup.
            /// </summary>
            public static string VICTORY_SCREEN_WINSWITHROT { get { string s; if (Instance.TryGetText(1288685221u, out s)) { return s; } else return "VICTORY_SCREEN_WINSWITHROT"; } }
            
            public static string VICTORY_SCREEN_WINSWITHSPIRITSTONES { get { string s; if (Instance.TryGetText(789617095u, out s)) { return s; } else return "VICTORY_SCREEN_WINSWITHSPIRITSTONES"; } }
            
            /// <summary>
            /// The three vsync entries below are independent lookups. A caller that lists them
            /// together gets a mix of translated text and raw names if only some keys exist in the
            /// table.
            /// </summary>
            public static string VSYNCMODE_EVERYSECONDVBLANK { get { string s; if (Instance.TryGetText(2203417761u, out s)) { return s; } else return "VSYNCMODE_EVERYSECONDVBLANK"; } }
            
            /// <summary>
            /// The vsync labels can be read in any order. Each read goes through TryGetText once
            /// and reads nothing from its neighbours.
            /// </summary>
            public static string VSYNCMODE_EVERYVBLANK { get { string s; if (Instance.TryGetText(2346508197u, out s)) { return s; } else return "VSYNCMODE_EVERYVBLANK"; } }
            
            /// <summary>
            /// VSYNCMODE_OFF resolves through key 2140092919. A caller that matches on the returned
            /// text rather than on the mode gets different strings depending on whether the entry
            /// is translated.
            /// </summary>
            public static string VSYNCMODE_OFF { get { string s; if (Instance.TryGetText(2140092919u, out s)) { return s; } else return "VSYNCMODE_OFF"; } }
            
            /// <summary>
            /// This is the last entry. Entries are kept in name order, so new ones belong at their
            /// alphabetical place, not appended here.
            /// </summary>
            public static string WOLFCLAN_NAME { get { string s; if (Instance.TryGetText(474378107u, out s)) { return s; } else return "WOLFCLAN_NAME"; } }
        }
    }
}
