using System.Collections.Generic;
using Newtonsoft.Json;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// Puts the effect of the King's chosen declaration into play, and takes the last one's away
	/// when the King declares again.
	///
	/// The effect reaches its targets one at a time (a tile for perils, a hero or the King for a
	/// status effect): the authority sends EquipKingsDeclarationEffect for each, every peer applies
	/// it when that event is handled (OnEquipKingsDeclarationEffect), and the presentation shows it
	/// (PrepareToApplyEffectInSequence, ApplyEffectInSequence) before the authority sends the
	/// next. Equipping is over once every target has its effect and the declaration has been shown
	/// (ApplyEffect); the transactions waiting for that are then completed.
	///
	/// A NoBattle declaration has nothing to equip: it holds while it is the chosen declaration
	/// (heroes do not fight).
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class KingsDeclarationEffects : ISaveGameData
	{
		public enum Effect
		{
			None,
			NoBattle,
			/// <summary>A peril (one of the declaration's cards, picked at random) on every free tile of the target type.</summary>
			PerilsOnTileType,
			/// <summary>The declaration's status effect on every living hero, until the next declaration.</summary>
			StatusEffectOnHeroes,
			/// <summary>The declaration's status effect on the King, until the next declaration.</summary>
			StatusEffectOnKing,
		}

		public class Message
		{
			public class PrepareToApplyEffect : IMessage<PrepareToApplyEffect, KingsDeclarationInfo, SimpleTransaction> { }
			public class ApplyEffect : IMessage<ApplyEffect, KingsDeclarationInfo, SimpleTransaction> { }
			public class RemoveEffect : IMessage<RemoveEffect, KingsDeclarationInfo, SimpleTransaction> { }
			public class PrepareToApplyEffectInSequence : IMessage<PrepareToApplyEffectInSequence, Pos, SimpleTransaction> { }
			public class ApplyEffectInSequence : IMessage<ApplyEffectInSequence, SimpleTransaction> { }
			public class ApplySequenceComplete : IMessage<ApplySequenceComplete> { }
		}

		/// <summary>
		/// A status effect given by the last declaration, saved as the creature and the effect's
		/// place in its list.
		/// </summary>
		[JsonObject(MemberSerialization.OptIn)]
		private class GivenStatusEffect
		{
			[JsonProperty] public InstanceId CreatureInstanceId;
			[JsonProperty] public int Index;
			public StatusEffect StatusEffect;
		}

		/// <summary>
		/// One target of the effect being equipped.
		/// </summary>
		private class Target
		{
			public Pos Pos;
			public Creature Creature;
			public KingCardPlayInfo Peril;
			public InstanceId CardInstanceId;
			public InstanceId PerilInstanceId;
		}

		[JsonProperty] private GameDatabaseAssetId _lastDeclarationId;
		[JsonProperty] private List<GivenStatusEffect> _givenStatusEffects = new List<GivenStatusEffect>();

		private KingsDeclarationInfo _lastDeclaration;
		private KingsDeclarationInfo _equippingDeclaration;
		private readonly Queue<Target> _targets = new Queue<Target>();
		private readonly List<SimpleTransaction> _equipFinishedTransactions = new List<SimpleTransaction>();
		private bool _sequenceDone;
		private bool _shown;

		/// <summary>
		/// From EquipKingsDeclarationEffect until the effect is on every target and has been shown.
		/// </summary>
		public bool IsEquippingEffect { get; private set; }

		public void Reset()
		{
			_lastDeclaration = null;
			_lastDeclarationId = GameDatabaseAssetId.Invalid;
			_givenStatusEffects.Clear();
			_equippingDeclaration = null;
			_targets.Clear();
			_equipFinishedTransactions.Clear();
			IsEquippingEffect = false;
		}

		#region Precalculation (authority)
		/// <summary>
		/// The authority's choices for a declaration: for perils, the tiles (every tile of the
		/// target type without a peril or a creature) with a card picked for each, and the
		/// instance ids of those cards and perils.
		/// </summary>
		public PrecalculatedEffectResult PrecalculateKingsDecResult(KingsDeclarationInfo decInfo)
		{
			PrecalculatedEffectResult result = new PrecalculatedEffectResult();
			if (decInfo == null || decInfo.Effect != Effect.PerilsOnTileType || decInfo.CardIds == null || decInfo.CardIds.Length == 0)
			{
				return result;
			}

			List<KingCardPlayInfo> perils = new List<KingCardPlayInfo>();
			List<InstanceId> instanceIds = new List<InstanceId>();
			foreach (Tile tile in Game.Instance.TileManager.Tiles)
			{
				if (tile.Type == TileType.King || !TileManager.TileTypeMatchesTileFlags(tile.Type, decInfo.TemporaryPerilTargetTileType)
					|| tile.HasPeril() || tile.IsOccupied())
				{
					continue;
				}

				perils.Add(new KingCardPlayInfo
				{
					TemporaryCardAssetId = decInfo.CardIds[Game.Instance.GameplayRandom.Next(0, decInfo.CardIds.Length)],
					TargetPos = tile.MapPos,
					RequirePeril = true,
				});
				instanceIds.Add(Game.Instance.GenerateInstanceId());
				instanceIds.Add(Game.Instance.GenerateInstanceId());
			}

			result.SetKingCardPlayInfo(perils);
			result.SetCards(instanceIds);
			return result;
		}
		#endregion

		#region Equipping
		/// <summary>
		/// Starts equipping the chosen declaration on every peer. The network event's transaction
		/// is completed once the declaration has been announced; equipFinishedTransaction once the
		/// effect is on every target and has been shown.
		/// </summary>
		public void EquipKingsDeclarationEffect(KingsDeclarationInfo decInfo, PrecalculatedEffectResult precalculatedResult, SimpleTransaction equipFinishedTransaction, SimpleTransaction networkEventProcessedTransaction)
		{
			_equippingDeclaration = decInfo;
			_targets.Clear();
			_equipFinishedTransactions.Clear();
			IsEquippingEffect = true;
			_sequenceDone = false;
			_shown = false;
			AddEquipFinishedTransaction(equipFinishedTransaction);

			if (decInfo != null)
			{
				_lastDeclaration = decInfo;
				_lastDeclarationId = decInfo.AssetId;
				_givenStatusEffects.Clear();
				BuildTargets(decInfo, precalculatedResult);
			}

			Log.Trace(LogTag.KingsDec, "KingsDeclarationEffects.EquipKingsDeclarationEffect {0}, {1} targets", decInfo != null ? decInfo.AssetIdString : "none", _targets.Count);

			networkEventProcessedTransaction.InsertCompleteAction(() =>
			{
				SimpleTransaction shownTransaction = SimpleTransaction.Create(() =>
				{
					_shown = true;
					FinishEquippingIfDone();
				});

				if (decInfo != null)
				{
					IMessage<Message.ApplyEffect, KingsDeclarationInfo, SimpleTransaction>.Send(decInfo, shownTransaction, LogTag.KingsDec);
				}

				if (_targets.Count > 0)
				{
					if (Game.Instance.IsAuthority)
					{
						NetworkGameEvent<NetworkGameEvents.EquipKingsDeclarationEffect>.SendAsAuthority();
					}
				}
				else
				{
					CompleteSequence();
				}

				if (!shownTransaction.Accepted)
				{
					shownTransaction.AcceptAndComplete();
				}
			});

			if (decInfo != null)
			{
				IMessage<Message.PrepareToApplyEffect, KingsDeclarationInfo, SimpleTransaction>.Send(decInfo, networkEventProcessedTransaction, LogTag.KingsDec);
			}
			if (!networkEventProcessedTransaction.Accepted)
			{
				networkEventProcessedTransaction.AcceptAndComplete();
			}
		}

		private void BuildTargets(KingsDeclarationInfo decInfo, PrecalculatedEffectResult precalculatedResult)
		{
			switch (decInfo.Effect)
			{
				case Effect.PerilsOnTileType:
					{
						List<KingCardPlayInfo> perils = precalculatedResult != null ? precalculatedResult.KingCardPlayInfoList : null;
						List<InstanceId> ids = precalculatedResult != null ? precalculatedResult.CardInstanceIds : null;
						if (perils == null || ids == null)
						{
							break;
						}
						for (int i = 0; i < perils.Count && 2 * i + 1 < ids.Count; ++i)
						{
							_targets.Enqueue(new Target { Pos = perils[i].TargetPos, Peril = perils[i], CardInstanceId = ids[2 * i], PerilInstanceId = ids[2 * i + 1] });
						}
					}
					break;

				case Effect.StatusEffectOnHeroes:
					if (HasStatusEffect(decInfo))
					{
						foreach (Player player in Game.Instance.PlayersInTurnOrder)
						{
							Hero hero = player.Hero;
							if (hero != null && !hero.CreatureStats.IsDead)
							{
								_targets.Enqueue(new Target { Pos = hero.MapPos, Creature = hero });
							}
						}
					}
					break;

				case Effect.StatusEffectOnKing:
					if (HasStatusEffect(decInfo) && Game.Instance.King != null)
					{
						_targets.Enqueue(new Target { Pos = Game.Instance.King.MapPos, Creature = Game.Instance.King });
					}
					break;
			}
		}

		private static bool HasStatusEffect(KingsDeclarationInfo decInfo)
		{
			return decInfo.StatusEffectConfig != null && decInfo.StatusEffectConfig.Type != StatusEffectType.None;
		}

		/// <summary>
		/// The EquipKingsDeclarationEffect event: the next target gets the effect, then it is
		/// shown, then the authority moves on to the next target.
		/// </summary>
		public void OnEquipKingsDeclarationEffect()
		{
			if (_targets.Count == 0 || _equippingDeclaration == null)
			{
				Log.Warn(LogTag.KingsDec, "KingsDeclarationEffects.OnEquipKingsDeclarationEffect - nothing left to equip");
				return;
			}

			Target target = _targets.Dequeue();
			ApplyToTarget(_equippingDeclaration, target);
			bool last = _targets.Count == 0;

			SimpleTransaction appliedTransaction = SimpleTransaction.Create(() =>
			{
				if (last)
				{
					CompleteSequence();
				}
				else if (Game.Instance.IsAuthority)
				{
					NetworkGameEvent<NetworkGameEvents.EquipKingsDeclarationEffect>.SendAsAuthority();
				}
			});
			SimpleTransaction preparedTransaction = SimpleTransaction.Create(() =>
			{
				IMessage<Message.ApplyEffectInSequence, SimpleTransaction>.Send(appliedTransaction, LogTag.KingsDec);
				if (!appliedTransaction.Accepted)
				{
					appliedTransaction.AcceptAndComplete();
				}
			});

			IMessage<Message.PrepareToApplyEffectInSequence, Pos, SimpleTransaction>.Send(target.Pos, preparedTransaction, LogTag.KingsDec);
			if (!preparedTransaction.Accepted)
			{
				preparedTransaction.AcceptAndComplete();
			}
		}

		private void ApplyToTarget(KingsDeclarationInfo decInfo, Target target)
		{
			King king = Game.Instance.King;
			if (target.Peril != null)
			{
				Tile tile = Game.Instance.TileManager.GetTile(target.Pos);
				Card card = Game.Instance.DeckManager.CreateTemporaryCard(target.Peril.TemporaryCardAssetId, target.CardInstanceId);
				if (tile != null && card != null && king != null)
				{
					tile.AddPeril(card, king, target.PerilInstanceId);
				}
			}
			else if (target.Creature != null && !target.Creature.CreatureStats.IsDead)
			{
				List<StatusEffect> statusEffects = target.Creature.StatusEffectList.StatusEffects;
				int countBefore = statusEffects.Count;
				target.Creature.StatusEffectList.AddStatus(decInfo.StatusEffectConfig);
				if (statusEffects.Count > countBefore)
				{
					_givenStatusEffects.Add(new GivenStatusEffect
					{
						CreatureInstanceId = target.Creature.InstanceId,
						StatusEffect = statusEffects[statusEffects.Count - 1],
					});
				}
			}
		}

		private void CompleteSequence()
		{
			if (_sequenceDone)
			{
				return;
			}
			_sequenceDone = true;
			IMessage<Message.ApplySequenceComplete>.Send(LogTag.KingsDec);
			FinishEquippingIfDone();
		}

		private void FinishEquippingIfDone()
		{
			if (!IsEquippingEffect || !_sequenceDone || !_shown)
			{
				return;
			}

			IsEquippingEffect = false;
			_equippingDeclaration = null;
			List<SimpleTransaction> transactions = new List<SimpleTransaction>(_equipFinishedTransactions);
			_equipFinishedTransactions.Clear();
			foreach (SimpleTransaction transaction in transactions)
			{
				if (!transaction.Accepted)
				{
					transaction.Accept();
				}
				if (!transaction.Completed)
				{
					transaction.Complete();
				}
			}
		}

		/// <summary>
		/// The transaction is completed (accepted here if need be) when equipping is over.
		/// </summary>
		public void AddEquipFinishedTransaction(SimpleTransaction transaction)
		{
			if (transaction == null)
			{
				return;
			}

			if (!IsEquippingEffect)
			{
				if (!transaction.Accepted)
				{
					transaction.AcceptAndComplete();
				}
				return;
			}

			if (!transaction.Accepted)
			{
				transaction.Accept();
			}
			_equipFinishedTransactions.Add(transaction);
		}
		#endregion

		#region Removing
		/// <summary>
		/// The status effects the last declaration gave are taken away (the perils it placed stay
		/// until they are challenged). The game flow transaction is completed when that has been
		/// shown.
		/// </summary>
		public void RemoveLastEffect(GameFlowTransaction gameFlowTransaction)
		{
			gameFlowTransaction.Accept();

			KingsDeclarationInfo lastDeclaration = _lastDeclaration;
			if (lastDeclaration == null && _lastDeclarationId != GameDatabaseAssetId.Invalid)
			{
				lastDeclaration = Game.Instance.KingsDecManager.GetKingsDeclarationInfoByAssetId(_lastDeclarationId);
			}

			SimpleTransaction removeTransaction = SimpleTransaction.Create(() =>
			{
				RemoveGivenStatusEffects();
				_lastDeclaration = null;
				_lastDeclarationId = GameDatabaseAssetId.Invalid;

				if (!gameFlowTransaction.Aborted && !gameFlowTransaction.Completed)
				{
					gameFlowTransaction.Complete();
				}
			});

			if (lastDeclaration != null)
			{
				IMessage<Message.RemoveEffect, KingsDeclarationInfo, SimpleTransaction>.Send(lastDeclaration, removeTransaction, LogTag.KingsDec);
			}
			if (!removeTransaction.Accepted)
			{
				removeTransaction.AcceptAndComplete();
			}
		}

		private void RemoveGivenStatusEffects()
		{
			foreach (GivenStatusEffect given in _givenStatusEffects)
			{
				Creature creature = Game.Instance.GetCreatureByInstanceId(given.CreatureInstanceId);
				if (creature == null)
				{
					continue;
				}

				List<StatusEffect> statusEffects = creature.StatusEffectList.StatusEffects;
				StatusEffect statusEffect = given.StatusEffect;
				if (statusEffect == null && given.Index >= 0 && given.Index < statusEffects.Count)
				{
					statusEffect = statusEffects[given.Index];
				}
				if (statusEffect != null && statusEffects.Contains(statusEffect))
				{
					creature.StatusEffectList.RemoveStatus(statusEffect);
				}
			}
			_givenStatusEffects.Clear();
		}
		#endregion

		#region ISaveGameData
		public void OnSaveGamePreSerialize()
		{
			foreach (GivenStatusEffect given in _givenStatusEffects)
			{
				Creature creature = Game.Instance.GetCreatureByInstanceId(given.CreatureInstanceId);
				given.Index = creature != null && given.StatusEffect != null ? creature.StatusEffectList.StatusEffects.IndexOf(given.StatusEffect) : given.Index;
			}
		}

		/// <summary>
		/// The given status effects are found again by their place when they are taken away.
		/// </summary>
		public void OnSaveGameDeserialized()
		{
			_lastDeclaration = null;
			_givenStatusEffects.RemoveAll(given => given.Index < 0);
		}
		#endregion
	}
}
