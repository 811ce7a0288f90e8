/*
 * Base for card-effect visualization states: it allows the hero shelf, disables chat, looks up the
 * scene's CardAffectingPlayerState in Awake and, after the base FinishState, has it play its
 * consume effect.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// A base for Visualization states that do it in a card.
	/// </summary>
	public abstract class VisualizeCardEffectState : GameState
	{
		public override GameStateHeroShelfMode HeroShelfMode { get { return GameStateHeroShelfMode.Allow; } }
		public override GameStateChatMode ChatMode { get { return GameStateChatMode.Disable; } }

		protected CardAffectingPlayerState _cardAffectingPlayerState;

		public override void Awake() {
			base.Awake();
			_cardAffectingPlayerState = Find.SceneObject<CardAffectingPlayerState>();
		}

		public override void FinishState() {
			base.FinishState();
			_cardAffectingPlayerState.PlayConsumeEffect();

		}
	}

}
