using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;


namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// UIHandController class specifically for other (non-local) players
	/// </summary>
	public class UIOtherPlayerHandController : UIHandController
	{
		public CombatantType CombatantType;			// Used for interactive combat, to work out which combatant we are
		public bool    ShowEquippedItems;			// Whether or not this hand should show the equipped items in the fan.
		public float   BurnScale = 0.6f;			// Note, BurnScale & BurnTargetPosition, are set to compliment the animations on the Burndown controller. 
		public TweenConfig    BurnConfig = new TweenConfig( 0.4f, GoEaseType.SineOut );

		/// <summary>
		/// Looked up on every access, so after the hand is cleared and _playerId is Invalid this is
		/// whatever GetPlayer returns for that id, which the burn and show paths null-check.
		/// </summary>
		protected override Player _player { get { return Game.Instance.GetPlayer( _playerId ); } }

		private PlayerId    _playerId;
		private Transform   _burnTargetPosition;


		protected void Awake() 
		{
			base.Awake();

			// Combat and peril handlers both write _playerId; whichever start event fires last
			// decides whose hand this shows.
			_messageRegister.Add <CombatManager.Message.InteractiveCombatStart > ( OnInteractiveCombatStart );
			_messageRegister.Add <Combat.Message.Abort >                         ( OnAbortCombat );
			_messageRegister.Add <Creature.Message.CombatEnd, Creature >         ( OnCreatureEndCombat );

			_messageRegister.Add <PerilsManager.Message.InteractivePerilChallengeStart >   (OnInteractivePerilChallengeStart);
			_messageRegister.Add <PerilChallenge.Message.Abort, PerilChallenge >           (OnAbortPerilChallenge);
			_messageRegister.Add <PerilChallenge.Message.End, PerilChallenge, SimpleTransaction > (OnPerilChallengeEnd);

			_messageRegister.Add <Player.Message.PreBurnCard, Player, Card >( TweenCardToBurnPose );
			
			// Resolved once in Awake; if the Burndown is missing, burned cards stay in the fan
			// rather than tweening.
			Burndown burndown = MonoBehaviourSingleton<CombatMenu>.Instance.GetComponentInChildren <Burndown>();
			if( burndown != null ) {
			 	_burnTargetPosition = burndown.transform;
			}
			if( _burnTargetPosition == null ) {
				Log.Warn( "Combat -> Burndown couldn't be found by UIOpponentHandController" );
			}

			// The cards must be set to not show the image initially. So ShowBacks is invoked.
			// Once the Fan has been setup properly, it can correctly respond to CardState changes, from the cards.
			// Which sees the cards responding to back face settings, at that point. 
			ShowBacks( true );
		}
		/// <summary>
		/// This is only called during interactive combat. (No PC/PVP)
		/// </summary>
		private void OnInteractiveCombatStart()
		{
			// CombatantType picks which side of the combat this hand mirrors, so each opponent
			// hand in the scene needs a distinct value.
			Creature participatingCreature = Game.Instance.Combat.GetCombatant( CombatantType );

			// A local combatant's hand is drawn by another controller, so _playerId stays
			// unchanged here and later end and burn messages for that player are ignored.
			if( ! Game.Instance.IsLocalPlayer( participatingCreature.TurnTakerId ) ) {
				Player player = participatingCreature.GetTurnTaker() as Player;
				if( player != null ) {
					_playerId = player.Info.Id;
					DisableCards();
				}
			}
		}

		private void OnAbortCombat()
		{
			HideAndClear();
		}

		private void OnCreatureEndCombat( Creature creature )
		{
			Hero hero = creature as Hero;
			if( hero != null ) {
				// Only the hero bound to this hand clears it; the other combatant ending combat
				// leaves it showing.
				if( hero.Player.Info.Id == _playerId ) {
					HideAndClear();
				}
			}
		}

		protected override void StartCardBurning( Creature creature, CardBurnContext cardBurnContext )
		{
			// Cards are added only when burning starts, not at combat start, so the hand stays
			// empty until then.
			if( _player != null && creature == _player.Hero ) { 
				ShowHand();			
			}
		}

		private void OnInteractivePerilChallengeStart() 
		{
			// Only the Creature1 controller tracks a peril, so a single hand shows the challenged
			// player instead of every instance claiming it.
			if( CombatantType == CombatantType.PrimaryCombatant
				&& ! Game.Instance.ActivePerilChallenge.LocalPlayerInPeril) {

				Player player = Game.Instance.ActivePerilChallenge.Player;
				if( player != null ) {
					_playerId = player.Info.Id;
					DisableCards();
				}			
			} 
		}

		private void OnAbortPerilChallenge( PerilChallenge perilChallenge )
		{
			HideAndClear();
		}

		private void OnPerilChallengeEnd( PerilChallenge perilChallenge, SimpleTransaction trans )
		{
			// Abort clears unconditionally, but a normal end clears only the hand bound to the
			// challenged player.
			if( perilChallenge.Player.Info.Id == _playerId ) {
				HideAndClear();
			}
		}


		public void ShowBacks( bool backs )
		{
			if( _fanLayout != null ) {
				// Backs are shown by turning the whole fan 180 degrees about Y, not by swapping
				// card art; particle effects are hidden so they don't show through the card backs.
				_fanLayout.AdditionalRotation = Quaternion.Euler( 0, backs ? 180 : 0, 0);
			}
			foreach( UICardController cardController in CardControllers ) {
				cardController.ShowParticleEffects = ! backs;
			}
		}

		private void ShowHand()
		{
			// The second argument to AddCards is passed as true; cards added later are not
			// disabled unless DisableCards runs again.
			AddCards( _player.Cards, true );
			SendMessage( "OnShow" );
		}

		public void DisableCards()
		{
			foreach( UICardController cardController in CardControllers ) {
				cardController.StateMachine.ChangeState <CardDisabledState>();
			}
		}

		public void TweenCardToBurnPose( Player player, Card card )
		{
			if( player.Info.Id == _playerId ) {
				int index = CardControllers.FindIndex( (UICardController c) => { return c.Card == card; } );
				if( index == -1 ) {
					Log.Warn( "UIOtherPlayerHandController.TweenCardToBurnPose: No ui card controller for '{0}' found in hand.", card );
					return;
				}

				var fanElement = CardControllers[ index ].FanElement;
				if( _burnTargetPosition != null && _fanLayout != null ) {
					
					Pose pose;
					// Keeps the fan's rotation so a face-down card stays face-down while it flies;
					// scale 0.6 shrinks it to match the Burndown art.
					pose = new Pose( _burnTargetPosition.position, _fanLayout.AdditionalRotation, Vector3.one * BurnScale );
					// Keeps the card's own depth so it stays in its draw layer while moving toward
					// the Burndown on screen.
					pose.Position.z = fanElement.transform.position.z;
					fanElement.TweenToPose( pose, BurnConfig );
				}
			}
		}


		/// <summary>
		/// Hide and clear
		///
		/// This needs to finish up with the cards hidden, for possible showing later (in PVP, this is 
		/// what occurs) 
		/// </summary>
		public void HideAndClear()
		{
			StartCoroutine( HideClearCoroutine() );
		}
		private IEnumerator HideClearCoroutine()
		{
			SendMessage( "OnHide" );
			// _playerId is reset before the wait, so burn and end messages arriving during the
			// hide animation no longer match this hand.
			_playerId = PlayerId.Invalid;
			// One second gives the OnHide animation time to play before the cards are removed; a
			// second HideAndClear in that window starts another coroutine and ClearHand runs
			// twice.
			yield return new WaitForSeconds( 1.0f );
			ClearHand();
		}
	}
}
