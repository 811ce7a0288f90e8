/*
 * Runs the front-end menu scene as a singleton. On initialisation it shows the cursor, fades in
 * from black, starts the menu music and parks the queue panel off to the right. Panels move with
 * paired FlyIn and FlyOut tweens that broadcast begin and end messages to their children, and
 * prompts and messages are built on those tweens. Screen changes go through the StateMachine
 * component, and ProcessTransitions consumes static flags set before the scene loads, clearing
 * each once it is acted on.
 */
using System;
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{	
	public class FrontendManager : MonoBehaviourSingleton<FrontendManager>
	{
		public FMODAudioEvent FrontendAudio;
		public float FadeUpLength = 1;
		public string NextScene = "Game Loading"; 
		
		public Transform TopPanel;
		public UILabel TitleLabel;
		public UILabel MPStatus;

		public MessagePanel MessagePanel;
		public MultiplayerQueueList MultiplayerQueue;
		public MultiplayerReadyPanel GameReadyPanel;

		public TweenConfig FlyInConfig;
		public TweenConfig FlyOutConfig;

		/// <summary>
		/// Off-screen local positions for FlyOut. FlyIn always brings a panel back to local zero.
		/// </summary>
		public Vector3 FlyTopPos = new Vector3(0, 768, 0);
		public Vector3 FlyBotPos = new Vector3(0, -768, 0);
		public Vector3 FlyRightPos = new Vector3(1366, 0, 0);

		public bool DebugShowDiceUnlockNotification;

		//When these fields are set, this will launch the frontend with a certain UI state, then reset
		public static bool ShowDisconnectedStateOnLoad;
		public static bool ShowHeroSelectStateOnLoad;
		public static bool ShowMultiplayerQueueStateOnLoad;
		public static bool ShowPrologueSelectOnLoad;

		/// <summary>
		/// When set, ProcessTransitions shows the multiplayer queue panel on each call, and unlike
		/// the load flags it is not cleared there.
		/// </summary>
		public static bool ShouldShowMultiplayerEye;

		//Used for invalid gamecode version popup on frontend	
		public static String InvalidCurrentVersion { get; set; }
		public static String InvalidExpectedVersion { get; set; }
		public static PrologueAct PrologueActCompleted = PrologueAct.None;
		/// <summary>
		/// Static, so it survives scene reloads: OnFirstLoad runs once per application run, not
		/// once per visit to the frontend.
		/// </summary>
		private static bool _firstLoad = true;

		public string ReadyText
		{
			get { return StringTable.Strings.UI_READY; }
		}

		public string SelectHeroText
		{
			get { return StringTable.Strings.UI_SELECT_HERO; }
		}

		public string UnreadyText
		{
			get { return StringTable.Strings.UI_UNREADY; }
		}

		public string AIText
		{
			get { return StringTable.Strings.UI_AI; }
		}

		public string AskForAI
		{
			get { return StringTable.Strings.UI_ASK_FOR_AI; }
		}

		public string AskForAIOK
		{
			get { return StringTable.Strings.UI_ASK_FOR_AI_OK; }
		}

		public string AskForAICancel
		{
			get { return StringTable.Strings.UI_ASK_FOR_AI_CANCEL; }
		}
			
		public StateMachine StateMachine { get; private set; }
		private MessageRegister _messageRegister;

		private FMODAudioSource _frontendAudioSource;

		public override void InitSingletonInstance ()
		{
			GenerateSingletonInstance();
			
			MonoBehaviourSingleton<InputController>.Instance.CursorVisible = true;
			StateMachine = GetComponent<StateMachine>();
			MessagePanel.OnMessageDone += MessagePanel_OnMessageDone;

			_messageRegister = new MessageRegister();

			// Starts off to the right so that MultiplayerShowEye's FlyIn slides it in from there.
			MultiplayerQueue.transform.localPosition = this.FlyRightPos;
			MonoBehaviourSingleton<CameraFade>.Instance.StartFade( Color.black, Color.clear, FadeUpLength );

			HasEverBeenLoaded = true;

			PlayAudio();
		}

		public override void DestroySingletonInstance ()
		{
			_messageRegister.Clear();
		}

		void OnFirstLoad ()
		{
			MonoBehaviourSingleton<MetaGame>.GenerateSingletonInstance();
		}

		void Update ()
		{
			//On first update, StateMachine has been Awake'd () && Started ()
			//Need an initial state, so it defaults to None, which we don't want
			//This method only runs once after the above method is called, on the first frame
			if ( this.StateMachine.Started && _firstLoad )
			{
				_firstLoad = false;
				OnFirstLoad();
			}
		}

		/// <summary>
		/// Static and set in InitSingletonInstance, so it stays true across later scene loads once
		/// the frontend has been created.
		/// </summary>
		public static bool HasEverBeenLoaded;

		/// <summary>
		/// Any exception from the Guid constructor, including one from null or badly formatted
		/// input, yields false.
		/// </summary>
		bool IsGuid ( String possibleGuid )
		{
			try
			{
				Guid g = new Guid( possibleGuid );
				return true;
			}
			catch ( Exception )
			{
				return false;
			}
		}
			
		public void PlayAudio ()
		{
			// The first call creates the source from the FrontendAudio event, and later calls
			// replay that same source instead of starting a new one.
			if ( _frontendAudioSource == null )
			{
				_frontendAudioSource = this.FrontendAudio.Play();
			}
			else
			{
				this._frontendAudioSource.Play();
			}
		}

		public void StopAudio ()
		{	
			_frontendAudioSource.Stop();
		}

		public void LaunchGame ()
		{
			Cursor.visible = false;
			App.Instance.LoadLevel( this.NextScene );
		}

		public void FlyOut ( Transform trans, Vector3 pos )
		{
			// Tweens already on the panel are killed first so the new move doesn't fight one still
			// running.
			Go.killAllTweensWithTarget( trans );
			
			//Skip animation if it is already at the target position
			if ( trans.localPosition == this.FlyBotPos || trans.localPosition == this.FlyTopPos )
			{
				// The test checks the two off-screen positions, not pos, so a panel resting at
				// either one jumps straight to pos with no tween and no fly-out messages.
				trans.localPosition = pos;
			}
			else
			{				
				GoTweenConfig tweenConfig = new GoTweenConfig()
				.localPosition( pos, false )
				.setEaseType ( this.FlyOutConfig.EaseType )
				.onComplete ( t =>
				{
					trans.gameObject.BroadcastMessage( "OnFlyOutEnd", SendMessageOptions.DontRequireReceiver );
				});

				Go.to( trans, FlyOutConfig.Duration, tweenConfig );
				// Begin is broadcast as the tween starts and End when it completes, and
				// DontRequireReceiver lets children without a handler ignore them.
				trans.gameObject.BroadcastMessage( "OnFlyOutBegin", SendMessageOptions.DontRequireReceiver );
			}
		}

		public void FlyIn( Transform trans )
		{
			Go.killAllTweensWithTarget( trans );
		
			GoTweenConfig tweenConfig = new GoTweenConfig()
			.localPosition( Vector3.zero, false )
			.setEaseType( this.FlyInConfig.EaseType )
			.onComplete( t =>
			{
				trans.gameObject.BroadcastMessage( "OnFlyInEnd", SendMessageOptions.DontRequireReceiver );
			});

			Go.to ( trans, this.FlyInConfig.Duration, tweenConfig );
			trans.gameObject.BroadcastMessage( "OnFlyInBegin", SendMessageOptions.DontRequireReceiver );
		}
		
		public void ShowPrompt( string text, System.Action onOK, System.Action onCancel = null, string okText = "", string cancelText = "" )
		{
			// The last callback handed to the panel flies it out to the bottom, so the panel
			// tweens away whenever it invokes that callback.
			MonoBehaviourSingleton<PromptPanel>.Instance.Show( text, okText, cancelText, onOK, onCancel,
			() =>
			{
				FlyOut( MonoBehaviourSingleton<PromptPanel>.Instance.transform, FlyBotPos );
			});

			FlyIn( MonoBehaviourSingleton<PromptPanel>.Instance.transform );
		}

		public void ShowPromptWithInputField( string text, string initialValue, System.Action<string> onInputOK, System.Action onCancel = null, string okText = "", string cancelText = "" )
		{
			MonoBehaviourSingleton<PromptPanel>.Instance.ShowWithInputField( text, initialValue, okText, cancelText, onInputOK, onCancel,
			() =>
			{
				FlyOut( MonoBehaviourSingleton<PromptPanel>.Instance.transform, FlyBotPos );
			});
			
			FlyIn( MonoBehaviourSingleton<PromptPanel>.Instance.transform);
		}

		public void ShowMessage( string text, string okText = "", System.Action onOK = null )
		{
			// The OK handler is replaced on every call, so a null onOK clears the previous one.
			this.MessagePanel.OnOKButtonPressed = onOK;
			this.MessagePanel.TextLabel.text = text;
			this.MessagePanel.Show( true, okText );
			FlyIn( this.MessagePanel.transform );
		}

		void MessagePanel_OnMessageDone ()
		{
			this.MessagePanel.Show( false, String.Empty );
			FlyOut( MessagePanel.transform, FlyBotPos );
		}

		public void SingleplayerStartGame ()
		{
			StateMachine.ChangeState<ChooseHeroState>();
		}

		public void CustomStartGame ()
		{
			MetaGame.Instance.SetupStartingGameplayModifiers( GameMode.CustomSingleplayer );
			// Context is set on the state before it is entered, so the house rules screen opens as
			// a custom-game lobby.
			var houseRuleState = StateMachine.GetState<HouseRulesState>();
			houseRuleState.Context = GameplayModifierMenuContext.CustomGameLobby;
			StateMachine.ChangeState<HouseRulesState>();
		}

		public void PrologueStartGame ()
		{
			LaunchGame();
		}

		public void SingleplayerContinueGame ()
		{
			LaunchGame();
		}

		public void MultiplayerShowEye ( bool show )
		{
			if ( show )
			{
				// The panel is shown only if it is inactive, so repeated calls don't restart the
				// fly-in. Hiding tweens it out to the right but leaves it active.
				if ( MultiplayerQueue.gameObject.activeSelf == false )
				{
					MultiplayerQueue.gameObject.SetActive( true );
					FlyIn( this.MultiplayerQueue.transform );
				}
			}
			else if ( MultiplayerQueue.gameObject.activeSelf == true )
			{
				FlyOut( this.MultiplayerQueue.transform, FlyRightPos );
			}
		}

		public void MultiplayerShowGameReady ()
		{
			MonoBehaviourSingleton<PromptPanel>.Instance.Hide();
			this.FlyIn( this.GameReadyPanel.transform );
			this.GameReadyPanel.Open();
		}

		public void MultiplayerHideGameReady ()
		{
			this.FlyOut( this.GameReadyPanel.transform, FlyBotPos );
			this.GameReadyPanel.Close();
		}

		public void MultiplayerMatchmakingComplete ()
		{
			//Match found
			if ( StateMachine.IsCurrentState<ChooseHeroState>() )
			{
				StateMachine.ChangeState<MultiplayerQueueState>();
			}
			StateMachine.ChangeState<ChooseHeroState>();
		}

		public void MultiplayerShowQueue ()
		{
			StateMachine.ChangeState<MultiplayerQueueState>();
		}

		public void MultiplayerLeaveQueue ()
		{
			this.FlyOut( this.GameReadyPanel.transform, FlyBotPos );
			this.GameReadyPanel.Close();
			// The ready panel is always closed, but the screen returns to the main menu only from
			// the queue or from hero selection.
			if ( StateMachine.IsCurrentState<MultiplayerQueueState>() || StateMachine.IsCurrentState<ChooseHeroState>() )
			{
				StateMachine.ChangeState<MainMenuState>();
			}
		}

		public void MultiplayerFailedJoin ()
		{
			StateMachine.ChangeState<MainMenuState>();
			MetaGame.Instance.ShowMessage( StringTable.Strings.MP_MSG_CONNECT_FAIL );
		}

		public void SetInputEnabled( bool enabled )
		{
			StateMachine.CurrentState.SetInputEnabled( enabled );
			MonoBehaviourSingleton<UINavigationPanel>.Instance.SetInputEnabled( enabled );
		}

		/// <summary>
		/// Checks pending front-end events in a fixed priority order and returns true once one has
		/// moved to a new state or shown a message, or false when nothing was pending. Each load
		/// flag is cleared when used, so it acts once.
		/// </summary>
		public bool ProcessTransitions ()
		{
			if ( ShouldShowMultiplayerEye )
			{
				this.MultiplayerShowEye( true );
			}


			// This debug path shows an unlock notification for a random inventory asset, then
			// clears the flag so that it fires once.
			if ( DebugShowDiceUnlockNotification )
			{
				UnlockNotificationState nextFrontendState = StateMachine.ChangeState<UnlockNotificationState>();			
				nextFrontendState.ShowNotification( MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<InventoryAsset>().Random <InventoryAsset>() );
				DebugShowDiceUnlockNotification = false;

				return true;
			}

			// One reward item is popped per call, and any further items are left for later calls.
			InventoryItem firstItem = MonoBehaviourSingleton<NetworkManager>.Instance.Inventory.PopRewardItem();
			
			if( firstItem != null )
			{
				UnlockNotificationState nextFrontendState = StateMachine.ChangeState<UnlockNotificationState>();			
				nextFrontendState.ShowNotification( firstItem.Asset );

				return true;
			}


			// Unlike the other flags this does not return, so a disconnect message or state change
			// further down can also happen in the same call.
			if ( ShowMultiplayerShowGameReadyOnLoad )
			{
				this.MultiplayerShowGameReady();
				ShowMultiplayerShowGameReadyOnLoad = false;
			}

			if ( ShowDisconnectedStateOnLoad )
			{
				this.ShowMessage( StringTable.Strings.MP_MSG_DISCONNECTED );
				ShowDisconnectedStateOnLoad = false;

				return true;
			}
			

			if ( ShowHeroSelectStateOnLoad )
			{
				StateMachine.ChangeState<ChooseHeroState>();
				ShowHeroSelectStateOnLoad = false;

				return true;
			}
			

			if ( ShowMultiplayerQueueStateOnLoad )
			{
				StateMachine.ChangeState<MultiplayerQueueState>();
				ShowMultiplayerQueueStateOnLoad = false;

				return true;
			}
			

			if ( ShowPrologueSelectOnLoad )
			{
				StateMachine.ChangeState<PrologueSelectState>();
				ShowPrologueSelectOnLoad = false;

				return true;
			}

			return false;
		}

		/// <summary>
		/// Set before the frontend loads; ProcessTransitions opens the game-ready panel and clears
		/// the flag.
		/// </summary>
		public static bool ShowMultiplayerShowGameReadyOnLoad;
	}
}
