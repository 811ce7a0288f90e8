using System.Collections.Generic;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Only members marked JsonProperty are saved; the message register and per-effect handlers are
    /// rebuilt on load rather than serialized.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    public abstract class StatusEffectList : ISaveGameData
    {
        public class Message
        {
            public class StatusEffectActiveStatusChanged : IMessage<StatusEffectActiveStatusChanged, List<StatusEffect>, SimpleTransaction> { }
        }

        /// <summary>
        /// Enforces at most one PreCombatOpponentEffect per list; it is set in AddStatus and
        /// cleared in RemoveStatus and Reset.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        bool _hasPreCombatOpponentEffect;

        /// <summary>
        /// Sub-classes to override this so they can restrict the type of StatusEffect that can be added. 
        /// We're doing it this way rather than polymorphically types the List because using such a
        /// list made serialization annoying.
        /// </summary>
        protected abstract List<StatusEffectType> GetValidStatusEffects();

        protected MessageRegister MessageRegister = new MessageRegister(); //what we want to listen to and unregister whenever a status is cleared
        
        [Newtonsoft.Json.JsonProperty] public readonly List<StatusEffect> StatusEffects = new List<StatusEffect>();

        protected StatusEffectList()
        {
            // Runs in the base constructor, so an override of Init runs before the subclass's own
            // constructor body and field initializers have set its state.
            Init();
        }

        protected virtual void Init()
        {
            MessageRegister.Add<TurnManager.Message.PhaseStart, PhaseType>(EndOfRound);
        }

        public void Reset()
        {
            // Handlers are cleared before the list is emptied so no listener outlives the effects
            // it served.
            MessageRegister.Clear();
            foreach (StatusEffect effect in StatusEffects)
            {
                effect.ClearMessages();
            }
            StatusEffects.Clear();
            _hasPreCombatOpponentEffect = false;
        }

        /// <summary>
        /// All StatusEffect should be added using this method to ensure that message handlers and the like are set up.
        /// </summary>
        protected virtual bool AddStatus(StatusEffectConfig effectconfig, StatusEffect statusEffect)
        {
            //check that the status effect is valid for this status effect list
            if (!GetValidStatusEffects().Contains(statusEffect.Type))
            {
                Log.Warn(LogTag.Gameplay, "Status {0} is of an invalid type for this kind of StatusEffectList - status has not been added.", statusEffect.Type);
                return false;
            }

            //PreCombatOpponentEffects are the only ones with a singleton constraint
            if (statusEffect.Type == StatusEffectType.PreCombatOpponentEffect)
            {
                if (_hasPreCombatOpponentEffect)
                {
                    Log.Warn(LogTag.Gameplay, "Only one status of type PreCombatOpponentEffect is allowed per creature - status {0} not added.", statusEffect.Type);
                    return false;
                }
                // Set before the expiry checks below, so if a PreCombatOpponentEffect is then
                // rejected for a negative duration, the flag stays true with no such effect in the
                // list.
                _hasPreCombatOpponentEffect = true;
            }

			foreach (StatusEffectExpiry expiry in statusEffect.ExpiryConditions)
			{
				// A negative duration is refused for round- and turn-based expiries, since
				// counting down from below zero would never reach the end point; other expiry
				// types may use it.
				if (expiry.Duration < 0)
				{
					if (expiry.Type == StatusEffectExpiryType.EndOfRound || expiry.Type == StatusEffectExpiryType.EndOfTurn || expiry.Type == StatusEffectExpiryType.StartOfTurn)
					{
						Log.Warn(LogTag.Gameplay, "Status with expiry type {0} should not have duration of less than 0 - status has not been added.", expiry.Type);
						return false;
					}
				}
			}

			// Valid type and durations are checked first, so a rejected status is never in the
			// list or sent to listeners.
			StatusEffects.Add(statusEffect);

            return true;
        }

        public virtual void ExpireStatus(StatusEffect statusEffect)
        {
            RemoveStatus(statusEffect);    
        }

        /// <summary>
        /// All StatusEffect should be removed using this method to ensure that message handlers are unregistered.
        /// </summary>
        public virtual void RemoveStatus(StatusEffect statusEffect)
        {
            if (statusEffect.Type == StatusEffectType.PreCombatOpponentEffect)
            {
                _hasPreCombatOpponentEffect = false;
            }

            statusEffect.ClearMessages();
            // Handlers are cleared before removal so the effect stops reacting even if it is still
            // referenced elsewhere.
            StatusEffects.Remove(statusEffect);
        }

        /// <summary>
        /// For all statuses on this list, call UpdateDuration. 
        /// </summary>
        protected void UpdateStatusDuration(StatusEffectExpiryType expiryType)
        {
            // Iterates the live list, so UpdateDuration must not add or remove statuses or
            // enumeration throws.
            foreach (StatusEffect status in StatusEffects)
            {
                status.UpdateDuration(expiryType);
            }
        }

        /// <summary>
        /// For all statuses on this list, check if ShouldExpireDuration returns true for this expiry type - if so, end the status.
        /// </summary>
        protected void CheckStatusExpiry(StatusEffectExpiryType expiryType)
        {
            // Works on a copy because ExpireStatus removes from StatusEffects, which would
            // invalidate a live enumerator.
            List<StatusEffect> effects = new List<StatusEffect>(StatusEffects);
            foreach (StatusEffect status in effects)
            {
                if (status.ShouldExpireDuration(expiryType))
                {
                    ExpireStatus(status);
                }
            }
        }

        protected virtual void EndOfRound(PhaseType phase)
        {
            // At Day phase start, dawn-based effects tick and expire before round-based ones; a
            // status with both kinds of expiry may therefore end on the dawn check first.
            if (phase == PhaseType.Day)
            {
                // Durations are decremented for every status before any expiry check, so all
                // statuses are judged on the same tick.
                UpdateStatusDuration(StatusEffectExpiryType.Dawn);
                CheckStatusExpiry(StatusEffectExpiryType.Dawn);
            }

            UpdateStatusDuration(StatusEffectExpiryType.EndOfRound);
            CheckStatusExpiry(StatusEffectExpiryType.EndOfRound);
        }
        
        /// <summary>
        /// For each status, check its UpdateActive - if this results on a change in its Active, add it to list, and, if list is not null, send message.
        /// </summary>
        public void UpdateStatuses(SimpleTransaction transaction)
        {
            // Allocated only when something changed, so a pass with no changes sends no message
            // and creates no list.
            List<StatusEffect> changedStatuses = null;
            foreach (StatusEffect status in StatusEffects)
            {
                if (status.UpdateActive())
                {
                    if (changedStatuses == null)
                    {
                        changedStatuses = new List<StatusEffect>();
                    }
                    changedStatuses.Add(status);
                }
            }
            if (changedStatuses != null)
            {
                Message.StatusEffectActiveStatusChanged.Send(changedStatuses, transaction);
            }
        }

        /// <summary>
        /// Returns whether any of the statuses has the effect type (and the source card, if found one is returned in the out param)
        /// </summary>
        protected bool DoesGrantStatusEffectType(StatusEffectType effectType, out Card effectCard)
        {
            for (int i = 0; i < StatusEffects.Count; i++)
            {
                StatusEffect status = StatusEffects[i];
                if (status.IsActiveOfType(effectType))
                {
                    // Returns the card of the first active match in list order; later matches are
                    // ignored.
                    effectCard = status.Card;
                    return true;
                }
            }
            effectCard = null;
            return false;
        }

        protected bool DoesGrantStatusEffectType(StatusEffectType effectType)
        {
            for (int i = 0; i < StatusEffects.Count; i++)
            {
                StatusEffect status = StatusEffects[i];
                if (status.IsActiveOfType(effectType))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sums every status's change, active or not; with no statuses the result is 0.
        /// </summary>
        public int GetTemporaryEnemyPenalty(CreatureStatsType statType)
        {
            int enemyPenalty = 0;
            foreach (StatusEffect status in StatusEffects)
            {
                enemyPenalty += status.GetEnemyStatChange(statType);
            }
            return enemyPenalty;
        }

        public virtual void OnSaveGamePreSerialize()
        {
            foreach (StatusEffect status in StatusEffects)
            {
                status.OnSaveGamePreSerialize();
            }
        }

        public virtual void OnSaveGameDeserialized()
        {
            // Copied because a status's deserialize hook may add or remove statuses from this
            // list.
            List<StatusEffect> effects = new List<StatusEffect>(StatusEffects);
            foreach (StatusEffect status in effects)
            {
                status.OnSaveGameDeserialized();
            }
        }
    }
}
