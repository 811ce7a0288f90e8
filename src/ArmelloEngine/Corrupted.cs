/*
 * Corrupted status, driven by the owner's rot and by kills. Each rot change of the owner re-checks
 * activation against the configured CorruptedRot threshold or the base rule. While the status is
 * active, a corrupted owner on a stone circle loses all its health. While active, a combat kill by
 * the owner heals it by one, and a combat kill of a bane also adds one rot unless the owner is a
 * King. Init must run for either listener to exist.
 */
using System;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public class Corrupted : SpecialStatus
	{
		public static class Message
		{
			public class CorruptedChanged : IMessage<Corrupted.Message.CorruptedChanged, Creature, Corrupted>
			{
			}

			public class AbsorbRot : IMessage<Corrupted.Message.AbsorbRot, Creature, Corrupted, Bane>
			{
			}

			public class AbsorbHealth : IMessage<Corrupted.Message.AbsorbHealth, Creature, Corrupted, Creature>
			{
			}
		}

		private Corrupted()
		{
		}

		public Corrupted(Creature creature, SpecialStatusConfig config) : base(creature, config)
		{
			this._type = SpecialStatusType.Corrupted;
		}

		protected override void Init()
		{
			base.Init();
			// These listeners hear rot changes and deaths of every creature, so each handler
			// filters for its own owner first.
			this.MessageRegister.Add<CreatureStats.Message.ChangeRot, CreatureStatsChange>(new IMessage<CreatureStats.Message.ChangeRot, CreatureStatsChange>.Callback(this.OnRotChanged));
			this.MessageRegister.Add<Creature.Message.DeathBegin, Creature, SimpleTransaction>(new IMessage<Creature.Message.DeathBegin, Creature, SimpleTransaction>.Callback(this.OnCreatureDeathBegin));
		}

		private void OnCreatureDeathBegin(Creature creature, SimpleTransaction trans)
		{
			if (!this.IsActive)
			{
				return;
			}
			// Only deaths credited to this status's owner count.
			if (creature.CreatureStats.Killer != this._creature)
			{
				return;
			}
			// The owner gets no heal if it is dead, and only combat deaths heal. For example, an
			// owner at 3 health that kills a foe in a fight goes to 4.
			if (!this._creature.CreatureStats.IsDead && creature.CreatureStats.HealthChangeSource == CreatureHealthChangeSource.Combat)
			{
				this._creature.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, 1, CreatureHealthChangeSource.CorruptLifeSteal, CreatureResourceChangeSource.None, null, null, true);
				Corrupted.Message.AbsorbHealth.Send(this._creature, this, creature, LogTag.Gameplay);
			}
			// This check is separate from the heal, so a combat bane kill by a living non-King
			// owner gives both +1 health and +1 rot.
			if (!(this._creature is King))
			{
				Bane bane = creature as Bane;
				if (bane != null && bane.CreatureStats.HealthChangeSource == CreatureHealthChangeSource.Combat)
				{
					this._creature.CreatureStats.ChangeStatRelative(CreatureStatsType.Rot, 1, CreatureHealthChangeSource.None, CreatureResourceChangeSource.KillingBane, null, null, true);
					Corrupted.Message.AbsorbRot.Send(this._creature, this, bane, LogTag.Gameplay);
				}
			}
		}

		protected override void HandleActiveChanged()
		{
			Corrupted.Message.CorruptedChanged.Send(this._creature, this, LogTag.Gameplay);
		}

		private void OnRotChanged(CreatureStatsChange statChange)
		{
			if (statChange.AffectedStats != this._creature.CreatureStats)
			{
				return;
			}
			// Activation is recomputed on every rot change of the owner, so rot falling below the
			// threshold turns the status off here.
			this.IsActive = this.IsAvailable(Game.Instance.TurnManager.CurrentPhase, this._creature.GetTile());
			if (!this.IsActive)
			{
				return;
			}
			if (this._creature.GetTile() != null && this._creature.GetTile().Type == TileType.StoneCircle)
			{
				// Health is read first so that the relative change of -health lands exactly on
				// zero; 5 health becomes 0.
				int health = this._creature.CreatureStats.Health;
				Tile.Message.StoneCircleCorruptedKill.Send(this._creature);
				this._creature.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, -health, CreatureHealthChangeSource.EnvironmentEffect, CreatureResourceChangeSource.None, null, null, true);
			}
		}

		public override bool IsAvailable(PhaseType phase, Tile tile)
		{
			GameConfig config = Game.Instance.Config;
			// Rot at or above CorruptedRot is enough even when the base rule says no.
			return base.IsAvailable(phase, tile) || this._creature.CreatureStats.Rot >= config.CorruptedRot;
		}
	}
}
