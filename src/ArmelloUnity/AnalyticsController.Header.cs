using System.Collections;
using System.Collections.Generic;
using System.IO;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Gameplay analytics: while a match runs, its events are counted into the active game's
	/// record (kept in the save for a continued single-player match); when it ends the record
	/// becomes a finished game's list of events, saved under its own key and then handed to the
	/// analytics service one tracked event at a time. Prologue matches are not recorded.
	/// </summary>
	public partial class AnalyticsController : MonoBehaviourSingleton<AnalyticsController>
	{
		#region Enum Definitions

		public enum CardEventType
		{
			Burned,
			Equipped,
			Equipped_GameEnd,
			Killed_Hero,
		}

		public enum CardPlayedEventType
		{
			ToSelf,
			ToHero,
			ToCreature,
			ToTile,
			AsPeril,
			ByType,
		}

		public enum DeathEventType
		{
			Deaths,
			Kills,
		}

		public enum PerilEventType
		{
			Encountered,
			Passed,
			Failed,
			KilledBy,
		}

		public enum SettlementVisitType
		{
			Unclaimed,
			ClaimedBySelf,
			ClaimedByOtherHero,
			Terrorised,
		}

		public enum AchievableGameState
		{
			Prestige5,
			Prestige10,
			Prestige15,
			Prestige20,
			ThreeItems,
			ThreeFollowers,
			FinalQuestReached,
			FinalQuestComplete,
			Corrupted,
			SpiritWalker,
		}

		public enum GameType
		{
			Singleplayer,
			PublicMultiplayer,
			PrivateMultiplayer,
		}

		public enum PlayerResult
		{
			Leave,
			Win,
			Loss,
		}

		public enum PlayerExperienceLevel
		{
			Beginner,
			Intermediate,
			Advanced,
		}

		public enum SessionDurationType
		{
			Frontend,
			Singleplayer,
			Multiplayer,
		}

		/// <summary>
		/// Whether a card counts for an event, given the placement context of the card for the
		/// local player.
		/// </summary>
		public delegate bool CardAnalyticsValidationDelegate(Dictionary<string, object> context);

		#endregion

		#region Constants

		private const string ActiveSinglePlayerSaveGameKey = "ANALYTICS_ACTIVE_SINGLEPLAYER_GAME";
		private const string ActiveMultiplayerSaveGameKey = "ANALYTICS_ACTIVE_MULTIPLAYER_GAME";
		private const string FinishedGameAnalyticsKeysKey = "ANALYTICS_FINISHED_GAME_KEYS";
		/// <summary>
		/// Formatted with the game's id.
		/// </summary>
		private const string FinishedGameAnalyticsGameKey = "ANALYTICS_FINISHED_GAME_{0}";

		private const char EventNameSeparator = ':';

		/// <summary>
		/// Tracked events handed to the service per frame while sending.
		/// </summary>
		private const int EventsSentPerFrame = 50;

		#endregion

		#region Fields

		private MessageRegister _messageRegister = new MessageRegister();

		private ActiveSessionData _activeSessionData;
		private ActiveGameAnalyticsData _activeGameData;
		private GameType _savingGameType;

		private FinishedGameAnalyticsData _finishedGameDataBeingSaved;
		private MemoryStream _finishedGameDataBeingSavedMemoryStream;
		private volatile bool _savingFinishedGameDataComplete;

		private List<string> _finishedGameDataKeys = new List<string>();
		private bool _sendAnalyticsCoroutineRunning;
		private Dictionary<int, int> _hashIdsToEventIndex = new Dictionary<int, int>();

		#endregion

		#region Lifecycle

		public override void InitSingletonInstance()
		{
			_activeSessionData = new ActiveSessionData();

			_messageRegister.Add<Game.Message.Start, SimpleTransaction>(OnGameStart);
			_messageRegister.Add<Game.Message.Continue, SimpleTransaction>(OnGameContinue);
			_messageRegister.Add<Game.Message.End>(OnGameEnd);
			_messageRegister.Add<Game.Message.DestroyGame>(OnGameDestroyed);

			// Games finished in an earlier session that were not sent yet go out now.
			ReloadFinishedGameIds();
			if (_finishedGameDataKeys.Count > 0)
			{
				StartCoroutine(SendFinishedGameAnalyticsCoroutine());
			}
		}

		public override void DestroySingletonInstance()
		{
			_messageRegister.Clear();
		}

		private void OnGameStart(SimpleTransaction transaction)
		{
			if (Game.Instance.IsPrologue || _activeGameData != null)
			{
				return;
			}

			_activeGameData = new ActiveGameAnalyticsData();
			_activeGameData.Init();
			_activeSessionData.GamesStarted++;
			AddGameMessages();
		}

		/// <summary>
		/// A continued match goes on with the record saved with it, or a new one when none was.
		/// </summary>
		private void OnGameContinue(SimpleTransaction transaction)
		{
			if (Game.Instance.IsPrologue || _activeGameData != null)
			{
				return;
			}

			string key = MetaGame.Instance.IsSinglePlayer ? ActiveSinglePlayerSaveGameKey : ActiveMultiplayerSaveGameKey;
			byte[] savedData = SaveGame.Instance.LoadGameProgress(SaveGameCategory.Analytics, key, null);
			if (savedData != null)
			{
				_activeGameData = SaveGameReadData<ActiveGameAnalyticsData>(new MemoryStream(savedData));
			}
			if (_activeGameData == null)
			{
				_activeGameData = new ActiveGameAnalyticsData();
				_activeGameData.Init();
			}

			_activeSessionData.GamesResumed++;
			AddGameMessages();
		}

		private void OnGameEnd()
		{
			if (_activeGameData == null)
			{
				return;
			}

			RemoveGameMessages();
			_activeGameData.Finish(_activeSessionData);

			// One finished game is written at a time; a second end while writing keeps only the
			// active save.
			if (_finishedGameDataBeingSaved == null)
			{
				_finishedGameDataBeingSaved = new FinishedGameAnalyticsData(_activeGameData);
				StartCoroutine(WaitForFinishedGameThread());
			}
			_activeGameData = null;
		}

		/// <summary>
		/// A match left before its end: its record stays in the save when it can be continued.
		/// </summary>
		private void OnGameDestroyed()
		{
			if (_activeGameData == null)
			{
				return;
			}

			RemoveGameMessages();
			_activeSessionData.GamesAbandoned++;
			_activeGameData = null;
		}

		#endregion

		#region Finished games

		/// <summary>
		/// An event's name: its parts joined by ':'.
		/// </summary>
		private static string CreateEventName(params string[] args)
		{
			return string.Join(EventNameSeparator.ToString(), args);
		}

		private static string CreateEventName(string[] baseArgs, params string[] args)
		{
			var parts = new List<string>(baseArgs);
			parts.AddRange(args);
			return CreateEventName(parts.ToArray());
		}

		/// <summary>
		/// Reads the keys of the finished games not yet sent from the save.
		/// </summary>
		private void ReloadFinishedGameIds()
		{
			_finishedGameDataKeys = null;

			byte[] savedKeys = SaveGame.Instance.LoadGameProgress(SaveGameCategory.Analytics, FinishedGameAnalyticsKeysKey, null);
			if (savedKeys != null)
			{
				_finishedGameDataKeys = SaveGameReadObject<List<string>>(new MemoryStream(savedKeys), true);
			}
			if (_finishedGameDataKeys == null)
			{
				_finishedGameDataKeys = new List<string>();
			}
		}

		/// <summary>
		/// Hands every unsent event of each finished game to the service as a tracked event, marks
		/// it sent, and drops the game from the save once all its events are out.
		/// </summary>
		private IEnumerator SendFinishedGameAnalyticsCoroutine()
		{
			_sendAnalyticsCoroutineRunning = true;

			ReloadFinishedGameIds();
			while (_finishedGameDataKeys.Count > 0)
			{
				string gameKey = _finishedGameDataKeys[0];

				FinishedGameAnalyticsData finishedData = null;
				byte[] savedData = SaveGame.Instance.LoadGameProgress(SaveGameCategory.Analytics, gameKey, null);
				if (savedData != null)
				{
					finishedData = SaveGameReadData<FinishedGameAnalyticsData>(new MemoryStream(savedData));
				}

				if (finishedData != null)
				{
					_hashIdsToEventIndex.Clear();
					int sentThisFrame = 0;
					for (int i = 0; i < finishedData.EventNames.Count; i++)
					{
						if (finishedData.EventSentAndReceived[i])
						{
							continue;
						}

						CreateNewTrackedEvent(i, finishedData.CreatureNames[i], finishedData.EventNames[i], finishedData.EventHashes[i], finishedData.EventValues[i]);
						finishedData.EventSentAndReceived[i] = true;
						finishedData.EventsConfirmed++;

						if (++sentThisFrame >= EventsSentPerFrame)
						{
							sentThisFrame = 0;
							yield return null;
						}
					}
				}

				SaveGame.Instance.ClearKey(SaveGameCategory.Analytics, gameKey);
				RemoveFinishedGameDataId(gameKey);
				yield return null;
			}

			_sendAnalyticsCoroutineRunning = false;
		}

		#endregion
	}
}
