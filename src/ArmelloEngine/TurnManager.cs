using System.Collections.Generic;
using RaldeRa.Common;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// Runs the match as rounds of day and night phases. In each phase every turn taker that is
	/// active in that phase takes one turn, in TurnTakerOrderList order (lowest TurnPriority first:
	/// the King, then Banes, then King's Guards, then the players in their seat order).
	///
	/// Every step is a network game event that the authority sends and every peer handles, in this
	/// chain: ChangePhaseBegin, ChangePhaseComplete, StartNewPhase, StartRound, then for each turn
	/// taker TurnListMoveNext, ActivateNewTurnTaker, StartTurn, PrepareToTakeAction (repeated for
	/// each action), EndTurn; the TurnListMoveNext that finds nobody left starts the next phase
	/// change.
	///
	/// Only members marked JsonProperty are saved; the turn takers themselves are added back by the
	/// player and creature managers when a save is loaded, and the current one is found again by
	/// its id.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class TurnManager
	{
		public static class Message
		{
			public class ActivateNewTurnTaker : IMessage<ActivateNewTurnTaker, ITurnTaker, SimpleTransaction> { }
			public class CircadianPeriodChanged : IMessage<CircadianPeriodChanged, CircadianPeriod> { }
			public class CurrentTurnTakerChanged : IMessage<CurrentTurnTakerChanged, ITurnTaker, ITurnTaker> { }
			public class DayPhaseStart : IMessage<DayPhaseStart> { }
			public class NightPhaseStart : IMessage<NightPhaseStart> { }
			public class PhaseChangeComplete : IMessage<PhaseChangeComplete, SimpleTransaction> { }
			public class PhaseStart : IMessage<PhaseStart, PhaseType> { }
			public class PhaseEnd : IMessage<PhaseEnd, PhaseType> { }
			public class PrepareToChangePhase : IMessage<PrepareToChangePhase, PhaseType, SimpleTransaction> { }
			public class SwitchMasterClient : IMessage<SwitchMasterClient, PlayerId> { }
			public class TurnTakerChangeTurnState : IMessage<TurnTakerChangeTurnState, ITurnTaker> { }
			public class TurnTakerStartTurn : IMessage<TurnTakerStartTurn, ITurnTaker> { }
			public class TurnTakerEndTurn : IMessage<TurnTakerEndTurn, ITurnTaker> { }
		}

		private readonly List<ITurnTaker> _turnTakers = new List<ITurnTaker>();

		/// <summary>
		/// Index in TurnTakerOrderList of the turn taker whose turn it is (or was last); -1 before
		/// the first turn of a round. Adding or removing turn takers in front of it moves it along,
		/// so the round carries on from the same place.
		/// </summary>
		[JsonProperty]
		private int _turnIndex = -1;

		[JsonProperty]
		private int _currentTurnTakerId;

		/// <summary>
		/// Set once the current turn taker's turn has ended, so a loaded game knows whether to
		/// restart that turn or move on.
		/// </summary>
		[JsonProperty]
		private bool _currentTurnEnded = true;

		/// <summary>
		/// Turn takers with IgnoreFirstTurn that have already had their first turn skipped.
		/// </summary>
		[JsonProperty]
		private List<int> _firstTurnSkipped = new List<int>();

		/// <summary>
		/// How many turn takers that move the time of day have started a turn in this phase.
		/// </summary>
		[JsonProperty]
		private int _circadianTurnCount;

		/// <summary>
		/// Players being turned into computer players keep their slot until the replacement with
		/// the same id is added.
		/// </summary>
		private readonly List<TurnTakerId> _slotsAwaitingReplacement = new List<TurnTakerId>();

		public TurnManager()
		{
			// Before the first phase starts the board sits at the night before day one, so the
			// first phase change leads into the first day.
			CurrentPhase = PhaseType.Night;
			CircadianPeriod = CircadianPeriod.Night4;
			Enabled = true;
		}

		#region Properties
		public ITurnTaker Current { get; private set; }

		[JsonProperty]
		public PhaseType CurrentPhase { get; private set; }

		public PhaseType NextPhase
		{
			get { return CurrentPhase == PhaseType.Day ? PhaseType.Night : PhaseType.Day; }
		}

		/// <summary>
		/// Number of phases started so far: 0 before the first day, 1 during the first day.
		/// </summary>
		[JsonProperty]
		public int PhaseCount { get; private set; }

		public int TurnIndex { get { return _turnIndex; } }

		[JsonProperty]
		public CircadianPeriod CircadianPeriod { get; private set; }

		/// <summary>
		/// While false no further turn is handed out (the King is dead, or a prologue act has taken
		/// over the turn order).
		/// </summary>
		[JsonProperty]
		public bool Enabled { get; set; }

		public GameplayState GameplayState { get; private set; }

		public List<ITurnTaker> TurnTakerOrderList { get { return _turnTakers; } }

		public IEnumerable<Player> PlayersInOrder
		{
			get
			{
				foreach (ITurnTaker turnTaker in _turnTakers)
				{
					Player player = turnTaker as Player;
					if (player != null)
					{
						yield return player;
					}
				}
			}
		}
		#endregion

		public void Init()
		{
			NetworkGameEvent<NetworkGameEvents.ChangePhaseBegin>.RegisterCallback(OnChangePhaseBegin);
			NetworkGameEvent<NetworkGameEvents.ChangePhaseComplete, PhaseType>.RegisterCallback(OnChangePhaseComplete);
			NetworkGameEvent<NetworkGameEvents.StartNewPhase>.RegisterCallback(OnStartNewPhase);
			NetworkGameEvent<NetworkGameEvents.StartRound>.RegisterCallback(OnStartRound);
			NetworkGameEvent<NetworkGameEvents.TurnListMoveNext>.RegisterCallback(OnTurnListMoveNext);
			NetworkGameEvent<NetworkGameEvents.ActivateNewTurnTaker, TurnTakerId, bool>.RegisterCallback(OnActivateNewTurnTaker);
			NetworkGameEvent<NetworkGameEvents.StartTurn>.RegisterCallback(OnStartTurn);
			NetworkGameEvent<NetworkGameEvents.PrepareToTakeAction>.RegisterCallback(OnPrepareToTakeAction);
			NetworkGameEvent<NetworkGameEvents.EndTurn, TurnTakerId>.RegisterCallback(OnEndTurn);
		}

		public void Reset()
		{
			_turnTakers.Clear();
			_slotsAwaitingReplacement.Clear();
			Current = null;
			_turnIndex = -1;
		}

		#region Turn takers
		/// <summary>
		/// Places the turn taker after every turn taker whose priority is the same or lower, so
		/// equal priorities keep the order they were added in. A turn taker with the id of a slot
		/// kept by RemoveTurnTaker(x, false) takes over that slot.
		/// </summary>
		public void AddTurnTaker(ITurnTaker turnTaker)
		{
			int existing = _turnTakers.FindIndex(t => t.Id == turnTaker.Id);
			if (existing >= 0)
			{
				_turnTakers[existing] = turnTaker;
				_slotsAwaitingReplacement.Remove(turnTaker.Id);
				if (Current != null && Current.Id == turnTaker.Id)
				{
					Current = turnTaker;
				}
				return;
			}

			int index = _turnTakers.Count;
			for (int i = 0; i < _turnTakers.Count; ++i)
			{
				if (_turnTakers[i].TurnPriority > turnTaker.TurnPriority)
				{
					index = i;
					break;
				}
			}

			_turnTakers.Insert(index, turnTaker);
			if (index <= _turnIndex)
			{
				++_turnIndex;
			}

			if (turnTaker.Id == (TurnTakerId)_currentTurnTakerId && Current == null && _currentTurnTakerId != 0)
			{
				// A loaded game: the saved current turn taker has been added back.
				Current = turnTaker;
				_turnIndex = index;
			}
		}

		/// <summary>
		/// With removeSlot false the turn taker keeps its place until a replacement with the same id
		/// is added (a departed player taken over by the computer).
		/// </summary>
		public void RemoveTurnTaker(ITurnTaker turnTaker, bool removeSlot = true)
		{
			int index = _turnTakers.IndexOf(turnTaker);
			if (index < 0)
			{
				return;
			}

			if (!removeSlot)
			{
				_slotsAwaitingReplacement.Add(turnTaker.Id);
				return;
			}

			_turnTakers.RemoveAt(index);
			if (index <= _turnIndex)
			{
				--_turnIndex;
			}
		}

		public ITurnTaker GetTurnTaker(TurnTakerId turnTakerId)
		{
			foreach (ITurnTaker turnTaker in _turnTakers)
			{
				if (turnTaker.Id == turnTakerId)
				{
					return turnTaker;
				}
			}
			return null;
		}

		/// <summary>
		/// The turn taker that will take the next turn of this phase, or null when the phase's round
		/// is over. Nothing changes.
		/// </summary>
		public ITurnTaker GetNextInTurnList()
		{
			int index = FindNextIndex();
			return index >= 0 ? _turnTakers[index] : null;
		}

		private int FindNextIndex()
		{
			for (int i = _turnIndex + 1; i < _turnTakers.Count; ++i)
			{
				ITurnTaker turnTaker = _turnTakers[i];
				if (turnTaker.ActivePhases.Contains(CurrentPhase) || turnTaker.ActivePhases.Contains(PhaseType.Both))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// The next turn then goes to the turn taker after this index (-1: the first in the order,
		/// e.g. the King's extra turn).
		/// </summary>
		public void OverrideTurnIndex(int turnIndex)
		{
			_turnIndex = turnIndex;
		}
		#endregion

		#region Phases
		/// <summary>
		/// Lets listeners (the day/night dial, the phase intro) prepare for the coming phase; the
		/// transaction completes when they are done, or at once when nobody takes it.
		/// </summary>
		public void PrepareToChangePhase(SimpleTransaction transaction)
		{
			IMessage<Message.PrepareToChangePhase, PhaseType, SimpleTransaction>.Send(NextPhase, transaction, LogTag.TurnManager);
			if (!transaction.Accepted)
			{
				transaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// Ends the current phase and starts the next: the phase count goes up, the time of day goes
		/// to the first period of the new phase, and the round starts again from the top of the
		/// order.
		/// </summary>
		public void StartNewPhase()
		{
			PhaseType endingPhase = CurrentPhase;
			if (PhaseCount > 0)
			{
				IMessage<Message.PhaseEnd, PhaseType>.Send(endingPhase, LogTag.TurnManager);
			}

			CurrentPhase = NextPhase;
			++PhaseCount;
			_turnIndex = -1;
			_circadianTurnCount = 0;
			SetCircadianPeriod(CurrentPhase == PhaseType.Day ? CircadianPeriod.Day1 : CircadianPeriod.Night1);

			IMessage<Message.PhaseStart, PhaseType>.Send(CurrentPhase, LogTag.TurnManager);
			if (CurrentPhase == PhaseType.Day)
			{
				IMessage<Message.DayPhaseStart>.Send(LogTag.TurnManager);
			}
			else
			{
				IMessage<Message.NightPhaseStart>.Send(LogTag.TurnManager);
			}
		}

		public void SetCircadianPeriod(CircadianPeriod circadianPeriod)
		{
			if (CircadianPeriod != circadianPeriod)
			{
				CircadianPeriod = circadianPeriod;
				IMessage<Message.CircadianPeriodChanged, CircadianPeriod>.Send(circadianPeriod, LogTag.TurnManager);
			}
		}

		/// <summary>
		/// Used by a prologue act that starts part way through the match.
		/// </summary>
		public void SetupStartPhase(PhaseType currentPhase, int phaseCount)
		{
			CurrentPhase = currentPhase;
			PhaseCount = phaseCount;
		}

		/// <summary>
		/// Each turn taker that moves the time of day (the players) advances it one period, the
		/// first of them in a phase staying on its first period: Day1 to Day4, Night1 to Night4.
		/// </summary>
		private void AdvanceCircadianPeriod(ITurnTaker turnTaker)
		{
			if (!turnTaker.IncreaseCircadianPeriod)
			{
				return;
			}

			int first = CurrentPhase == PhaseType.Day ? (int)CircadianPeriod.Day1 : (int)CircadianPeriod.Night1;
			int step = System.Math.Min(_circadianTurnCount, 3);
			++_circadianTurnCount;
			SetCircadianPeriod((CircadianPeriod)(first + step));
		}
		#endregion

		#region Network game events
		private static bool IsAuthority { get { return Game.Instance.IsAuthority; } }

		private void OnChangePhaseBegin(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			GameplayState = GameplayState.ChangePhaseBeginning;
			PhaseType nextPhase = NextPhase;
			PrepareToChangePhase(SimpleTransaction.Create(() =>
			{
				if (IsAuthority)
				{
					NetworkGameEvent<NetworkGameEvents.ChangePhaseComplete, PhaseType>.SendAsAuthority(nextPhase);
				}
			}));
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// Waits (through PhaseChangeComplete) until every creature has finished what it was doing
		/// before the new phase starts.
		/// </summary>
		private void OnChangePhaseComplete(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PhaseType phase)
		{
			GameplayState = GameplayState.ChangePhaseCompleting;
			Log.Assert(phase == NextPhase, "TurnManager.OnChangePhaseComplete - phase {0} is not the next phase {1}", phase, NextPhase);

			SimpleTransaction phaseChangeCompleteTransaction = SimpleTransaction.Create(() =>
			{
				if (IsAuthority)
				{
					NetworkGameEvent<NetworkGameEvents.StartNewPhase>.SendAsAuthority();
				}
			});
			IMessage<Message.PhaseChangeComplete, SimpleTransaction>.Send(phaseChangeCompleteTransaction, LogTag.TurnManager);
			if (!phaseChangeCompleteTransaction.Accepted)
			{
				phaseChangeCompleteTransaction.AcceptAndComplete();
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// Whatever the phase start sets off (spawns at nightfall, spirit stones) is sent before the
		/// round starts, so it is handled first.
		/// </summary>
		private void OnStartNewPhase(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			GameplayState = GameplayState.StartingNewPhase;
			StartNewPhase();
			if (IsAuthority)
			{
				NetworkGameEvent<NetworkGameEvents.StartRound>.SendAsAuthority();
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		private void OnStartRound(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			GameplayState = GameplayState.StartingRound;
			Game.Instance.OnRoundStarted();

			// Player priorities may have changed since they were added (seat order is set after
			// the players join); a stable sort keeps equal priorities in place.
			ITurnTaker atIndex = _turnIndex >= 0 && _turnIndex < _turnTakers.Count ? _turnTakers[_turnIndex] : null;
			List<ITurnTaker> sorted = new List<ITurnTaker>(System.Linq.Enumerable.OrderBy(_turnTakers, t => t.TurnPriority));
			_turnTakers.Clear();
			_turnTakers.AddRange(sorted);
			if (atIndex != null)
			{
				_turnIndex = _turnTakers.IndexOf(atIndex);
			}

			if (IsAuthority)
			{
				NetworkGameEvent<NetworkGameEvents.TurnListMoveNext>.SendAsAuthority();
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		private void OnTurnListMoveNext(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			if (IsAuthority && Enabled && Game.Instance.State == GameState.Play)
			{
				ITurnTaker next = GetNextInTurnList();
				if (next != null)
				{
					bool skipTurn = next.IgnoreFirstTurn && !_firstTurnSkipped.Contains((int)next.Id);
					NetworkGameEvent<NetworkGameEvents.ActivateNewTurnTaker, TurnTakerId, bool>.SendAsAuthority(next.Id, skipTurn);
				}
				else
				{
					NetworkGameEvent<NetworkGameEvents.ChangePhaseBegin>.SendAsAuthority();
				}
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// skipTurn: the turn taker ignores its first turn; the round moves past it without a turn.
		/// </summary>
		private void OnActivateNewTurnTaker(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, TurnTakerId turnTakerId, bool skipTurn)
		{
			GameplayState = GameplayState.ActivatingTurnTaker;
			ITurnTaker turnTaker = GetTurnTaker(turnTakerId);
			if (turnTaker == null)
			{
				Log.Error("TurnManager.OnActivateNewTurnTaker - no turn taker with id {0}", turnTakerId);
				networkEventProcessedTransaction.AcceptAndComplete();
				return;
			}

			_turnIndex = _turnTakers.IndexOf(turnTaker);

			if (skipTurn)
			{
				_firstTurnSkipped.Add((int)turnTakerId);
				if (IsAuthority)
				{
					NetworkGameEvent<NetworkGameEvents.TurnListMoveNext>.SendAsAuthority();
				}
				networkEventProcessedTransaction.AcceptAndComplete();
				return;
			}

			ITurnTaker previous = Current;
			Current = turnTaker;
			_currentTurnTakerId = (int)turnTakerId;
			_currentTurnEnded = false;

			IMessage<Message.CurrentTurnTakerChanged, ITurnTaker, ITurnTaker>.Send(previous, turnTaker, LogTag.TurnManager);
			AdvanceCircadianPeriod(turnTaker);
			turnTaker.TurnState = TurnState.PreparingTurn;

			// Listeners (the creature views) hold the hand-over until the creature is idle.
			SimpleTransaction readyTransaction = SimpleTransaction.Create(() =>
			{
				if (IsAuthority)
				{
					NetworkGameEvent<NetworkGameEvents.StartTurn>.SendAsAuthority();
				}
			});
			IMessage<Message.ActivateNewTurnTaker, ITurnTaker, SimpleTransaction>.Send(turnTaker, readyTransaction, LogTag.TurnManager);
			if (!readyTransaction.Accepted)
			{
				readyTransaction.AcceptAndComplete();
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		private void OnStartTurn(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			GameplayState = GameplayState.TakingTurn;
			ITurnTaker turnTaker = Current;
			if (turnTaker != null)
			{
				turnTaker.TurnState = TurnState.OnTurn;
				IMessage<Message.TurnTakerStartTurn, ITurnTaker>.Send(turnTaker, LogTag.TurnManager);
				turnTaker.StartTurn();
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		private void OnPrepareToTakeAction(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
		{
			ITurnTaker turnTaker = Current;
			if (turnTaker != null && turnTaker.TurnState == TurnState.OnTurn && turnTaker.ForcedToEndTurn)
			{
				// The turn was ended early: no further action.
				if (IsAuthority)
				{
					NetworkGameEvent<NetworkGameEvents.EndTurn, TurnTakerId>.SendAsAuthority(turnTaker.Id);
				}
			}
			else if (turnTaker != null && turnTaker.TurnState == TurnState.OnTurn)
			{
				turnTaker.PrepareToTakeAction(() =>
				{
					// A turn that was forced to end meanwhile takes no further action.
					if (turnTaker == Current && turnTaker.TurnState == TurnState.OnTurn)
					{
						turnTaker.TakeAction();
					}
				});
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// The event is handled once the turn taker has finished ending its turn; then the next
		/// turn taker is asked for.
		/// </summary>
		private void OnEndTurn(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, TurnTakerId turnTakerId)
		{
			ITurnTaker turnTaker = GetTurnTaker(turnTakerId);
			if (turnTaker == null && Current != null && Current.Id == turnTakerId)
			{
				turnTaker = Current;
			}

			if (turnTaker == null || turnTaker != Current || _currentTurnEnded)
			{
				Log.Warn("TurnManager.OnEndTurn - {0} is not taking a turn (current: {1})", turnTakerId, Current);
				networkEventProcessedTransaction.AcceptAndComplete();
				return;
			}

			GameplayState = GameplayState.EndingTurn;
			_currentTurnEnded = true;
			networkEventProcessedTransaction.Accept();

			SimpleTransaction endTurnTransaction = SimpleTransaction.Create(() =>
			{
				turnTaker.TurnState = TurnState.OffTurn;
				turnTaker.ForcedToEndTurn = false;
				IMessage<Message.TurnTakerEndTurn, ITurnTaker>.Send(turnTaker, LogTag.TurnManager);
				if (IsAuthority)
				{
					NetworkGameEvent<NetworkGameEvents.TurnListMoveNext>.SendAsAuthority();
				}
				networkEventProcessedTransaction.Complete();
			});
			turnTaker.EndTurn(endTurnTransaction);
			if (!endTurnTransaction.Accepted)
			{
				endTurnTransaction.AcceptAndComplete();
			}
		}
		#endregion

		#region Continue a loaded game
		/// <summary>
		/// Picks the match up where the save left it: the current turn starts again if it had not
		/// ended, otherwise the round carries on with the next turn taker (or the first phase starts
		/// when none had begun). Authority only.
		/// </summary>
		public void ContinueAsAuthority()
		{
			if (PhaseCount == 0)
			{
				NetworkGameEvent<NetworkGameEvents.ChangePhaseBegin>.SendAsAuthority();
			}
			else if (Current != null && !_currentTurnEnded)
			{
				NetworkGameEvent<NetworkGameEvents.StartTurn>.SendAsAuthority();
			}
			else
			{
				NetworkGameEvent<NetworkGameEvents.TurnListMoveNext>.SendAsAuthority();
			}
		}

		/// <summary>
		/// Called after a load, once the turn takers are back: turn takers other than the current
		/// one are off turn.
		/// </summary>
		public void OnSaveGameDeserialized()
		{
			foreach (ITurnTaker turnTaker in _turnTakers)
			{
				if (turnTaker != Current)
				{
					turnTaker.TurnState = TurnState.OffTurn;
				}
			}
			_turnIndex = Current != null ? _turnTakers.IndexOf(Current) : -1;
		}
		#endregion
	}
}
