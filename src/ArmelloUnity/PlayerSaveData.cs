using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// The local player's saved data beyond the options: the single-player match in progress
	/// (saved at the start of each of the local player's turns, cleared when the match ends) with
	/// its summary for the continue panel, the completed prologue acts, the counters of completed
	/// matches and wins, and the preferred card skins and badge. Everything goes through SaveGame.
	/// </summary>
	public class PlayerSaveData : MonoBehaviourSingleton<PlayerSaveData>
	{
		public class Message
		{
			public class StartSave : IMessage<StartSave> { }
			public class EndSave : IMessage<EndSave> { }
		}

		/// <summary>
		/// Saves and analytics are written as BSON when set, as indented JSON otherwise.
		/// </summary>
		public static bool BinarySaveGame = false;

		private const string EngineProgressKey = "SAVE_GAME_PROGRESS_ENGINE";
		private const string UnityProgressKey = "SAVE_GAME_PROGRESS_UNITY";
		private const string MapAssetKey = "SAVE_GAME_MAP";
		private const string DateTimeKey = "SAVE_GAME_DATE_TIME";
		private const string BadgeAssetKey = "BADGE_ASSET_ID";
		private const string PrologueActCompletedKeyFormat = "PROLOGUE_{0}_COMPLETED";
		private const string HeroCompletedKeyFormat = "HERO_{0}_COMPLETED";

		private readonly MessageRegister _messageRegister = new MessageRegister();

		public override void InitSingletonInstance()
		{
			_messageRegister.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(OnTurnTakerStartTurn);
			_messageRegister.Add<Game.Message.End>(OnGameEnd);
		}

		public override void DestroySingletonInstance()
		{
			_messageRegister.Clear();
		}

		#region Save game

		public bool HasSaveGame()
		{
			return SaveGame.Instance.KeyExists(SaveGameCategory.SavedGameState, EngineProgressKey);
		}

		/// <summary>
		/// No save is valid; a save is valid when all its parts were written.
		/// </summary>
		public bool IsValidSaveGame()
		{
			if (!HasSaveGame())
			{
				return true;
			}
			return SaveGame.Instance.KeyExists(SaveGameCategory.SavedGameState, UnityProgressKey) &&
				SaveGame.Instance.KeyExists(SaveGameCategory.SavedGameState, MapAssetKey) &&
				SaveGame.Instance.KeyExists(SaveGameCategory.SavedGameState, DateTimeKey);
		}

		public void ClearSaveGame()
		{
			SaveGame.Instance.ClearCategory(SaveGameCategory.SavedGameState);
		}

		public MapAsset GetSaveGameMapAsset()
		{
			string assetIdString = SaveGame.Instance.GetString(SaveGameCategory.SavedGameState, MapAssetKey, string.Empty);
			return MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAsset<MapAsset>(new GameDatabaseAssetId(assetIdString));
		}

		/// <summary>
		/// The save's date and time written out in full in the current language.
		/// </summary>
		public string GetLocalizedVerboseSaveGameDateTime()
		{
			string binary = SaveGame.Instance.GetString(SaveGameCategory.SavedGameState, DateTimeKey, string.Empty);
			long value;
			if (!long.TryParse(binary, out value))
			{
				return string.Empty;
			}
			DateTime dateTime = DateTime.FromBinary(value);
			return dateTime.ToString("f", GetCulture(MonoBehaviourSingleton<StringTable>.Instance.CurrentLanguage));
		}

		/// <summary>
		/// Saves the match in progress: the engine's state, the scene's own state (status feed),
		/// then the summary.
		/// </summary>
		public void SaveSinglePlayerGame()
		{
			IMessage<Message.StartSave>.Send(LogTag.Game);

			using (MemoryStream engineStream = new MemoryStream())
			{
				Game.Instance.SaveGame(engineStream, BinarySaveGame);
				MonoBehaviourSingleton<MetaGame>.Instance.Savegame.SaveGame(engineStream);
			}

			using (MemoryStream unityStream = new MemoryStream())
			{
				MonoBehaviourSingleton<GameController>.Instance.SaveGameToMemoryStream(unityStream);
				MonoBehaviourSingleton<GameController>.Instance.SaveGame(unityStream);
			}

			// The match's analytics record goes with it, so a continued match keeps counting.
			if (MonoBehaviourSingleton<AnalyticsController>.HasInstance)
			{
				using (MemoryStream analyticsStream = new MemoryStream())
				{
					MonoBehaviourSingleton<AnalyticsController>.Instance.SaveActiveGameAnalyticsToMemoryStream(analyticsStream);
					MonoBehaviourSingleton<AnalyticsController>.Instance.SaveActiveGameAnalytics(analyticsStream);
				}
			}

			SaveGame.Instance.SetString(SaveGameCategory.SavedGameState, MapAssetKey, MonoBehaviourSingleton<MapController>.Instance.MapAsset.AssetIdString);
			SaveGame.Instance.SetString(SaveGameCategory.SavedGameState, DateTimeKey, DateTime.Now.ToBinary().ToString(CultureInfo.InvariantCulture));

			IMessage<Message.EndSave>.Send(LogTag.Game);
		}

		private void OnTurnTakerStartTurn(ITurnTaker turnTaker)
		{
			Game game = Game.Instance;
			if (game != null && game.IsSingleplayer && !game.IsPrologue && turnTaker == game.LocalPlayer &&
				MonoBehaviourSingleton<GameController>.HasInstance && MonoBehaviourSingleton<MapController>.HasInstance)
			{
				SaveSinglePlayerGame();
			}
		}

		private void OnGameEnd()
		{
			Game game = Game.Instance;
			if (game != null && game.IsSingleplayer && !game.IsPrologue)
			{
				ClearSaveGame();
			}
			// House rules block progression.
			if (game != null && !game.IsPrologue && !game.ProgressionBlocked && game.LocalPlayer != null)
			{
				RecordGameCompleted(game.LocalPlayer.GameplayRecord);
			}
		}

		private static CultureInfo GetCulture(StringTable.SupportedLanguage language)
		{
			string name;
			switch (language)
			{
				case StringTable.SupportedLanguage.French: name = "fr-FR"; break;
				case StringTable.SupportedLanguage.Italian: name = "it-IT"; break;
				case StringTable.SupportedLanguage.German: name = "de-DE"; break;
				case StringTable.SupportedLanguage.Spanish: name = "es-ES"; break;
				case StringTable.SupportedLanguage.Russian: name = "ru-RU"; break;
				case StringTable.SupportedLanguage.Dutch: name = "nl-NL"; break;
				case StringTable.SupportedLanguage.SimplifiedChinese: name = "zh-CN"; break;
				case StringTable.SupportedLanguage.Korean: name = "ko-KR"; break;
				case StringTable.SupportedLanguage.Japanese: name = "ja-JP"; break;
				case StringTable.SupportedLanguage.BrazilianPortuguese: name = "pt-BR"; break;
				case StringTable.SupportedLanguage.Polish: name = "pl-PL"; break;
				default: name = "en-GB"; break;
			}
			return CultureInfo.GetCultureInfo(name);
		}

		#endregion

		#region Prologue

		/// <summary>
		/// Marks the act completed; true the first time only.
		/// </summary>
		public bool CompletePrologueAct(PrologueAct prologueAct)
		{
			if (CheckPrologueActCompleted(prologueAct))
			{
				return false;
			}
			SaveGame.Instance.SetBool(SaveGameCategory.Tutorial, string.Format(PrologueActCompletedKeyFormat, prologueAct), true);
			return true;
		}

		public bool CheckPrologueActCompleted(PrologueAct prologueAct)
		{
			return SaveGame.Instance.GetBool(SaveGameCategory.Tutorial, string.Format(PrologueActCompletedKeyFormat, prologueAct), false);
		}

		#endregion

		#region Player stats

		/// <summary>
		/// Raises the local player's counters from the match's result (the loadout unlocks, the
		/// victory screen and the first-time tips read them), and keeps, for each of the clan's
		/// signets and amulets whose count changed, its count before the match for the victory
		/// screen.
		/// </summary>
		private void RecordGameCompleted(PlayerGameplayRecord record)
		{
			GameDatabaseAssetId clanAssetId = record.ClanAssetId;
			string clanAssetIdString = MonoBehaviourSingleton<GameDatabaseManager>.Instance.LookupAssetIdString(clanAssetId);
			Dictionary<LoadoutItemAsset, int> signetCounts = GetSavedUnlockCounts(LoadoutItemType.Signet, clanAssetId);
			Dictionary<LoadoutItemAsset, int> amuletCounts = GetSavedUnlockCounts(LoadoutItemType.Amulet, clanAssetId);

			SaveGame.Instance.IncrementInt(SaveGameCategory.PlayerStats, "GAMES_COMPLETED");
			SaveGame.Instance.IncrementInt(SaveGameCategory.PlayerStats, string.Format("GAMES_COMPLETED_WITH_CLAN_{0}", clanAssetIdString));
			// A hero's first completed match counts once towards the heroes played to the end.
			string heroCompletedKey = string.Format(HeroCompletedKeyFormat, record.Player.Hero.AssetIdString);
			if (!SaveGame.Instance.GetBool(SaveGameCategory.PlayerStats, heroCompletedKey, false))
			{
				SaveGame.Instance.SetBool(SaveGameCategory.PlayerStats, heroCompletedKey, true);
				SaveGame.Instance.IncrementInt(SaveGameCategory.PlayerStats, "UNIQUE_HERO_GAMES_COMPLETED");
			}
			if (record.IsWinner)
			{
				SaveGame.Instance.IncrementInt(SaveGameCategory.PlayerStats, string.Format("WINS_WITH_CLAN_{0}", clanAssetIdString));
				SaveGame.Instance.IncrementInt(SaveGameCategory.PlayerStats, GetWinsKey(record.GameWinType));
			}

			KeepChangedCounts(signetCounts, record.SignetsChanged, clanAssetId);
			KeepChangedCounts(amuletCounts, record.AmuletsChanged, clanAssetId);
		}

		private static string GetWinsKey(Game.VictoryType victoryType)
		{
			switch (victoryType)
			{
				case Game.VictoryType.Rot: return "WINS_WITH_ROT";
				case Game.VictoryType.BanishKing: return "WINS_WITH_SPIRIT_STONES";
				case Game.VictoryType.DefeatKing: return "WINS_WITH_COMBAT";
				default: return "WINS_WITH_PRESTIGE";
			}
		}

		private static Dictionary<LoadoutItemAsset, int> GetSavedUnlockCounts(LoadoutItemType itemType, GameDatabaseAssetId clanAssetId)
		{
			var counts = new Dictionary<LoadoutItemAsset, int>();
			foreach (LoadoutItemAsset loadoutItemAsset in MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(itemType, clanAssetId))
			{
				counts[loadoutItemAsset] = loadoutItemAsset.GetSavedUnlockCount(clanAssetId);
			}
			return counts;
		}

		private static void KeepChangedCounts(Dictionary<LoadoutItemAsset, int> countsBefore, Dictionary<GameDatabaseAssetId, int> changed, GameDatabaseAssetId clanAssetId)
		{
			foreach (KeyValuePair<LoadoutItemAsset, int> countBefore in countsBefore)
			{
				if (countBefore.Key.GetSavedUnlockCount(clanAssetId) != countBefore.Value)
				{
					changed[countBefore.Key.AssetId] = countBefore.Value;
				}
			}
		}

		#endregion

		#region Preferences

		/// <summary>
		/// The skin the local player picked for each card that has one.
		/// </summary>
		public IDictionary<GameDatabaseAssetId, int> GetPreferredSkinIndices()
		{
			var indices = new Dictionary<GameDatabaseAssetId, int>();
			foreach (CardAsset cardAsset in MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<CardAsset>())
			{
				int index = cardAsset.GetPreferredSkinIndexForLocalPlayer();
				if (index >= 0)
				{
					indices[cardAsset.AssetId] = index;
				}
			}
			return indices;
		}

		/// <summary>
		/// The badge the local player shows, if one is stored and owned; null otherwise.
		/// </summary>
		public BadgeAsset GetBadgeAsset()
		{
			string assetIdString = SaveGame.Instance.GetString(SaveGameCategory.PlayerStats, BadgeAssetKey, string.Empty);
			if (string.IsNullOrEmpty(assetIdString))
			{
				return null;
			}

			BadgeAsset badgeAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAsset<BadgeAsset>(new GameDatabaseAssetId(assetIdString));
			return badgeAsset != null && badgeAsset.IsAvailableToLocalPlayer ? badgeAsset : null;
		}

		#endregion
	}
}
