/*
 * Exposes a block of localized UI text as static read-only string properties on the nested Strings
 * class. Each property fetches its text from the StringTable singleton at the moment it is read.
 * Every getter passes its own fixed unsigned key to TryGetText and returns the text found, or its
 * own name as a literal when the lookup reports failure. Nothing is cached here, so each read goes
 * back to StringTable.Instance and returns whatever TryGetText yields at that time. Because both
 * classes are partial, other files can add more properties to the same Strings class.
 */
using System.Security.Cryptography;

using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// The getter calls TryGetText with key 3019048968. If that returns true, the text
            /// written into val is returned. Otherwise the literal "MP_MSG_STATUS_PLAYING_MULTI" is
            /// returned, so a missing entry shows up in the UI as its identifier.
            /// </summary>
            public static string MP_MSG_STATUS_PLAYING_MULTI	{ get { string val; if (StringTable.Instance.TryGetText(3019048968u, out val)) { return val; } else { return "MP_MSG_STATUS_PLAYING_MULTI"; } } }
            /// <summary>
            /// val is only read after TryGetText has returned true. Whatever the method leaves in
            /// it on a false result is never seen by the caller.
            /// </summary>
            public static string MP_MSG_STATUS_PLAYING_SINGLE	{ get { string val; if (StringTable.Instance.TryGetText(1065007327u, out val)) { return val; } else { return "MP_MSG_STATUS_PLAYING_SINGLE"; } } }
            /// <summary>
            /// The fallback literal is spelled exactly like the property name. If the property is
            /// renamed, rename the literal with it; otherwise an untranslated entry would display a
            /// name that no longer matches any property.
            /// </summary>
            public static string MP_MSG_STEAM_LOBBY_CREATE_ERROR	{ get { string val; if (StringTable.Instance.TryGetText(1199180532u, out val)) { return val; } else { return "MP_MSG_STEAM_LOBBY_CREATE_ERROR"; } } }
            /// <summary>
            /// Keys carry the u suffix because they are uint literals. A value such as 2332024106
            /// is larger than int.MaxValue (2147483647), so it fits only as an unsigned number.
            /// </summary>
            public static string MP_MSG_STEAM_LOBBY_CREATE_IOFAILURE	{ get { string val; if (StringTable.Instance.TryGetText(2332024106u, out val)) { return val; } else { return "MP_MSG_STEAM_LOBBY_CREATE_IOFAILURE"; } } }
            /// <summary>
            /// Every lookup is fixed at compile time. The key is a literal rather than something
            /// computed, so changing which table entry this text comes from means editing the
            /// number on this line.
            /// </summary>
            public static string MP_MSG_STEAM_LOBBY_CREATE_NOCONNECTION	{ get { string val; if (StringTable.Instance.TryGetText(4030346615u, out val)) { return val; } else { return "MP_MSG_STEAM_LOBBY_CREATE_NOCONNECTION"; } } }
            /// <summary>
            /// Nothing in the getter checks StringTable.Instance before using it. What happens on a
            /// read made before the singleton is available depends entirely on what Instance yields
            /// at that moment.
            /// </summary>
            public static string MP_MSG_STEAM_LOBBY_CREATE_TIMEOUT	{ get { string val; if (StringTable.Instance.TryGetText(2071183825u, out val)) { return val; } else { return "MP_MSG_STEAM_LOBBY_CREATE_TIMEOUT"; } } }
            /// <summary>
            /// All getters share the same shape. To add a string, copy a line and change three
            /// things together: the property name, the key and the fallback literal.
            /// </summary>
            public static string MP_MSG_STEAM_LOBBY_DISCONNECTED	{ get { string val; if (StringTable.Instance.TryGetText(3649761290u, out val)) { return val; } else { return "MP_MSG_STEAM_LOBBY_DISCONNECTED"; } } }
            /// <summary>
            /// Two properties given the same key would return the same translated text, since the
            /// key is the only thing passed to TryGetText. Each new key must therefore differ from
            /// the ones already used for a different text.
            /// </summary>
            public static string MP_MSG_STEAM_LOBBY_JOIN_DOESNT_EXIST	{ get { string val; if (StringTable.Instance.TryGetText(1229297215u, out val)) { return val; } else { return "MP_MSG_STEAM_LOBBY_JOIN_DOESNT_EXIST"; } } }
            /// <summary>
            /// The lookup runs again on every access. Code that reads this property once per frame
            /// performs one TryGetText call per frame.
            /// </summary>
            public static string MP_MSG_STEAM_LOBBY_JOIN_ERROR	{ get { string val; if (StringTable.Instance.TryGetText(2453416656u, out val)) { return val; } else { return "MP_MSG_STEAM_LOBBY_JOIN_ERROR"; } } }
            /// <summary>
            /// The order of properties in this class has no effect on the results. Each getter is
            /// independent and shares no state with the others.
            /// </summary>
            public static string MP_MSG_STEAM_LOBBY_JOIN_FULL	{ get { string val; if (StringTable.Instance.TryGetText(1375890201u, out val)) { return val; } else { return "MP_MSG_STEAM_LOBBY_JOIN_FULL"; } } }
            /// <summary>
            /// Callers reach the text as StringTable.Strings.MP_MSG_STEAM_LOBBY_JOIN_IOFAILURE.
            /// There is no setter, so text can only change through whatever TryGetText returns.
            /// </summary>
            public static string MP_MSG_STEAM_LOBBY_JOIN_IOFAILURE	{ get { string val; if (StringTable.Instance.TryGetText(2806418182u, out val)) { return val; } else { return "MP_MSG_STEAM_LOBBY_JOIN_IOFAILURE"; } } }
            public static string MP_MSG_STEAM_LOBBY_JOIN_NOT_SET	{ get { string val; if (StringTable.Instance.TryGetText(3219901506u, out val)) { return val; } else { return "MP_MSG_STEAM_LOBBY_JOIN_NOT_SET"; } } }
            /// <summary>
            /// The key 316639778 is small enough for an int but is still written as uint, so every
            /// key in the block has the same literal type.
            /// </summary>
            public static string MP_MSG_STEAM_LOBBY_KICKED	{ get { string val; if (StringTable.Instance.TryGetText(316639778u, out val)) { return val; } else { return "MP_MSG_STEAM_LOBBY_KICKED"; } } }
            public static string MP_MSG_STEAM_NOT_INITIALIZED	{ get { string val; if (StringTable.Instance.TryGetText(662052230u, out val)) { return val; } else { return "MP_MSG_STEAM_NOT_INITIALIZED"; } } }
            /// <summary>
            /// If TryGetText returns true but writes a null or empty string into val, that value is
            /// passed straight back. The name fallback covers only the false result.
            /// </summary>
            public static string MP_MSG_TIMED_OUT	{ get { string val; if (StringTable.Instance.TryGetText(216386769u, out val)) { return val; } else { return "MP_MSG_TIMED_OUT"; } } }
            /// <summary>
            /// Like every other getter, this one has no parameters. Placeholders or formatting
            /// inside the returned text must be handled by the caller.
            /// </summary>
            public static string MP_PS4_DEFAULT_INVITE_MESSAGE	{ get { string val; if (StringTable.Instance.TryGetText(3896052782u, out val)) { return val; } else { return "MP_PS4_DEFAULT_INVITE_MESSAGE"; } } }
            public static string MP_PS4_DEFAULT_SESSION_NAME	{ get { string val; if (StringTable.Instance.TryGetText(868633023u, out val)) { return val; } else { return "MP_PS4_DEFAULT_SESSION_NAME"; } } }
            /// <summary>
            /// Because the fallback is the bare identifier, a missing translation appears in the
            /// interface as "MULTIPLAYER_AI" rather than an empty label.
            /// </summary>
            public static string MULTIPLAYER_AI	{ get { string val; if (StringTable.Instance.TryGetText(2509654598u, out val)) { return val; } else { return "MULTIPLAYER_AI"; } } }
            public static string MULTIPLAYER_INITIALISING_GAME	{ get { string val; if (StringTable.Instance.TryGetText(3236120921u, out val)) { return val; } else { return "MULTIPLAYER_INITIALISING_GAME"; } } }
            public static string MULTIPLAYER_LEAVE_QUEUE	{ get { string val; if (StringTable.Instance.TryGetText(2796221613u, out val)) { return val; } else { return "MULTIPLAYER_LEAVE_QUEUE"; } } }
            /// <summary>
            /// A caller that needs to tell a missing entry from a translated one can only compare
            /// the result against the name literal. The getter itself reports nothing else.
            /// </summary>
            public static string MULTIPLAYER_PLAYERS_IN_QUEUE	{ get { string val; if (StringTable.Instance.TryGetText(1561415030u, out val)) { return val; } else { return "MULTIPLAYER_PLAYERS_IN_QUEUE"; } } }
            public static string MULTIPLAYER_PUBLIC_GAME_READY	{ get { string val; if (StringTable.Instance.TryGetText(194278632u, out val)) { return val; } else { return "MULTIPLAYER_PUBLIC_GAME_READY"; } } }
            public static string MULTIPLAYER_QUEUE_PLAYER_1	{ get { string val; if (StringTable.Instance.TryGetText(1461648157u, out val)) { return val; } else { return "MULTIPLAYER_QUEUE_PLAYER_1"; } } }
            public static string MULTIPLAYER_QUEUE_PLAYER_2	{ get { string val; if (StringTable.Instance.TryGetText(1461648158u, out val)) { return val; } else { return "MULTIPLAYER_QUEUE_PLAYER_2"; } } }
            public static string MULTIPLAYER_QUEUE_PLAYER_3	{ get { string val; if (StringTable.Instance.TryGetText(1461648159u, out val)) { return val; } else { return "MULTIPLAYER_QUEUE_PLAYER_3"; } } }
            /// <summary>
            /// Even though the numbered keys are consecutive, no code here builds a key from an
            /// index. A caller wanting entry n must choose among the four properties itself.
            /// </summary>
            public static string MULTIPLAYER_QUEUE_PLAYER_4	{ get { string val; if (StringTable.Instance.TryGetText(1461648160u, out val)) { return val; } else { return "MULTIPLAYER_QUEUE_PLAYER_4"; } } }
            public static string MULTIPLAYER_SINGLEPLAYER_HINT	{ get { string val; if (StringTable.Instance.TryGetText(976640189u, out val)) { return val; } else { return "MULTIPLAYER_SINGLEPLAYER_HINT"; } } }
            public static string MULTIPLAYER_WAITING_FOR_LOBBY	{ get { string val; if (StringTable.Instance.TryGetText(1851391020u, out val)) { return val; } else { return "MULTIPLAYER_WAITING_FOR_LOBBY"; } } }
            public static string MULTIPLAYER_WAITING_FOR_OTHER_PLAYERS	{ get { string val; if (StringTable.Instance.TryGetText(2356114933u, out val)) { return val; } else { return "MULTIPLAYER_WAITING_FOR_OTHER_PLAYERS"; } } }
            /// <summary>
            /// Declaring a property with a name already declared in another part of the partial
            /// Strings class is a compile error. Names must be unique across all files that
            /// contribute to it.
            /// </summary>
            public static string NPC_BANE_01_NAME	{ get { string val; if (StringTable.Instance.TryGetText(586604123u, out val)) { return val; } else { return "NPC_BANE_01_NAME"; } } }
            public static string NPC_KING_01_NAME	{ get { string val; if (StringTable.Instance.TryGetText(4016288462u, out val)) { return val; } else { return "NPC_KING_01_NAME"; } } }
            public static string NPC_KINGSGUARD_01_NAME	{ get { string val; if (StringTable.Instance.TryGetText(1812625108u, out val)) { return val; } else { return "NPC_KINGSGUARD_01_NAME"; } } }
            /// <summary>
            /// The text is not stored on first read. If TryGetText starts returning a different
            /// string later, the next read of this property returns the new one.
            /// </summary>
            public static string OPTIONS_AUDIO	{ get { string val; if (StringTable.Instance.TryGetText(3871658018u, out val)) { return val; } else { return "OPTIONS_AUDIO"; } } }
            public static string OPTIONS_AUDIO_HEADING	{ get { string val; if (StringTable.Instance.TryGetText(4154302129u, out val)) { return val; } else { return "OPTIONS_AUDIO_HEADING"; } } }
            public static string OPTIONS_AUDIO_MUSIC_VOLUME	{ get { string val; if (StringTable.Instance.TryGetText(54207225u, out val)) { return val; } else { return "OPTIONS_AUDIO_MUSIC_VOLUME"; } } }
            public static string OPTIONS_AUDIO_SFX_VOLUME	{ get { string val; if (StringTable.Instance.TryGetText(489323881u, out val)) { return val; } else { return "OPTIONS_AUDIO_SFX_VOLUME"; } } }
            /// <summary>
            /// The getter never throws on its own account. Any exception can only come from
            /// StringTable.Instance or TryGetText.
            /// </summary>
            public static string OPTIONS_CONTROLLERS_CONFIRM_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(1673490318u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_CONFIRM_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_ENDTURN_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(3078340032u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_ENDTURN_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_FOCUSCARD_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(3960476634u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_FOCUSCARD_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_HEROSHELF_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(2689307840u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_HEROSHELF_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_INFORMATION_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(1630922310u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_INFORMATION_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_LEFTSTICK_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(4018497609u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_LEFTSTICK_BINDING"; } } }
            /// <summary>
            /// Each of these properties is static. Reading one requires no StringTable reference
            /// from the caller, because the getter goes through the static Instance member itself.
            /// </summary>
            public static string OPTIONS_CONTROLLERS_PS4_L1_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(2725697107u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_PS4_L1_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_PS4_L1_R1_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(4154808469u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_PS4_L1_R1_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_PS4_L2_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(385042260u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_PS4_L2_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_PS4_OPTIONS_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(1102106402u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_PS4_OPTIONS_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_PS4_R1_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(3132505369u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_PS4_R1_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_PS4_R2_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(791850522u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_PS4_R2_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_PS4_TOUCHPAD_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(812420398u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_PS4_TOUCHPAD_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_RIGHTSTICK_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(2937432284u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_RIGHTSTICK_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_RIGHTSTICK_BINDING_VITA	{ get { string val; if (StringTable.Instance.TryGetText(1324684399u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_RIGHTSTICK_BINDING_VITA"; } } }
            public static string OPTIONS_CONTROLLERS_SELECTCARD_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(2805692762u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_SELECTCARD_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_UNFOCUSCARD_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(2636654333u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_UNFOCUSCARD_BINDING"; } } }
            /// <summary>
            /// This long name appears twice, once as the property and once as the fallback literal.
            /// A change to one without the other makes the fallback text drift from the property's
            /// name.
            /// </summary>
            public static string OPTIONS_CONTROLLERS_VITA_REMOTE_FOCUS_CURRENT_PLAYER	{ get { string val; if (StringTable.Instance.TryGetText(3737096882u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_VITA_REMOTE_FOCUS_CURRENT_PLAYER"; } } }
            public static string OPTIONS_CONTROLLERS_VITA_REMOTE_L_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(1507908330u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_VITA_REMOTE_L_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_VITA_REMOTE_OPTIONS_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(3593128938u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_VITA_REMOTE_OPTIONS_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_VITA_REMOTE_R_BINDING	{ get { string val; if (StringTable.Instance.TryGetText(348881136u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_VITA_REMOTE_R_BINDING"; } } }
            public static string OPTIONS_CONTROLLERS_VITA_REMOTE_REARTOUCHPAD	{ get { string val; if (StringTable.Instance.TryGetText(2819520294u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_VITA_REMOTE_REARTOUCHPAD"; } } }
            public static string OPTIONS_CONTROLLERS_VITA_REMOTE_TOUCHSCREEN	{ get { string val; if (StringTable.Instance.TryGetText(2955333447u, out val)) { return val; } else { return "OPTIONS_CONTROLLERS_VITA_REMOTE_TOUCHSCREEN"; } } }
            /// <summary>
            /// A shorter name does not change the lookup in any way. Only the key 891901252 selects
            /// the entry.
            /// </summary>
            public static string OPTIONS_CONTROLS	{ get { string val; if (StringTable.Instance.TryGetText(891901252u, out val)) { return val; } else { return "OPTIONS_CONTROLS"; } } }
            public static string OPTIONS_CONTROLS_FOCUS_CURRENT_TURNTAKER	{ get { string val; if (StringTable.Instance.TryGetText(1227749092u, out val)) { return val; } else { return "OPTIONS_CONTROLS_FOCUS_CURRENT_TURNTAKER"; } } }
            public static string OPTIONS_CONTROLS_FOCUS_LOCAL_PLAYER	{ get { string val; if (StringTable.Instance.TryGetText(2770751865u, out val)) { return val; } else { return "OPTIONS_CONTROLS_FOCUS_LOCAL_PLAYER"; } } }
			public static string OPTIONS_CONTROLS_FOCUS_NEXT_ENTITY	{ get { string val; if (StringTable.Instance.TryGetText(1756483261u, out val)) { return val; } else { return "OPTIONS_CONTROLS_FOCUS_NEXT_ENTITY"; } } }
            public static string OPTIONS_CONTROLS_FOCUS_PALACE	{ get { string val; if (StringTable.Instance.TryGetText(1141934344u, out val)) { return val; } else { return "OPTIONS_CONTROLS_FOCUS_PALACE"; } } }
			public static string OPTIONS_CONTROLS_FOCUS_PREVIOUS_ENTITY	{ get { string val; if (StringTable.Instance.TryGetText(745744667u, out val)) { return val; } else { return "OPTIONS_CONTROLS_FOCUS_PREVIOUS_ENTITY"; } } }
            public static string OPTIONS_CONTROLS_FOCUS_QUEST	{ get { string val; if (StringTable.Instance.TryGetText(2249060628u, out val)) { return val; } else { return "OPTIONS_CONTROLS_FOCUS_QUEST"; } } }
            public static string OPTIONS_CONTROLS_FOCUS_TURNTAKER_1	{ get { string val; if (StringTable.Instance.TryGetText(750641810u, out val)) { return val; } else { return "OPTIONS_CONTROLS_FOCUS_TURNTAKER_1"; } } }
            public static string OPTIONS_CONTROLS_FOCUS_TURNTAKER_2	{ get { string val; if (StringTable.Instance.TryGetText(750641811u, out val)) { return val; } else { return "OPTIONS_CONTROLS_FOCUS_TURNTAKER_2"; } } }
            public static string OPTIONS_CONTROLS_FOCUS_TURNTAKER_3	{ get { string val; if (StringTable.Instance.TryGetText(750641812u, out val)) { return val; } else { return "OPTIONS_CONTROLS_FOCUS_TURNTAKER_3"; } } }
            public static string OPTIONS_CONTROLS_FOCUS_TURNTAKER_4	{ get { string val; if (StringTable.Instance.TryGetText(750641813u, out val)) { return val; } else { return "OPTIONS_CONTROLS_FOCUS_TURNTAKER_4"; } } }
            /// <summary>
            /// When the key is found, the getter returns exactly the string TryGetText wrote into
            /// val. It adds nothing and trims nothing.
            /// </summary>
            public static string OPTIONS_CONTROLS_HARDWARE_CURSOR	{ get { string val; if (StringTable.Instance.TryGetText(929660334u, out val)) { return val; } else { return "OPTIONS_CONTROLS_HARDWARE_CURSOR"; } } }
            public static string OPTIONS_CONTROLS_MOUSE_SENSITIVITY	{ get { string val; if (StringTable.Instance.TryGetText(3234713206u, out val)) { return val; } else { return "OPTIONS_CONTROLS_MOUSE_SENSITIVITY"; } } }
            /// <summary>
            /// The down and left keys, 2750851942 and 2751127993, are close in value but not
            /// adjacent. Nothing here relies on any ordering of keys.
            /// </summary>
            public static string OPTIONS_CONTROLS_SCROLL_MAP_DOWN	{ get { string val; if (StringTable.Instance.TryGetText(2750851942u, out val)) { return val; } else { return "OPTIONS_CONTROLS_SCROLL_MAP_DOWN"; } } }
            public static string OPTIONS_CONTROLS_SCROLL_MAP_LEFT	{ get { string val; if (StringTable.Instance.TryGetText(2751127993u, out val)) { return val; } else { return "OPTIONS_CONTROLS_SCROLL_MAP_LEFT"; } } }
            public static string OPTIONS_CONTROLS_SCROLL_MAP_RIGHT	{ get { string val; if (StringTable.Instance.TryGetText(600170604u, out val)) { return val; } else { return "OPTIONS_CONTROLS_SCROLL_MAP_RIGHT"; } } }
            public static string OPTIONS_CONTROLS_SCROLL_MAP_UP	{ get { string val; if (StringTable.Instance.TryGetText(542848467u, out val)) { return val; } else { return "OPTIONS_CONTROLS_SCROLL_MAP_UP"; } } }
            public static string OPTIONS_CONTROLS_SHOW_CONTROLLER	{ get { string val; if (StringTable.Instance.TryGetText(2245154823u, out val)) { return val; } else { return "OPTIONS_CONTROLS_SHOW_CONTROLLER"; } } }
            public static string OPTIONS_CONTROLS_SHOW_KEYBOARD_MOUSE	{ get { string val; if (StringTable.Instance.TryGetText(3309066300u, out val)) { return val; } else { return "OPTIONS_CONTROLS_SHOW_KEYBOARD_MOUSE"; } } }
            public static string OPTIONS_CONTROLS_SHOW_SUMMARY	{ get { string val; if (StringTable.Instance.TryGetText(3090784977u, out val)) { return val; } else { return "OPTIONS_CONTROLS_SHOW_SUMMARY"; } } }
            /// <summary>
            /// Only the key is passed to the lookup. The property name and fallback literal play no
            /// part in finding the text, only in reporting a miss.
            /// </summary>
            public static string OPTIONS_CONTROLS_SHOWHIDE_HERO_SHELF	{ get { string val; if (StringTable.Instance.TryGetText(2705333180u, out val)) { return val; } else { return "OPTIONS_CONTROLS_SHOWHIDE_HERO_SHELF"; } } }
            public static string OPTIONS_CONTROLS_SHOWHIDE_INVENTORY	{ get { string val; if (StringTable.Instance.TryGetText(2508118443u, out val)) { return val; } else { return "OPTIONS_CONTROLS_SHOWHIDE_INVENTORY"; } } }
            public static string OPTIONS_CONTROLS_SHOWHIDE_JOURNAL	{ get { string val; if (StringTable.Instance.TryGetText(1967163928u, out val)) { return val; } else { return "OPTIONS_CONTROLS_SHOWHIDE_JOURNAL"; } } }
            public static string OPTIONS_CONTROLS_SPEEDUP_AI_TURNS	{ get { string val; if (StringTable.Instance.TryGetText(1418287165u, out val)) { return val; } else { return "OPTIONS_CONTROLS_SPEEDUP_AI_TURNS"; } } }
            /// <summary>
            /// The getter body sits on one line so that each entry stays a single line of the file.
            /// Adding a statement means keeping the same if/else return pattern so the fallback
            /// still applies.
            /// </summary>
            public static string OPTIONS_GAMEPLAY	{ get { string val; if (StringTable.Instance.TryGetText(2904266528u, out val)) { return val; } else { return "OPTIONS_GAMEPLAY"; } } }
            public static string OPTIONS_GAMEPLAY_FOCUS_CLOSEST_BANE	{ get { string val; if (StringTable.Instance.TryGetText(168433040u, out val)) { return val; } else { return "OPTIONS_GAMEPLAY_FOCUS_CLOSEST_BANE"; } } }
            public static string OPTIONS_GAMEPLAY_FOCUS_CLOSEST_KINGSGUARD	{ get { string val; if (StringTable.Instance.TryGetText(3863990473u, out val)) { return val; } else { return "OPTIONS_GAMEPLAY_FOCUS_CLOSEST_KINGSGUARD"; } } }
            public static string OPTIONS_GAMEPLAY_HEADING	{ get { string val; if (StringTable.Instance.TryGetText(2261943215u, out val)) { return val; } else { return "OPTIONS_GAMEPLAY_HEADING"; } } }
            /// <summary>
            /// Both return paths produce a string from this getter's own code. No caller needs to
            /// supply a default for a missing entry.
            /// </summary>
            public static string OPTIONS_GAMEPLAY_QUICK_AI_ENCOUNTERS	{ get { string val; if (StringTable.Instance.TryGetText(2632300618u, out val)) { return val; } else { return "OPTIONS_GAMEPLAY_QUICK_AI_ENCOUNTERS"; } } }
            public static string OPTIONS_GAMEPLAY_QUICK_MODE	{ get { string val; if (StringTable.Instance.TryGetText(3169108736u, out val)) { return val; } else { return "OPTIONS_GAMEPLAY_QUICK_MODE"; } } }
            public static string OPTIONS_GAMEPLAY_ROLL_DICE	{ get { string val; if (StringTable.Instance.TryGetText(2950920268u, out val)) { return val; } else { return "OPTIONS_GAMEPLAY_ROLL_DICE"; } } }
            public static string OPTIONS_GAMEPLAY_TUTORIALS	{ get { string val; if (StringTable.Instance.TryGetText(2421167622u, out val)) { return val; } else { return "OPTIONS_GAMEPLAY_TUTORIALS"; } } }
            /// <summary>
            /// Warning text is fetched on demand like the rest. Showing it twice calls TryGetText
            /// twice.
            /// </summary>
            public static string OPTIONS_HOUSE_RULES_FIRST_TIME_WARNING	{ get { string val; if (StringTable.Instance.TryGetText(947513608u, out val)) { return val; } else { return "OPTIONS_HOUSE_RULES_FIRST_TIME_WARNING"; } } }
            public static string OPTIONS_HOUSE_RULES_HEADING	{ get { string val; if (StringTable.Instance.TryGetText(1458594381u, out val)) { return val; } else { return "OPTIONS_HOUSE_RULES_HEADING"; } } }
            public static string OPTIONS_HOUSE_RULES_PROGRESSION_WARNING	{ get { string val; if (StringTable.Instance.TryGetText(3253683085u, out val)) { return val; } else { return "OPTIONS_HOUSE_RULES_PROGRESSION_WARNING"; } } }
            public static string OPTIONS_HOUSE_RULES_PROGRESSION_WARNING_MULTIPLAYER	{ get { string val; if (StringTable.Instance.TryGetText(603993284u, out val)) { return val; } else { return "OPTIONS_HOUSE_RULES_PROGRESSION_WARNING_MULTIPLAYER"; } } }
            /// <summary>
            /// The key 1708372632 is looked up directly at read time. If the table has no entry for
            /// it, the identifier "OPTIONS_VIDEO_AUDIO" is returned.
            /// </summary>
            public static string OPTIONS_VIDEO_AUDIO	{ get { string val; if (StringTable.Instance.TryGetText(1708372632u, out val)) { return val; } else { return "OPTIONS_VIDEO_AUDIO"; } } }
            /// <summary>
            /// As with every entry in this block, the fallback is the exact property name.
            /// Untranslated headings can be traced back to this line by searching for the text
            /// shown in the interface.
            /// </summary>
            public static string OPTIONS_VIDEO_AUDIO_HEADING	{ get { string val; if (StringTable.Instance.TryGetText(835360551u, out val)) { return val; } else { return "OPTIONS_VIDEO_AUDIO_HEADING"; } } }
        }
    }
}
