using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using System.Collections.Generic;
using System.Linq;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Keeps a stack of timed notices under ChatMessageAnchor. At most one show animation runs at a
	/// time. Later notices wait in _pendingEntries, and notices are held back during interactive
	/// combat or interactive perils.
	/// </summary>
	public class CommsController : MonoBehaviour
	{
		public CommEntryController GeneralMessageEntryPrefab;
		public CommEntryController HeroDeathMessageEntryPrefab;
		public CommEntryController HeroDisconnectEntryPanelPrefab;
		public CommEntryController ChatMessageEntryPrefab;
		public CommEntryController CombatMessageEntryPrefab;
		public CommEntryController JournalUpdatedEntryPrefab;

		public int MaxDisplayableEntries = 5;
		public Transform ChatMessageAnchor;
		public TweenConfig SlideTweenConfig;
		public Vector3 SlideTweenOffset = Vector3.right * 50.0f;

		public FMODAudioEvent JournalEntryUpdatedSound;

		/// <summary>
		/// Every handler goes through this register so that OnDestroy can drop all subscriptions in
		/// one call.
		/// </summary>
		private Common.MessageRegister _messageRegister;
		private List<CommEntryController> _visibleEntries;
		private Queue<CommEntryController> _pendingEntries;
		private bool _isAnimatingEntry;
		private bool _suppressEntries;

		/// <summary>
		/// Holds only the most recently started flow. Each AnimateNewCommEntry call replaces it, so
		/// OnDestroy only reaches the latest one.
		/// </summary>
		private GoTweenFlow _tweenFlow;

		private void Awake()
		{
			_suppressEntries = false;
			_isAnimatingEntry = false;
			_visibleEntries = new List<CommEntryController>();
			_pendingEntries = new Queue<CommEntryController>();

			_messageRegister = new Common.MessageRegister();
			_messageRegister.Add<Creature.Message.DeathBegin, Creature, SimpleTransaction> ( OnCreatureHasDied );
			// Combat.Message.End has two handlers here. OnCombatResult queues the outcome notice,
			// and OnCombatEnd lifts suppression.
			_messageRegister.Add<Combat.Message.End, CombatResult> ( OnCombatResult );
			_messageRegister.Add<ConsumableCardEffects.Message.CardPlayed, PlayedCardData, SimpleTransaction> ( OnCardPlayed );
			_messageRegister.Add<PlayerChat.Message.ChatMessageReceived, PlayerId, ChatMessage, PlayerId> ( OnChatMessageReceived );
			_messageRegister.Add<King.Message.ClaimBounty, Hero, Hero> ( OnClaimBounty );
			_messageRegister.Add<King.Message.JusticeBounty, Hero> ( OnJusticeBounty );
			_messageRegister.Add<King.Message.ClearBounty, Hero> ( OnClearBounty );
			_messageRegister.Add<CreatureStats.Message.ChangeSpiritStones, CreatureStatsChange> ( OnCreatureSpiritStoneCountChanged );
			_messageRegister.Add<QuestManager.Message.SpawnQuest, Quest, SimpleTransaction> ( OnJournalUpdate );
			_messageRegister.Add<QuestManager.Message.CompleteQuest, Quest> ( OnJournalUpdate );
			// When the victory state takes focus, game-event notices stop. Chat and the combat and
			// peril suppression handlers stay registered.
			_messageRegister.Add<VictoryGameState.Message.Focus, VictoryGameState>( OnPushVictoryGameState );
			_messageRegister.Add<Combat.Message.Start, CombatType>( OnCombatStart );
			_messageRegister.Add<Combat.Message.End, CombatResult>( OnCombatEnd );
			_messageRegister.Add<Combat.Message.Abort>( OnCombatAbort );
			_messageRegister.Add<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>( OnPerilStart );
			_messageRegister.Add<PerilChallenge.Message.End, PerilChallenge, SimpleTransaction>( OnPerilEnd );
			_messageRegister.Add<PerilChallenge.Message.Abort, PerilChallenge> ( OnPerilAbort );
		}

		private void OnDestroy()
		{
			_messageRegister.Clear();

			if( _tweenFlow != null ) {
				_tweenFlow.destroy();
			}
		}

		/// <summary>
		/// This is an assignment, not a set-only. A non-interactive combat therefore clears
		/// suppression, including suppression set by an interactive peril.
		/// </summary>
		private void OnCombatStart( CombatType combatType )
		{
			_suppressEntries = combatType == CombatType.Interactive;
		}

		/// <summary>
		/// Only acts if suppression was on. It restarts the drain with one dequeued entry, and that
		/// flow's completion handler pulls the rest.
		/// </summary>
		private void OnCombatEnd( CombatResult combatResult )
		{
			if( _suppressEntries ) {
				_suppressEntries = false;

				if( _pendingEntries.Count > 0 && !_isAnimatingEntry ) {
					_isAnimatingEntry = true;
					AnimateNewCommEntry( _pendingEntries.Dequeue() );
				}
			}
		}

		private void OnCombatAbort()
		{
			if( _suppressEntries ) {
				_suppressEntries = false;
				
				if( _pendingEntries.Count > 0 && !_isAnimatingEntry ) {
					_isAnimatingEntry = true;
					AnimateNewCommEntry( _pendingEntries.Dequeue() );
				}
			}
		}

		/// <summary>
		/// Only interactive perils suppress. Other peril types leave the current state unchanged.
		/// </summary>
		private void OnPerilStart( PerilChallenge peril, SimpleTransaction transaction )
		{
			if( peril.PerilChallengeType == PerilChallengeType.Interactive ) {
				_suppressEntries = true;
			}
		}

		private void OnPerilEnd( PerilChallenge peril, SimpleTransaction transaction )
		{
			if( _suppressEntries ) {
				_suppressEntries = false;

				if( _pendingEntries.Count > 0 && !_isAnimatingEntry ) {
					_isAnimatingEntry = true;
					AnimateNewCommEntry( _pendingEntries.Dequeue() );
				}
			}
		}

		private void OnPerilAbort( PerilChallenge peril )
		{
			if( _suppressEntries ) {
				_suppressEntries = false;

				if( _pendingEntries.Count > 0 && !_isAnimatingEntry ) {
					_isAnimatingEntry = true;
					AnimateNewCommEntry( _pendingEntries.Dequeue() );
				}
			}
		}

		/// <summary>
		/// This mirrors the Add calls in Awake, minus chat and the combat and peril handlers.
		/// </summary>
		private void OnPushVictoryGameState( VictoryGameState state )
		{
			_messageRegister.Remove<Creature.Message.DeathBegin, Creature, SimpleTransaction> ( OnCreatureHasDied );
			_messageRegister.Remove<Combat.Message.End, CombatResult> ( OnCombatResult );
			_messageRegister.Remove<ConsumableCardEffects.Message.CardPlayed, PlayedCardData, SimpleTransaction> ( OnCardPlayed );
			_messageRegister.Remove<King.Message.ClaimBounty, Hero, Hero> ( OnClaimBounty );
			_messageRegister.Remove<King.Message.JusticeBounty, Hero> ( OnJusticeBounty );
			_messageRegister.Remove<King.Message.ClearBounty, Hero> ( OnClearBounty );
			_messageRegister.Remove<CreatureStats.Message.ChangeSpiritStones, CreatureStatsChange> ( OnCreatureSpiritStoneCountChanged );
			_messageRegister.Remove<QuestManager.Message.SpawnQuest, Quest, SimpleTransaction> ( OnJournalUpdate );
			_messageRegister.Remove<QuestManager.Message.CompleteQuest, Quest> ( OnJournalUpdate );
			_messageRegister.Remove<VictoryGameState.Message.Focus, VictoryGameState>( OnPushVictoryGameState );

			// Slides the whole anchor by SlideTweenOffset, relative to its current position. With
			// the default offset that is 50 units to the right, which moves the visible stack
			// aside for the victory screen.
			Go.to( ChatMessageAnchor, SlideTweenConfig.Duration, new GoTweenConfig().addTweenProperty( new PositionTweenProperty( SlideTweenOffset, true, false ) ) );
		}

		/// <summary>
		/// Only hero deaths are handled. A disconnect gets its own panel. Deaths from combat,
		/// routing, perils, palace perils and cards are left to the notices those events already
		/// produce.
		/// </summary>
		private void OnCreatureHasDied( Creature creature, SimpleTransaction transaction )
		{
			if( creature is Hero ) { //only need to be concerned with hero deaths, monsters obtain pop-ups by card effects and combat
				Player player = creature.GetTurnTaker() as Player;

				if( creature.CreatureStats.HealthChangeSource == CreatureHealthChangeSource.Disconnect ) {
					CommEntryController disconnectEntryPanel = Instantiate( HeroDisconnectEntryPanelPrefab ) as CommEntryController;
					disconnectEntryPanel.IncludeFirstPlayerScratchSprites = true;
					disconnectEntryPanel.InitFirstPlayerDetails( player );

					QueueUpNextCommEntry( disconnectEntryPanel );
				}
				else if( creature.CreatureStats.HealthChangeSource != CreatureHealthChangeSource.Combat
					&& creature.CreatureStats.HealthChangeSource != CreatureHealthChangeSource.Routed
					&& creature.CreatureStats.HealthChangeSource != CreatureHealthChangeSource.Peril
					&& creature.CreatureStats.HealthChangeSource != CreatureHealthChangeSource.PalacePeril
					&& creature.CreatureStats.HealthChangeSource != CreatureHealthChangeSource.Card ) { //deaths from these are already handled by the receiver of this message, so we don't need double pop-ups

					CommEntryController heroDeathEntry = Instantiate( HeroDeathMessageEntryPrefab ) as CommEntryController;
					heroDeathEntry.IncludeFirstPlayerScratchSprites = true;
					heroDeathEntry.InitFirstPlayerDetails( player );

					QueueUpNextCommEntry( heroDeathEntry );
				}
			}
		}

		/// <summary>
		/// A null target player means the chat line names no other hero. The text is then used as
		/// picked, without formatting. With a target, {0} becomes the sender's hero name and the
		/// hero replacement key becomes the target's hero name.
		/// </summary>
		private void OnChatMessageReceived( PlayerId sendingPlayerId, ChatMessage message, PlayerId targetPlayerId )
		{	
			CommEntryController chatEntry = Instantiate( ChatMessageEntryPrefab ) as CommEntryController;

			Player sendingPlayer = Game.Instance.GetPlayer( sendingPlayerId );
			Player targetPlayer = Game.Instance.GetPlayer( targetPlayerId );

			if( targetPlayer != null ) {
				HeroAsset sendingHeroAsset = GameDatabaseManager.Instance.GetHeroAsset( sendingPlayer.Hero.AssetId );
				HeroAsset targetHeroAsset = GameDatabaseManager.Instance.GetHeroAsset( targetPlayer.Hero.AssetId );

				string stringKey = ChatMessageCenter.GetStringKeyForMessageAndHero( message, sendingPlayer.Creature.CreatureConfig );
				string textVariant = string.Format( StringTable.Instance.GetRandomTextVariant( stringKey ), sendingHeroAsset.LocalizedName );
				textVariant = StringTable.Instance.FormatLineReplacement( textVariant, StringTable.ReplacementKey.hero, targetHeroAsset.LocalizedName );

				chatEntry.MessageLabel.text = textVariant;
			}
			else {
				string stringKey = ChatMessageCenter.GetStringKeyForMessageAndHero( message, sendingPlayer.Creature.CreatureConfig );
				chatEntry.MessageLabel.text = StringTable.Instance.GetRandomTextVariant( stringKey );
			}

			chatEntry.InitFirstPlayerDetails( sendingPlayer );

			QueueUpNextCommEntry( chatEntry );
		}

		/// <summary>
		/// The card is looked up as a normal card first, then as a palace peril card.
		/// </summary>
		private void OnCardPlayed( PlayedCardData playedCardData, SimpleTransaction simpleTransaction )
		{
			CommEntryController cardEntry = Instantiate( GeneralMessageEntryPrefab ) as CommEntryController;
			CardAsset playedCardAsset = GameDatabaseManager.Instance.GetCardAsset( playedCardData.Card.AssetId );
			
			if( playedCardAsset == null ) {
				playedCardAsset = GameDatabaseManager.Instance.GetPalacePerilCardAsset( playedCardData.Card.AssetId );
				if( playedCardAsset == null ) {
					Log.Error( "Played Card with Card AssetId {0} does not match a Card Asset, or a Palace Peril Card Asset!", playedCardData.Card.AssetIdString );
				}
			}

			cardEntry.MessageLabel.text = playedCardAsset.LocalizedName;

			cardEntry.InitFirstPlayerDetails( playedCardData.SourceTurnTaker );

			//most cards played don't have a target player, so we disable/enable accordingly
			if( playedCardData.TargetCreature.InstanceId != playedCardData.SourceTurnTaker.Creature.InstanceId ) { //a card was directed at another player
				cardEntry.InitSecondPlayerDetails( playedCardData.TargetCreature.GetTurnTaker() );

				//these cards can result in a hero's demise, so we include the scratch mark for this case
				if( playedCardData.CardEffectResult == CardEffectResult.TargetDied ) {
					cardEntry.IncludeSecondPlayerScratchSprites = true;
				}
			}
			else { //no target player
				cardEntry.SecondPlayerNameLabel.text = string.Empty;
				cardEntry.SecondPlayerNameLabel.enabled = false;
				cardEntry.SecondPlayerPortraitSprite.spriteName = string.Empty;
				cardEntry.SecondPlayerPortraitSprite.enabled = false;
			}

			QueueUpNextCommEntry( cardEntry );
		}

		private void OnCombatResult( CombatResult result )
		{
			// Both sides are shown. Each side gets the scratch mark when its result is BothDead,
			// Defeat or Routed.
			ITurnTaker attacker = result.Attacker.GetTurnTaker();
			ITurnTaker defender = result.Defender.GetTurnTaker();

			CommEntryController combatEntry = Instantiate( CombatMessageEntryPrefab ) as CommEntryController;
			combatEntry.InitFirstPlayerDetails( attacker );
			combatEntry.InitSecondPlayerDetails( defender );

			//combat always has two players, one attacking the other defending. We can have one of both die, so the scratch treatment needs to extend to both sides
			if( result.AttackingPlayerResult == CombatResult.Result.BothDead
			   || result.AttackingPlayerResult == CombatResult.Result.Defeat
			   || result.AttackingPlayerResult == CombatResult.Result.Routed ) { //a defeat means the hero died, so we show the scratch mark in this case
				combatEntry.IncludeFirstPlayerScratchSprites = true;
			}
			
			if( result.DefendingPlayerResult == CombatResult.Result.BothDead
			   || result.DefendingPlayerResult == CombatResult.Result.Defeat
			   || result.DefendingPlayerResult == CombatResult.Result.Routed ) {
				combatEntry.IncludeSecondPlayerScratchSprites = true;
			}

			QueueUpNextCommEntry( combatEntry );
		}

		private void OnClaimBounty( Hero hero, Hero killer )
		{
			CommEntryController claimBountyEntry = Instantiate( GeneralMessageEntryPrefab ) as CommEntryController;
			claimBountyEntry.MessageLabel.text = StringTable.Strings.COMMSTACK_CLAIMBOUNTY;
			claimBountyEntry.InitFirstPlayerDetails( killer.GetTurnTaker() );
			claimBountyEntry.InitSecondPlayerDetails( hero.GetTurnTaker() );

			QueueUpNextCommEntry( claimBountyEntry );
		}

		private void OnJusticeBounty( Hero hero )
		{
			CommEntryController justiceBountyEntry = Instantiate( GeneralMessageEntryPrefab ) as CommEntryController;
			justiceBountyEntry.MessageLabel.text = StringTable.Strings.COMMSTACK_JUSTICEBOUNTY;
			justiceBountyEntry.InitFirstPlayerDetails( Game.Instance.King );
			justiceBountyEntry.InitSecondPlayerDetails( hero.GetTurnTaker() );

			QueueUpNextCommEntry( justiceBountyEntry );
		}

		private void OnClearBounty( Hero hero )
		{
			CommEntryController clearBountyEntry = Instantiate( GeneralMessageEntryPrefab ) as CommEntryController;
			clearBountyEntry.MessageLabel.text = StringTable.Strings.COMMSTACK_CLEARBOUNTY;
			clearBountyEntry.InitFirstPlayerDetails( hero.GetTurnTaker() );
			
			DisableCommEntrySecondPlayerDetails( clearBountyEntry );

			QueueUpNextCommEntry( clearBountyEntry );
		}

		/// <summary>
		/// Only gains produce a notice. A change of zero or a loss is ignored.
		/// </summary>
		private void OnCreatureSpiritStoneCountChanged( CreatureStatsChange statsChange )
		{
			if( statsChange.Change > 0 ) {
				CommEntryController spiritStoneEntry = Instantiate( GeneralMessageEntryPrefab ) as CommEntryController;
				spiritStoneEntry.MessageLabel.text = StringTable.Strings.COMMSTACK_GAINEDSPIRITSTONE;
				spiritStoneEntry.InitFirstPlayerDetails( statsChange.AffectedCreature.GetTurnTaker() );
				
				DisableCommEntrySecondPlayerDetails( spiritStoneEntry );

				QueueUpNextCommEntry( spiritStoneEntry );
			}
		}

		/// <summary>
		/// SpawnQuest carries a transaction and CompleteQuest does not. Both go to the same check
		/// below.
		/// </summary>
		private void OnJournalUpdate( Quest quest, SimpleTransaction transaction )
		{
			OnJournalUpdate( quest );
		}

		private void OnJournalUpdate( Quest quest )
		{
			// Only journal-type quests of the local player produce a notice and play the sound.
			if( quest.Player == Game.Instance.LocalPlayer
				&& quest.QuestInfo.Type != QuestType.Encounter ) { //only interested in our own updates to the journal

				CommEntryController journalEntry = Instantiate( JournalUpdatedEntryPrefab ) as CommEntryController;
				journalEntry.InitJournalUpdate();

				JournalEntryUpdatedSound.PlayOneShot();

				QueueUpNextCommEntry( journalEntry );
			}
		}

		/// <summary>
		/// Every entry passes through here. The entry is shown now only when nothing is animating
		/// and nothing is suppressed. Otherwise it waits in FIFO order.
		/// </summary>
		private void QueueUpNextCommEntry( CommEntryController commEntry )
		{
			commEntry.PrepareForInitialDisplay();
			// An evicted entry has already been removed from _visibleEntries before it hides. The
			// Contains check keeps this callback harmless for that entry.
			commEntry.OnHideComplete = ( entry ) => {
				if( _visibleEntries.Contains( entry ) ) {
					_visibleEntries.Remove( entry );
				}
			};

			if( !_isAnimatingEntry && !_suppressEntries ) { //in this case, we can process this message right away
				// Set before animating so that notices arriving during this flow are queued.
				_isAnimatingEntry = true;
				AnimateNewCommEntry( commEntry );
			}
			else { //an animation is already in progress, or we are in a state that requires suppression (e.g. In Combat or In Peril)
				_pendingEntries.Enqueue( commEntry ); //so add it to the gum up the works
			}
		}

		/// <summary>
		/// Builds one flow that runs together: hiding the oldest entry if the stack is full, moving
		/// the current entries down one slot, and showing the new one.
		/// </summary>
		private void AnimateNewCommEntry( CommEntryController commEntry )
		{
			_tweenFlow = new GoTweenFlow();
			_tweenFlow.autoRemoveOnComplete = true;
			// When the flow ends, the next pending entry starts unless suppression is on.
			// Otherwise the animating flag is cleared, so the next QueueUpNextCommEntry call
			// starts immediately.
			_tweenFlow.setOnCompleteHandler( ( tween ) => {
				if( !_suppressEntries && _pendingEntries.Count > 0 ) {
					AnimateNewCommEntry( _pendingEntries.Dequeue() );
				}
				else if( _pendingEntries.Count == 0 || _suppressEntries ) {
					_isAnimatingEntry = false;
				}
			} );

			// The check uses >= before adding. With MaxDisplayableEntries = 5 and 5 visible, the
			// oldest is evicted, which leaves 5 after the add. A limit of 0 or less would evict on
			// every call while the list has entries.
			if( _visibleEntries.Count >= MaxDisplayableEntries ) {
				CommEntryController entryToRemove = _visibleEntries[ 0 ]; //see the note below about ordering for why _visibleEntries[0] is the fist one to remove
				_visibleEntries.Remove( entryToRemove );

				// Cancelled so the entry's own timed hide cannot run a second time against a
				// GameObject that is being destroyed.
				entryToRemove.CancelScheduledHideTweens(); //if this entry is going to be overwritten, we stop the timer that would normally trigger it to hide

				GoTweenFlow hideFlow = new GoTweenFlow();
				hideFlow.autoRemoveOnComplete = true;
				// The GameObject is destroyed only after its hide tween finishes. Evicted entries
				// are removed from _visibleEntries at once.
				hideFlow.setOnCompleteHandler( ( tween ) => { Destroy( entryToRemove.gameObject ); } );
				hideFlow.insert( 0, entryToRemove.PrepareHideTweens() );

				_tweenFlow.insert( 0, hideFlow );
			}

			// The entries are moved before the new one is added, so the new entry is not moved.
			for( int i = 0; i < _visibleEntries.Count; i++ ) { //these entries will now be stationary one spot down from where they last were
				CommEntryController visibleEntry = _visibleEntries[ i ];
				_tweenFlow.insert( 0, visibleEntry.PrepareMoveTweens() );
			}

			//processing order of _visibleEntries is first in, first out
			//e.g. when you walk by someone they give you the opportunity to heal and you opt out, but you don't leave the vicinity. That vicinity tells you I'm leaving now and that kicks off the "opt out" animation
			//that opt out message is the newest one at the top of the stack, but the oldest onscreen. It must disappear before I leave or it will look weird.
			//that's why _visibleEntries.Add(newEntry) then later _visibleEntries.Remove(_visibleEntries[0]).
			_visibleEntries.Add( commEntry ); //add the new one to the end

			Transform commTransform = commEntry.GetComponent<Transform>(); //prepare the new comm entry for parenting under the Chat Message Anchor
			// The entry is parented at the anchor's origin with unit scale, so every show tween
			// starts from the same spot whatever the prefab's transform was.
			commTransform.parent = ChatMessageAnchor;
			commTransform.localPosition = Vector3.zero;
			commTransform.localScale = Vector3.one;

			_tweenFlow.insert( 0, commEntry.PrepareShowTweens() );
			// This starts the entry's own hide timer. When it fires, OnHideComplete drops the
			// entry from _visibleEntries.
			commEntry.ScheduleHideTweens();

			_tweenFlow.play();
		}

		/// <summary>
		/// Hides the second-player name and portrait for notices that involve only one player.
		/// </summary>
		private void DisableCommEntrySecondPlayerDetails( CommEntryController commEntry )
		{
			commEntry.SecondPlayerNameLabel.text = string.Empty;
			commEntry.SecondPlayerNameLabel.enabled = false;
			commEntry.SecondPlayerPortraitSprite.spriteName = string.Empty;
			commEntry.SecondPlayerPortraitSprite.enabled = false;
		}
	}
}
