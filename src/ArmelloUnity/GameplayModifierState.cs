using System;
using System.Collections.Generic;
using UnityEngine;

using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{	
#if false // declared again in Enums.cs, the copy that holds every value the code uses
	public enum GameplayModifierMenuContext
	{
		None,
		CustomGameSettings,
		MultiplayerSettings,
		AdvancedGameSettings,
		CustomGameLobby,
		MultiplayerLobby,
		InGame
	}
#endif
	
	/// <summary>
	/// Base screen for browsing house rules. Subclasses decide which rule types are shown and in
	/// which contexts the screen may open.
	/// </summary>
	public abstract class GameplayModifierState : UIState
	{
		public GameplayModifierUIEntry TogglePrefab;
		public GameplayModifierUIEntry SideScrollingListPrefab;

		public GameObject RulesPanel;
		public float RuleHeight = 40f;
		public UILabel TooltipLabel;
		public UISprite SelectionBackgroundSprite;

		public FMODAudioEvent HoverAudio;
		public FMODAudioEvent BackAudio;

		public GameplayModifierMenuContext Context;
		
		protected List<GameplayModifierUIEntry> Entries;

		private UIControllerSelection _controllerSelection;
		private UIControllerSelectionItem _currentSelectionItem;
		private UINavigationItemInstanceId _revertToDefaultNavItemId;
		private bool _isDefaultValues;

		MessageRegister _messageRegister;
		
		private int _houseRuleCount { get { return this.Entries.Count; } }
		
		protected bool _isMultiplayer
		{
			// True in a multiplayer lobby, or whenever a running game is multiplayer, whatever the
			// Context.
			get { return Context == GameplayModifierMenuContext.MultiplayerLobby || ( Game.HasInstance && Game.Instance.IsMultiplayer ); }
		}

		protected abstract List<GameplayModifierMenuContext> ValidContexts { get; }
		public abstract List<GameplayModifierType> TypesToDisplay { get; }
		protected abstract void SetupDefaultValues();
		protected abstract void ConfigureNavigationItems();


		void Awake()
		{
			base.Awake();

			_controllerSelection = GetComponent<UIControllerSelection>();

			SetVisible( false );
			
			this.Entries = new List<GameplayModifierUIEntry>();
			// Copied into a new list so sorting by DisplayOrder leaves the database's own
			// collection untouched.
			List<GameplayModifierAsset> houseRules = new List<GameplayModifierAsset>( MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<GameplayModifierAsset>() );
			
			houseRules.Sort( ( GameplayModifierAsset a1, GameplayModifierAsset a2 ) => {
				return a1.DisplayOrder.CompareTo(a2.DisplayOrder);
			});
			
			foreach ( GameplayModifierAsset houseRule in houseRules )
			{
				// Rules are skipped when their type is not displayed, when they take no
				// interaction, or when they are inactive; only list-type rules are expected past
				// this point.
				if ( TypesToDisplay.Contains( houseRule.Data.Type ) == false )
				{
					continue;
				}
				
				if ( houseRule.InteractionType == InteractionType.Toggle )
				{
					continue;
				}
				
				Log.Assert( houseRule.InteractionType == InteractionType.List, "Unhandled House Rule Type {0}", houseRule.InteractionType );
				if ( houseRule.IsActive == false )
				{
					continue;
				}
				Log.Assert( houseRule.AllOptions.Count > 0, "House Rule {0} is enabled but has no Options" );
				
				this.AddSideScrollingList( houseRule );
			}

			UICamera cam = gameObject.GetComponentInParent<UICamera>();
			// Instantiated entries have to share the UI camera's layer to be drawn and hit by that
			// camera.
			NGUITools.SetLayer( this.gameObject, cam.gameObject.layer );
		}

		public override void StateEnter()
		{
			base.StateEnter();
			this.Setup();
		}

		protected virtual void Setup()
		{
			// Context must be set before entering the state, as CustomStartGame does.
			Log.Assert( this.ValidContexts.Contains( this.Context ) == true );

			_messageRegister = new MessageRegister();
			IMessage<MultiplayerController.Message.MasterClientSwitched, NetworkPlayer>.Register( _messageRegister, OnMasterClientSwitched );

			this.SetupDefaultValues();
			this.SetVisible( true );

			this.SelectionBackgroundSprite.gameObject.SetActive( false );
			
			if ( this.Context != GameplayModifierMenuContext.InGame )
			{
				MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn( this.transform );
			}

			this.ConfigureNavigationItems();
			
			// Forced to true so CheckDefaultValues sees a change and adds the revert item when
			// values are not at their defaults.
			_isDefaultValues = true;
			CheckDefaultValues();

			_controllerSelection.ResetSelection();
			_controllerSelection.SetEnabled( true );
			// Cleared so the next Update counts the first selected item as new and refreshes the
			// highlight and tooltip.
			_currentSelectionItem = null;

			gameObject.BroadcastMessage( "OnShow", SendMessageOptions.DontRequireReceiver );
		}

		public override void StateExit()
		{
			base.StateExit();

			_messageRegister.Clear();

			this.SetVisible( false );
			_controllerSelection.SetEnabled( false );
			// The panel's icons are cleared below, so the stored id no longer refers to anything.
			_revertToDefaultNavItemId = UINavigationItemInstanceId.Invalid;
			MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();

			if ( this.Context != GameplayModifierMenuContext.InGame )
			{
				MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut( transform, MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos );
			}
		}

		protected void SetControlsInteractive( bool interactive )
		{
			foreach ( GameplayModifierUIEntry entry in Entries )
			{
				bool isInteractable = interactive;
				GameplayModifierEngineData data = entry.GameplayModifier.Data;

				// In game, multiplayer locks every rule. Single player allows only rules marked
				// modifiable in game, and in a prologue also those marked modifiable in the
				// prologue. Outside a game the requested value is used unchanged.
				if ( this.Context == GameplayModifierMenuContext.InGame )
				{
					if ( Game.Instance.IsMultiplayer )
					{
						isInteractable = false;
					}
					else
					{
						isInteractable &= data.CanBeModifiedInGame;

						if ( Game.Instance.GameMode == GameMode.Prologue )
						{
							isInteractable &= data.CanBeModifiedInPrologue;
						}
					}
				}

				entry.SetInteractionEnabled( isInteractable );
			}
		}

		void OnMasterClientSwitched( NetworkPlayer player )
		{
			if ( Game.HasInstance )
			{
				// Only the new master client may edit rules; this does nothing unless a Game
				// exists.
				SetControlsInteractive( player.IsLocal );
			}
		}

		protected virtual void OnConfirmSelect()
		{}

		protected virtual void OnBackSelect()
		{
			BackAudio.PlayOneShot();
		}

		protected void Update()
		{		
			if ( MonoBehaviourSingleton<InputController>.Instance.IsController == true && _controllerSelection != null )
			{
				SelectionBackgroundSprite.gameObject.SetActive( true );

				if ( _controllerSelection.CurrentItem != _currentSelectionItem )
				{
					_currentSelectionItem = _controllerSelection.CurrentItem;
					
					Vector3 position = SelectionBackgroundSprite.transform.position;
					// Only y follows the selected row, and x is pinned to 0 in world space.
					position.x = 0;
					position.y = _currentSelectionItem.transform.position.y;
					SelectionBackgroundSprite.transform.position = position;

					this.HoverAudio.PlayOneShot();
					this.UpdateTooltipText( _currentSelectionItem.GetComponent<GameplayModifierUIEntry>() );
				}
			}
			else
			{
				SelectionBackgroundSprite.gameObject.SetActive( false );
			}

			if ( MonoBehaviourSingleton<InputController>.Instance.IsMouseAndKeyboard == true )
			{
				GameObject hoveredObject = UICamera.hoveredObject;
				GameplayModifierUIEntry houseRuleEntry = null;
				
				if ( hoveredObject != null )
				{
					houseRuleEntry = hoveredObject.GetComponent<GameplayModifierUIEntry>();
					
					// A hover may land on a child widget, so the parent is checked too; this looks
					// one level up only.
					if ( houseRuleEntry == null && 
						hoveredObject.transform.parent != null )
					{
						houseRuleEntry = hoveredObject.transform.parent.GetComponent<GameplayModifierUIEntry>();
					}
				}
				
				this.UpdateTooltipText( houseRuleEntry );
			}
		}

		private void UpdateTooltipText( GameplayModifierUIEntry houseRuleEntry )
		{
			if ( houseRuleEntry != null )
			{
				GameplayModifierOptionAsset option = houseRuleEntry.GetSelectedOptionAsset();
				this.TooltipLabel.text = option.Description;
			}
			else
			{
				this.TooltipLabel.text = String.Empty;
			}
		}

		private void RevertToDefaultValues()
		{
			foreach ( GameplayModifierUIEntry entry in Entries )
			{				
				// Locked entries keep their values. The multiplayer lobby resets from database
				// defaults, and other contexts reset through entry-specific defaults.
				if ( entry.InteractionEnabled == true )
				{
					bool useDefaultFromDatabase = ( this.Context == GameplayModifierMenuContext.MultiplayerLobby );
					entry.SetToDefaultValue( useDefaultFromDatabase );
				}

			}
			CheckDefaultValues();
		}


		private void AddHouseRuleEntry( GameplayModifierUIEntry entry, GameplayModifierAsset houseRule )
		{
			entry.Init( houseRule );

			//Keep the prefab's scale.
			Vector3 prefabScale = entry.transform.localScale;
			entry.transform.parent = this.RulesPanel.transform;
			entry.transform.localScale = prefabScale;
			// Stacks rows downward: entry n sits at -n × RuleHeight, so with 40 the third row is
			// at -80.
			entry.transform.localPosition = new Vector3( 0.0f, -(_houseRuleCount * this.RuleHeight), 0.0f );
			
			entry.HeadingLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText( houseRule.Name );

			entry.ControllerSelectionItem.Order = this.Entries.Count;
			// Only the first entry starts selected for controller navigation.
			entry.ControllerSelectionItem.StartsActive = ( this.Entries.Count == 0 );
			_controllerSelection.AddItem( entry.ControllerSelectionItem );

			// Each added row raises the panel by half a row so the list stays vertically centred;
			// after 4 rows at 40 it has moved up 80.
			float yPosition = this.RulesPanel.transform.localPosition.y+ ( 0.5f * this.RuleHeight );
			this.RulesPanel.transform.localPosition = this.RulesPanel.transform.localPosition.WithY( yPosition );
			
			this.Entries.Add( entry );
		}

		private void AddToggle( GameplayModifierAsset houseRule )
		{
			GameplayModifierUIEntry newEntry = (GameplayModifierUIEntry)GameObject.Instantiate( this.TogglePrefab );
			this.AddHouseRuleEntry( newEntry, houseRule );

			UIToggle toggle = newEntry.GetComponentInChildren<UIToggle>();
			EventDelegate.Add( toggle.onChange, () =>
			{
				OnValueChanged( newEntry );
			});
		}

		private void AddSideScrollingList( GameplayModifierAsset houseRule )
		{
			GameplayModifierUIEntry newEntry = (GameplayModifierUIEntry)GameObject.Instantiate( this.SideScrollingListPrefab );
			this.AddHouseRuleEntry( newEntry, houseRule );
			
			UISideScrollingList sideScrollingList = newEntry.GetComponent<UISideScrollingList>();
			foreach ( GameplayModifierOptionAsset option in houseRule.AllOptions )
			{
				sideScrollingList.AddItem( MonoBehaviourSingleton<StringTable>.Instance.GetText( option.OptionName ), option );
			}

			EventDelegate.Add( sideScrollingList.OnSelectPrevious, () =>
			{
				OnValueChanged( newEntry );
			});

			EventDelegate.Add( sideScrollingList.OnSelectNext, () =>
			{
				OnValueChanged( newEntry );
			});
		}

		protected virtual void OnValueChanged( GameplayModifierUIEntry entry )
		{
			this.UpdateTooltipText( entry );
			CheckDefaultValues();
		}
	    
		public void HostChangedRule( GameplayModifierAsset houseRule )
		{
			foreach ( GameplayModifierUIEntry entry in Entries )
			{
				if ( entry.GameplayModifier == houseRule )
				{
					entry.SetDisplayValueToActiveLobbyValue( _isMultiplayer );
					break;
				}
			}
		}

		protected virtual void CheckDefaultValues()
		{
			// The revert item is added or removed only when the all-default state flips, so it
			// never appears twice and no unknown id is removed.
			bool wasDefaultValue = _isDefaultValues;
			_isDefaultValues = true;

			foreach ( GameplayModifierUIEntry entry in Entries )
			{
				if ( entry.IsDefaultValue( this.Context ) == false )
				{
					_isDefaultValues = false;
					break;
				}
			}
			
			if ( _isDefaultValues == true && wasDefaultValue == false )
			{
				//No longer need to show revert to defaults option

				MonoBehaviourSingleton<UINavigationPanel>.Instance.RemoveNavigationItem( _revertToDefaultNavItemId );
			}
			else if ( _isDefaultValues == false && wasDefaultValue == true )
			{
				//Now need to show revert to defaults option

				_revertToDefaultNavItemId = MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem( StringTable.Strings.UI_REVERT_TO_DEFAULTS, "RevertHouseRules", null, RevertToDefaultValues, UINavigationItemAlignment.Right );
			}
		}

		private void SetVisible( bool visible )
		{
			// Toggles direct children only, which leaves this object active so the state keeps
			// running.
			foreach ( Transform child in transform )
			{
				child.gameObject.SetActive( visible );
			}
		}

	}
}
