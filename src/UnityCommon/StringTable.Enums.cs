/*
 * Enumerations for the string table: text replacement keys and supported languages.
 */
namespace RaldeRa.UnityCommon {
	using System;
	using RaldeRa.Serialization;
	using UnityEngine;

	/// <summary>
	/// String table.
	/// </summary>
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		#region Enum Definitions

		public enum ReplacementKey
		{
			hero,
			from_creature,
			to_creature,
			from_hero,
			to_hero,
			tile_name,
			player,
			card,
			creature,
			stat_type,
			stat_amount,
			stealer_creature,
			victim_creature,
			declaration_name,
			peril_owner,
			peril_challenger,
			bounty_target,
			bounty_claimer,
			chat_sender,
			chat_message,
			format_perilcard_url,
			quest_tile,
			hero_name,
			test_reward,
			prologue_tile
		}

		public enum SupportedLanguage
		{
			/// <summary>
			/// Explicit numbers keep each language's value fixed if members are reordered. Unknown
			/// at -1 is the value a StringTableAsset starts with.
			/// </summary>
			Unknown = -1,
			English = 0,
			French = 1,
			Italian = 2,
			German = 3,
			Spanish = 4,
			Russian = 5,

			Dutch = 6,
			SimplifiedChinese = 7,
			Korean = 8,
			Japanese = 9,
			BrazilianPortuguese = 10,
			
			Polish = 11,
		}
		#endregion
	}
}
