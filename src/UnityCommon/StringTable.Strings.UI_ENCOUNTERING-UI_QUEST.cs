using UnityEngine;
#if UNITY_EDITOR
using UnityEditor;
#endif

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
			public static string UI_ENCOUNTERING_PERIL
			{
				get { string v; if(Instance.TryGetText(959366446u, out v)) return v; return "UI_ENCOUNTERING_PERIL"; }
			}

			public static string UI_ENDTURN
			{
				get { string v; if(Instance.TryGetText(3950841762u, out v)) return v; return "UI_ENDTURN"; }
			}

			public static string UI_EQUIP_ITEM
			{
				get { string v; if(Instance.TryGetText(1396933140u, out v)) return v; return "UI_EQUIP_ITEM"; }
			}

			public static string UI_FOCUS
			{
				get { string v; if(Instance.TryGetText(3282275586u, out v)) return v; return "UI_FOCUS"; }
			}

			public static string UI_HERO_COMMS_DISCONNECTED
			{
				get { string v; if(Instance.TryGetText(2690716672u, out v)) return v; return "UI_HERO_COMMS_DISCONNECTED"; }
			}

			public static string UI_HERO_HAS_PERISHED
			{
				get { string v; if(Instance.TryGetText(1545263934u, out v)) return v; return "UI_HERO_HAS_PERISHED"; }
			}

			public static string UI_HERO_SELECT_AI_RANDOM
			{
				get { string v; if(Instance.TryGetText(1884990328u, out v)) return v; return "UI_HERO_SELECT_AI_RANDOM"; }
			}

			public static string UI_HERO_SELECT_AI_SELECT
			{
				get { string v; if(Instance.TryGetText(1928798231u, out v)) return v; return "UI_HERO_SELECT_AI_SELECT"; }
			}

			public static string UI_HERO_SELECT_CHANGE_DICE
			{
				get { string v; if(Instance.TryGetText(1535587688u, out v)) return v; return "UI_HERO_SELECT_CHANGE_DICE"; }
			}

			public static string UI_HERO_SELECT_CHOOSE_DICE
			{
				get { string v; if(Instance.TryGetText(1112674659u, out v)) return v; return "UI_HERO_SELECT_CHOOSE_DICE"; }
			}

			public static string UI_HERO_SELECT_HERO_BIO
			{
				get { string v; if(Instance.TryGetText(3124181045u, out v)) return v; return "UI_HERO_SELECT_HERO_BIO"; }
			}

			public static string UI_HERO_SELECT_HOUSE_RULES
			{
				get { string v; if(Instance.TryGetText(1802664924u, out v)) return v; return "UI_HERO_SELECT_HOUSE_RULES"; }
			}

			public static string UI_HERO_SELECT_NEXT_HERO
			{
				get { string v; if(Instance.TryGetText(2509461114u, out v)) return v; return "UI_HERO_SELECT_NEXT_HERO"; }
			}

			public static string UI_HERO_SELECT_NOT_AVAILABLE_IN_RANKED_OR_PUBLIC
			{
				get { string v; if(Instance.TryGetText(3726638663u, out v)) return v; return "UI_HERO_SELECT_NOT_AVAILABLE_IN_RANKED_OR_PUBLIC"; }
			}

			public static string UI_HERO_SELECT_RANDOM_AMULET
			{
				get { string v; if(Instance.TryGetText(1185207894u, out v)) return v; return "UI_HERO_SELECT_RANDOM_AMULET"; }
			}

			public static string UI_HERO_SELECT_RANDOM_HERO
			{
				get { string v; if(Instance.TryGetText(971544092u, out v)) return v; return "UI_HERO_SELECT_RANDOM_HERO"; }
			}

			public static string UI_HERO_SELECT_RANDOM_RING
			{
				get { string v; if(Instance.TryGetText(971907678u, out v)) return v; return "UI_HERO_SELECT_RANDOM_RING"; }
			}

			public static string UI_HOST_LEFT
			{
				get { string v; if(Instance.TryGetText(2349974826u, out v)) return v; return "UI_HOST_LEFT"; }
			}

			public static string UI_JOURNAL_NEXT_QUEST
			{
				get { string v; if(Instance.TryGetText(3599415852u, out v)) return v; return "UI_JOURNAL_NEXT_QUEST"; }
			}

			public static string UI_JOURNAL_PREVIOUS_QUEST
			{
				get { string v; if(Instance.TryGetText(725007818u, out v)) return v; return "UI_JOURNAL_PREVIOUS_QUEST"; }
			}

			public static string UI_JOURNAL_UPDATED
			{
				get { string v; if(Instance.TryGetText(2429079587u, out v)) return v; return "UI_JOURNAL_UPDATED"; }
			}

			public static string UI_KING_AT_DAWN_EFFECT
			{
				get { string v; if(Instance.TryGetText(735219924u, out v)) return v; return "UI_KING_AT_DAWN_EFFECT"; }
			}

			public static string UI_KING_AT_DUSK_EFFECT
			{
				get { string v; if(Instance.TryGetText(3857622209u, out v)) return v; return "UI_KING_AT_DUSK_EFFECT"; }
			}

			public static string UI_KINGS_EDICT
			{
				get { string v; if(Instance.TryGetText(2587777158u, out v)) return v; return "UI_KINGS_EDICT"; }
			}

			public static string UI_LEAVE
			{
				get { string v; if(Instance.TryGetText(3289029583u, out v)) return v; return "UI_LEAVE"; }
			}

			public static string UI_LEAVE_GAME
			{
				get { string v; if(Instance.TryGetText(1402895016u, out v)) return v; return "UI_LEAVE_GAME"; }
			}

			public static string UI_LOCKED
			{
				get { string v; if(Instance.TryGetText(1175713012u, out v)) return v; return "UI_LOCKED"; }
			}

			public static string UI_MORE_INFO
			{
				get { string v; if(Instance.TryGetText(1653005600u, out v)) return v; return "UI_MORE_INFO"; }
			}

			public static string UI_MULTIPLAYER_BACK
			{
				get { string v; if(Instance.TryGetText(3855045194u, out v)) return v; return "UI_MULTIPLAYER_BACK"; }
			}

			public static string UI_MULTIPLAYER_CLEAR_ROOM_CODE_LABEL
			{
				get { string v; if(Instance.TryGetText(1659597365u, out v)) return v; return "UI_MULTIPLAYER_CLEAR_ROOM_CODE_LABEL"; }
			}

			public static string UI_MULTIPLAYER_DISMISS_AI
			{
				get { string v; if(Instance.TryGetText(20085662u, out v)) return v; return "UI_MULTIPLAYER_DISMISS_AI"; }
			}

			public static string UI_MULTIPLAYER_ENTER_ROOM_CODE
			{
				get { string v; if(Instance.TryGetText(1826335725u, out v)) return v; return "UI_MULTIPLAYER_ENTER_ROOM_CODE"; }
			}

			public static string UI_MULTIPLAYER_FIND_GAME
			{
				get { string v; if(Instance.TryGetText(118776051u, out v)) return v; return "UI_MULTIPLAYER_FIND_GAME"; }
			}

			public static string UI_MULTIPLAYER_FIND_PLAYERS
			{
				get { string v; if(Instance.TryGetText(2707784633u, out v)) return v; return "UI_MULTIPLAYER_FIND_PLAYERS"; }
			}

			public static string UI_MULTIPLAYER_GAMEPLAY_OPTIONS
			{
				get { string v; if(Instance.TryGetText(1946080276u, out v)) return v; return "UI_MULTIPLAYER_GAMEPLAY_OPTIONS"; }
			}

			public static string UI_MULTIPLAYER_HOUSE_RULES
			{
				get { string v; if(Instance.TryGetText(2947914055u, out v)) return v; return "UI_MULTIPLAYER_HOUSE_RULES"; }
			}

			public static string UI_MULTIPLAYER_INVITE_FRIENDS
			{
				get { string v; if(Instance.TryGetText(3183584562u, out v)) return v; return "UI_MULTIPLAYER_INVITE_FRIENDS"; }
			}

			public static string UI_MULTIPLAYER_JOIN_ROOM_LABEL
			{
				get { string v; if(Instance.TryGetText(3932138788u, out v)) return v; return "UI_MULTIPLAYER_JOIN_ROOM_LABEL"; }
			}

			public static string UI_MULTIPLAYER_LEAVE_PARTY
			{
				get { string v; if(Instance.TryGetText(1201430645u, out v)) return v; return "UI_MULTIPLAYER_LEAVE_PARTY"; }
			}

			public static string UI_MULTIPLAYER_LEAVE_QUEUE
			{
				get { string v; if(Instance.TryGetText(1203321162u, out v)) return v; return "UI_MULTIPLAYER_LEAVE_QUEUE"; }
			}

			public static string UI_MULTIPLAYER_LEAVE_STOP_SEARCH
			{
				get { string v; if(Instance.TryGetText(4104364224u, out v)) return v; return "UI_MULTIPLAYER_LEAVE_STOP_SEARCH"; }
			}

			public static string UI_MULTIPLAYER_LETS_PLAY
			{
				get { string v; if(Instance.TryGetText(30907942u, out v)) return v; return "UI_MULTIPLAYER_LETS_PLAY"; }
			}

			public static string UI_MULTIPLAYER_MAKE_ROOM_CODE_LABEL
			{
				get { string v; if(Instance.TryGetText(3455948780u, out v)) return v; return "UI_MULTIPLAYER_MAKE_ROOM_CODE_LABEL"; }
			}

			public static string UI_MULTIPLAYER_OPTIONS
			{
				get { string v; if(Instance.TryGetText(510459781u, out v)) return v; return "UI_MULTIPLAYER_OPTIONS"; }
			}

			public static string UI_MULTIPLAYER_PERMIT_FRIENDS
			{
				get { string v; if(Instance.TryGetText(2326242612u, out v)) return v; return "UI_MULTIPLAYER_PERMIT_FRIENDS"; }
			}

			public static string UI_MULTIPLAYER_RECRUIT_AI
			{
				get { string v; if(Instance.TryGetText(1071908864u, out v)) return v; return "UI_MULTIPLAYER_RECRUIT_AI"; }
			}

			public static string UI_MULTIPLAYER_ROOM_CODE_LABEL
			{
				get { string v; if(Instance.TryGetText(3835521583u, out v)) return v; return "UI_MULTIPLAYER_ROOM_CODE_LABEL"; }
			}

			public static string UI_NEXT
			{
				get { string v; if(Instance.TryGetText(1140944385u, out v)) return v; return "UI_NEXT"; }
			}

			public static string UI_NEXT_TURN_ACTION_BUTTON
			{
				get { string v; if(Instance.TryGetText(3161856673u, out v)) return v; return "UI_NEXT_TURN_ACTION_BUTTON"; }
			}

			public static string UI_NOT_READY
			{
				get { string v; if(Instance.TryGetText(2897231975u, out v)) return v; return "UI_NOT_READY"; }
			}

			public static string UI_OK
			{
				get { string v; if(Instance.TryGetText(237685052u, out v)) return v; return "UI_OK"; }
			}

			public static string UI_OPTIONS_APPLY_CHANGES
			{
				get { string v; if(Instance.TryGetText(3067977195u, out v)) return v; return "UI_OPTIONS_APPLY_CHANGES"; }
			}

			public static string UI_PALACE_ENTRY_BODY_TEXT
			{
				get { string v; if(Instance.TryGetText(1843240362u, out v)) return v; return "UI_PALACE_ENTRY_BODY_TEXT"; }
			}

			public static string UI_PALACE_ENTRY_TITLE
			{
				get { string v; if(Instance.TryGetText(2965013306u, out v)) return v; return "UI_PALACE_ENTRY_TITLE"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_1_0
			{
				get { string v; if(Instance.TryGetText(1750732678u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_1_0"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_1_1
			{
				get { string v; if(Instance.TryGetText(1750732679u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_1_1"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_1_2
			{
				get { string v; if(Instance.TryGetText(1750732680u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_1_2"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_1_3
			{
				get { string v; if(Instance.TryGetText(1750732681u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_1_3"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_1_4
			{
				get { string v; if(Instance.TryGetText(1750732682u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_1_4"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_1_5
			{
				get { string v; if(Instance.TryGetText(1750732683u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_1_5"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_1_6
			{
				get { string v; if(Instance.TryGetText(1750732684u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_1_6"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_1_7
			{
				get { string v; if(Instance.TryGetText(1750732685u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_1_7"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_1_8
			{
				get { string v; if(Instance.TryGetText(1750732686u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_1_8"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_1_9
			{
				get { string v; if(Instance.TryGetText(1750732687u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_1_9"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_2_0
			{
				get { string v; if(Instance.TryGetText(1750733767u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_2_0"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_2_1
			{
				get { string v; if(Instance.TryGetText(1750733768u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_2_1"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_2_2
			{
				get { string v; if(Instance.TryGetText(1750733769u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_2_2"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_2_3
			{
				get { string v; if(Instance.TryGetText(1750733770u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_2_3"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_2_4
			{
				get { string v; if(Instance.TryGetText(1750733771u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_2_4"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_2_5
			{
				get { string v; if(Instance.TryGetText(1750733772u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_2_5"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_2_6
			{
				get { string v; if(Instance.TryGetText(1750733773u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_2_6"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_2_7
			{
				get { string v; if(Instance.TryGetText(1750733774u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_2_7"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_2_8
			{
				get { string v; if(Instance.TryGetText(1750733775u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_2_8"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_2_9
			{
				get { string v; if(Instance.TryGetText(1750733776u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_2_9"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_3_0
			{
				get { string v; if(Instance.TryGetText(1750734856u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_3_0"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_3_1
			{
				get { string v; if(Instance.TryGetText(1750734857u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_3_1"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_3_2
			{
				get { string v; if(Instance.TryGetText(1750734858u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_3_2"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_3_3
			{
				get { string v; if(Instance.TryGetText(1750734859u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_3_3"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_3_4
			{
				get { string v; if(Instance.TryGetText(1750734860u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_3_4"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_3_5
			{
				get { string v; if(Instance.TryGetText(1750734861u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_3_5"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_3_6
			{
				get { string v; if(Instance.TryGetText(1750734862u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_3_6"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_3_7
			{
				get { string v; if(Instance.TryGetText(1750734863u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_3_7"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_3_8
			{
				get { string v; if(Instance.TryGetText(1750734864u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_3_8"; }
			}

			public static string UI_PICK_RUMOUR_WARNING_3_9
			{
				get { string v; if(Instance.TryGetText(1750734865u, out v)) return v; return "UI_PICK_RUMOUR_WARNING_3_9"; }
			}

			public static string UI_PLAY
			{
				get { string v; if(Instance.TryGetText(1141023128u, out v)) return v; return "UI_PLAY"; }
			}

			public static string UI_PLAY_AS_PERIL
			{
				get { string v; if(Instance.TryGetText(20812902u, out v)) return v; return "UI_PLAY_AS_PERIL"; }
			}

			public static string UI_PLAY_CARD
			{
				get { string v; if(Instance.TryGetText(222057777u, out v)) return v; return "UI_PLAY_CARD"; }
			}

			public static string UI_PLAY_TO_BANE
			{
				get { string v; if(Instance.TryGetText(1084529103u, out v)) return v; return "UI_PLAY_TO_BANE"; }
			}

			public static string UI_PLAY_TO_HERO
			{
				get { string v; if(Instance.TryGetText(1084749223u, out v)) return v; return "UI_PLAY_TO_HERO"; }
			}

			public static string UI_PLAY_TO_KINGSGUARD
			{
				get { string v; if(Instance.TryGetText(559040584u, out v)) return v; return "UI_PLAY_TO_KINGSGUARD"; }
			}

			public static string UI_PLAY_TO_PERIL
			{
				get { string v; if(Instance.TryGetText(1446473237u, out v)) return v; return "UI_PLAY_TO_PERIL"; }
			}

			public static string UI_PLAY_TO_TILE
			{
				get { string v; if(Instance.TryGetText(1085184615u, out v)) return v; return "UI_PLAY_TO_TILE"; }
			}

			public static string UI_PLAYER
			{
				get { string v; if(Instance.TryGetText(1328640207u, out v)) return v; return "UI_PLAYER"; }
			}

			public static string UI_PLAYER_ALL_JOINED
			{
				get { string v; if(Instance.TryGetText(1543504799u, out v)) return v; return "UI_PLAYER_ALL_JOINED"; }
			}

			public static string UI_PLAYER_AT_DAWN_EFFECT
			{
				get { string v; if(Instance.TryGetText(3816765592u, out v)) return v; return "UI_PLAYER_AT_DAWN_EFFECT"; }
			}

			public static string UI_PLAYER_AT_DUSK_EFFECT
			{
				get { string v; if(Instance.TryGetText(2644200581u, out v)) return v; return "UI_PLAYER_AT_DUSK_EFFECT"; }
			}

			public static string UI_PLAYER_DISCONNECTED
			{
				get { string v; if(Instance.TryGetText(416680513u, out v)) return v; return "UI_PLAYER_DISCONNECTED"; }
			}

			public static string UI_PLAYER_JOINED
			{
				get { string v; if(Instance.TryGetText(1202178183u, out v)) return v; return "UI_PLAYER_JOINED"; }
			}

			public static string UI_PLAYER_LEFT
			{
				get { string v; if(Instance.TryGetText(2706718137u, out v)) return v; return "UI_PLAYER_LEFT"; }
			}

			public static string UI_PRESTIGE_LEADER
			{
				get { string v; if(Instance.TryGetText(1159682833u, out v)) return v; return "UI_PRESTIGE_LEADER"; }
			}

			public static string UI_PREVIOUS
			{
				get { string v; if(Instance.TryGetText(3092174367u, out v)) return v; return "UI_PREVIOUS"; }
			}

			public static string UI_PRIVATE
			{
				get { string v; if(Instance.TryGetText(1139641565u, out v)) return v; return "UI_PRIVATE"; }
			}

			public static string UI_PROLOGUE
			{
				get { string v; if(Instance.TryGetText(3471875983u, out v)) return v; return "UI_PROLOGUE"; }
			}

			public static string UI_QUEST_CHALLENGE_BODY
			{
				get { string v; if(Instance.TryGetText(2488605219u, out v)) return v; return "UI_QUEST_CHALLENGE_BODY"; }
			}

			public static string UI_QUEST_CHALLENGE_FIGHT
			{
				get { string v; if(Instance.TryGetText(524124455u, out v)) return v; return "UI_QUEST_CHALLENGE_FIGHT"; }
			}

			public static string UI_QUEST_CHALLENGE_REWARD_BODY
			{
				get { string v; if(Instance.TryGetText(3110661671u, out v)) return v; return "UI_QUEST_CHALLENGE_REWARD_BODY"; }
			}

			public static string UI_QUEST_CHALLENGE_REWARD_FIGHT
			{
				get { string v; if(Instance.TryGetText(3872118187u, out v)) return v; return "UI_QUEST_CHALLENGE_REWARD_FIGHT"; }
			}

			public static string UI_QUEST_CHALLENGE_REWARD_SPIRIT
			{
				get { string v; if(Instance.TryGetText(3742992628u, out v)) return v; return "UI_QUEST_CHALLENGE_REWARD_SPIRIT"; }
			}
        }
    }
}
