/*
 * Plays a UI particle effect when one chosen stat of one creature changes or is highlighted. Awake
 * subscribes to stat-change messages and to combat and peril highlight messages. Init must then
 * supply the CreatureStats that every incoming message is compared against. A stat change plays
 * the particles and passes a fixed delay to the controller's Stop. A highlight plays them with no
 * delay and subscribes to the combat and peril result and abort messages; the first of these to
 * arrive stops the particles and removes all four of those subscriptions.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
    [RequireComponent(typeof(UIParticleSystemController))]
    public class UIStatsChangeParticles : MonoBehaviour {
        /// <summary>
        /// Delay handed to Stop after a stat change, so the effect ends on its own, unlike a
        /// highlight, which runs until a combat or peril ends.
        /// </summary>
        private const float CHANGE_HIGHLIGHT_DURATION = 3f;
        public CreatureStatsType StatsType;
        private CreatureStats _creatureStats;
        private UIParticleSystemController _uiParticles;
        private MessageRegister _messageRegister;

        private void Awake() {
            _messageRegister = new MessageRegister();
            _messageRegister.Add<CreatureStats.Message.ChangeStats, CreatureStatsChange>(OnStatsChange);
            _messageRegister.Add<Combat.Message.HighlightStat, Creature, CreatureStatsType>(HighlightStat);
            _messageRegister.Add<PerilChallenge.Message.HighlightStat, Creature, CreatureStatsType>(HighlightStat);
            _uiParticles = gameObject.GetComponent<UIParticleSystemController>();
        }

        public void Init(CreatureStats creatureStats) {
            _creatureStats = creatureStats;
        }

        private void OnDestroy() {
            _messageRegister.Clear();
        }

        private void OnStatsChange(CreatureStatsChange change) {
            // Messages are ignored while the object is inactive, or when they concern another
            // creature's stats or another stat type.
            if(!gameObject.activeInHierarchy ||
                change.AffectedStats != _creatureStats ||
                change.Type != StatsType) return;

            _uiParticles.Play();
            _uiParticles.Stop(CHANGE_HIGHLIGHT_DURATION);
        }

        private void HighlightStat(Creature creature, CreatureStatsType statsType) {
            if(!gameObject.activeInHierarchy ||
                creature.CreatureStats != _creatureStats ||
                statsType != StatsType) return;

            _uiParticles.Play();
            // The cancel handlers are registered only once a highlight has started, so combat and
            // peril endings matter only while a highlight is showing.
            _messageRegister.Add<Combat.Message.Result, CombatResult, SimpleTransaction>(CancelCombatHighlights);
            _messageRegister.Add<Combat.Message.Abort>(CancelHighlights);
            _messageRegister.Add<PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult>(CancelPerilHighlights);
            _messageRegister.Add<PerilChallenge.Message.Abort, PerilChallenge>(CancelPerilHighlights);
        }

        /// <summary>
        /// Adapter whose parameters match the combat result message; the arguments are not used.
        /// </summary>
        private void CancelCombatHighlights(CombatResult result, SimpleTransaction transaction) {
            CancelHighlights();
        }

        private void CancelPerilHighlights(PerilChallenge peril, PerilChallengeResult result) {
            CancelHighlights();
        }

        /// <summary>
        /// Overload whose parameters match the one-argument peril abort message.
        /// </summary>
        private void CancelPerilHighlights(PerilChallenge pc) {
            CancelHighlights();
        }

        /// <summary>
        /// Also registered directly for the combat abort message. It undoes every registration made
        /// in HighlightStat.
        /// </summary>
        private void CancelHighlights() {
            _uiParticles.Stop();
            _messageRegister.Remove<Combat.Message.Result, CombatResult, SimpleTransaction>(CancelCombatHighlights);    
            _messageRegister.Remove<Combat.Message.Abort>(CancelHighlights);
            _messageRegister.Remove<PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult>(CancelPerilHighlights);
            _messageRegister.Remove<PerilChallenge.Message.Abort, PerilChallenge>(CancelPerilHighlights);
        }
    }
}
