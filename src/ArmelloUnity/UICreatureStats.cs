/*
 * Mirrors one CreatureStats object onto five optional UICounter fields. Assigning CreatureStats
 * jumps every counter straight to the current values and passes the stats to each
 * UIStatsChangeParticles among the children. After that, ChangeStats messages refresh the counters
 * through their animated Value path, but only when the message concerns the assigned stats. A Game
 * End message slides the panel to EndGameSlidePosition. Handlers are registered in Awake and
 * cleared in OnDestroy, along with any tweens on the transform.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class UICreatureStats : MonoBehaviour
	{
		private CreatureStats _creatureStats;
		public TweenConfig EndGameSlideTweenConfig;
		public Vector3 EndGameSlidePosition;

		public UICounter FightCounter;
		public UICounter HealthCounter;
		public UICounter BodyCounter;
		public UICounter WitsCounter;
		public UICounter SpiritCounter;
		public UIShowHideTween StatsShowHideTween;
		protected MessageRegister MessageRegister;

		public CreatureStats CreatureStats
		{
			set
			{
				_creatureStats = value;
				RefreshStats(true);
				UIStatsChangeParticles[] particles = gameObject.GetComponentsInChildren<UIStatsChangeParticles>();
				foreach (UIStatsChangeParticles particle in particles)
				{
					particle.Init(_creatureStats);
				}
			}
			get { return _creatureStats; }
		}

		protected void Awake()
		{
			MessageRegister = new MessageRegister();
			MessageRegister.Add<CreatureStats.Message.ChangeStats, CreatureStatsChange>(UpdateCharacterStats);
			MessageRegister.Add<Game.Message.End>(OnEndGame);
		}

		protected void OnDestroy()
		{
			Go.killAllTweensWithTarget(transform);
			MessageRegister.Clear();
		}

		private void OnEndGame()
		{
			Go.to(transform, EndGameSlideTweenConfig.Duration, new GoTweenConfig().addTweenProperty(new PositionTweenProperty(EndGameSlidePosition, false, true)).setEaseType(EndGameSlideTweenConfig.EaseType));
		}

		private void UpdateCharacterStats(CreatureStatsChange stats)
		{
			// Ignores changes to other creatures' stats, and any message that arrives before stats
			// are assigned.
			if (_creatureStats == null || _creatureStats != stats.AffectedStats)
			{
				return;
			}

			RefreshStats(false);
		}

		/// <summary>
		/// useJump true sets the counters instantly, as on assignment; false lets each counter step
		/// toward its new value.
		/// </summary>
		protected virtual void RefreshStats(bool useJump = false)
		{
			if (_creatureStats == null)
			{
				return;
			}

			SafeSetCounter(FightCounter, _creatureStats.Fight, useJump);
			SafeSetCounter(HealthCounter, _creatureStats.Health, useJump);
			SafeSetCounter(BodyCounter, _creatureStats.Body, useJump);
			SafeSetCounter(WitsCounter, _creatureStats.Wits, useJump);
			SafeSetCounter(SpiritCounter, _creatureStats.Spirit, useJump);
		}
		
		protected void SafeSetCounter(UICounter counter, int value, bool useJump)
		{
			// Unassigned counters are skipped, so a panel can show any subset of the stats.
			if (counter != null)
			{
				if (useJump)
					counter.JumpValue(value);
				else
					counter.Value = value;
			}
		}
		
		public virtual Transform GetStatPanelTransform(CreatureStatsType statType)
		{
			switch (statType)
			{
				case CreatureStatsType.Fight:
					return FightCounter.transform.parent;
				case CreatureStatsType.Health:
				// Body shares the Health counter's parent panel, because no case uses BodyCounter;
				// unknown types return null.
				case CreatureStatsType.Body:
					return HealthCounter.transform.parent;
				case CreatureStatsType.Wits:
					return WitsCounter.transform.parent;
				case CreatureStatsType.Spirit:
					return SpiritCounter.transform.parent;
				default:
					return null;
			}
		}
	}
}
