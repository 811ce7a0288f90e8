/*
 * Defines the game's named input commands as an InControl action set, builds stick, pad, cursor
 * and scroll axes from directional button actions, and stores rebinding choices through the
 * SaveGame singleton. The base constructor creates every action and the axes built on them, and a
 * subclass constructor then attaches default keys, so defaults exist only once the concrete type
 * is fully constructed. SaveBindings and LoadBindings round-trip the set's serialized bindings
 * under a key taken from the runtime type. The virtual properties are how the rest of the game
 * reads the actions.
 */
using InControl;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Owns one PlayerAction per game command and adds no default bindings itself; a
	/// device-specific subclass supplies those.
	/// </summary>
	public abstract class InputActionsBase : PlayerActionSet
	{
		/// <summary>
		/// Readonly fields assigned once in the base constructor; they are protected so a subclass
		/// constructor can add default bindings to them, as InputActionsMouseAndKeyboard does,
		/// while outside code goes through the virtual properties.
		/// </summary>
		protected readonly PlayerAction _focusLocalPlayer;
		protected readonly PlayerAction _focusNextCreature;
		protected readonly PlayerAction _focusPreviousCreature;
		protected readonly PlayerAction _heroShelf;
		protected readonly PlayerAction _inventory;
		protected readonly PlayerAction _journal;
		protected readonly PlayerAction _scrollMapLeft;
		protected readonly PlayerAction _scrollMapRight;
		protected readonly PlayerAction _scrollMapUp;
		protected readonly PlayerAction _scrollMapDown;
		/// <summary>
		/// Axis with no binding of its own: it reads whatever keys the four ScrollMap button
		/// actions are bound to, such as W, A, S and D in the keyboard subclass.
		/// </summary>
		protected readonly PlayerTwoAxisAction _scrollMap;
		protected readonly PlayerAction _focusCurrentTurnTaker;
		protected readonly PlayerAction _toggleOffTurnTimeScaleSpeedUp;
		protected readonly PlayerAction _autoRollDice;
		protected readonly PlayerAction _showSummaryPanel;
		protected readonly PlayerAction _focusTurnTaker1;
		protected readonly PlayerAction _focusTurnTaker2;
		protected readonly PlayerAction _focusTurnTaker3;
		protected readonly PlayerAction _focusTurnTaker4;
		protected readonly PlayerAction _focusPalace;
		protected readonly PlayerAction _focusClosestBane;
		protected readonly PlayerAction _focusClosestKingsGuard;
		protected readonly PlayerAction _focusActiveQuest;
		/// <summary>
		/// Pad, stick, bumper and cursor axes are composites built from the directional button
		/// actions declared further down, which hold the actual bindings.
		/// </summary>
		protected readonly PlayerTwoAxisAction _dPad;
		protected readonly PlayerOneAxisAction _dPadHorizontal;
		protected readonly PlayerOneAxisAction _dPadVertical;
		protected readonly PlayerAction _dPadLeft;
		protected readonly PlayerAction _dPadRight;
		protected readonly PlayerAction _dPadDown;
		protected readonly PlayerAction _dPadUp;
		protected readonly PlayerOneAxisAction _bumpers;
		protected readonly PlayerTwoAxisAction _leftStick;
		protected readonly PlayerOneAxisAction _leftStickHorizontal;
		protected readonly PlayerOneAxisAction _leftStickVertical;
		protected readonly PlayerTwoAxisAction _rightStick;
		protected readonly PlayerOneAxisAction _rightStickHorizontal;
		protected readonly PlayerOneAxisAction _rightStickVertical;
		protected readonly PlayerAction _leftStickButton;
		protected readonly PlayerAction _rightStickButton;
		protected readonly PlayerAction _select;
		protected readonly PlayerAction _back;
		protected readonly PlayerTwoAxisAction _moveCursor;
		protected readonly PlayerAction _worldEncounter;
		protected readonly PlayerAction _selectCard;
		protected readonly PlayerAction _unselectCard;
		protected readonly PlayerAction _focusCard;
		protected readonly PlayerAction _unfocusCard;
		protected readonly PlayerAction _selectPreviousCard;
		protected readonly PlayerAction _selectNextCard;
		protected readonly PlayerAction _readyCard;
		protected readonly PlayerAction _selectTile;
		protected readonly PlayerAction _endTurn;
		/// <summary>
		/// A one-axis composite reports its positive side minus its negative side; for CameraZoom
		/// the positive side is CameraZoomIn, so holding only the zoom-in binding reads +1 and only
		/// zoom-out reads -1.
		/// </summary>
		protected readonly PlayerOneAxisAction _cameraZoom;
		protected readonly PlayerOneAxisAction _scaleOffTurnTimeSpeed;
		protected readonly PlayerAction _toggleStatusFeed;
		protected readonly PlayerOneAxisAction _scrollStatusFeed;
		protected readonly PlayerOneAxisAction _scrollCredits;
		protected readonly PlayerOneAxisAction _scrollGameGuidePage;
		protected readonly PlayerAction _options;
		protected readonly PlayerAction _showRumours;
		protected readonly PlayerAction _fastMovement;
		protected readonly PlayerAction _closeHeroShelf;
		protected readonly PlayerAction _moreCardInfo;
		protected readonly PlayerAction _reorderCardInHand;
		protected readonly PlayerAction _nextQuest;
		protected readonly PlayerAction _previousQuest;
		protected readonly PlayerAction _previousDiceSet;
		protected readonly PlayerAction _nextDiceSet;
		protected readonly PlayerAction _houseRules;
		protected readonly PlayerAction _revertHouseRules;
		protected readonly PlayerAction _aiSelect;
		protected readonly PlayerAction _aiRandom;
		protected readonly PlayerAction _heroBio;
		protected readonly PlayerAction _cardGalleryChangeSkin;
		protected readonly PlayerAction _cardGalleryToggleFlavorText;
		protected readonly PlayerAction _applyOptionsChanges;
		protected readonly PlayerAction _makeRoomCode;
		protected readonly PlayerAction _joinRoomViaCode;
		/// <summary>
		/// Registered under the name Null and created before every other action;
		/// InputActionsMouseAndKeyboard gives it no default binding.
		/// </summary>
		protected readonly PlayerAction _null;
		/// <summary>
		/// Directional halves of the stick, cursor, zoom, bumper, scroll and speed axes; as plain
		/// button actions, each direction can be bound, saved and rebound on its own.
		/// </summary>
		protected readonly PlayerAction _leftStickLeft;
		protected readonly PlayerAction _leftStickRight;
		protected readonly PlayerAction _leftStickUp;
		protected readonly PlayerAction _leftStickDown;
		protected readonly PlayerAction _rightStickLeft;
		protected readonly PlayerAction _rightStickRight;
		protected readonly PlayerAction _rightStickUp;
		protected readonly PlayerAction _rightStickDown;
		protected readonly PlayerAction _moveCursorLeft;
		protected readonly PlayerAction _moveCursorRight;
		protected readonly PlayerAction _moveCursorDown;
		protected readonly PlayerAction _moveCursorUp;
		protected readonly PlayerAction _cameraZoomIn;
		protected readonly PlayerAction _cameraZoomOut;
		protected readonly PlayerAction _bumperLeft;
		protected readonly PlayerAction _bumperRight;
		protected readonly PlayerAction _scrollStatusFeedUp;
		protected readonly PlayerAction _scrollStatusFeedDown;
		protected readonly PlayerAction _scrollCreditsUp;
		protected readonly PlayerAction _scrollCreditsDown;
		protected readonly PlayerAction _scrollGameGuidePageUp;
		protected readonly PlayerAction _scrollGameGuidePageDown;
		protected readonly PlayerAction _scaleOffTurnTimeSpeedUp;
		protected readonly PlayerAction _scaleOffTurnTimeSpeedDown;

		/// <summary>
		/// Builds the whole set; a subclass constructor body runs after this one, so every field is
		/// already assigned when defaults are added.
		/// </summary>
		protected InputActionsBase()
		{
			// Options used when an action listens for a new binding from the player; they are
			// assigned before any action is created.
			ListenOptions = new BindingListenOptions();

			// allow for multiple bindings of the same type
			ListenOptions.AllowDuplicateBindingsPerSet = true;

			// don't listen to controllers
			ListenOptions.IncludeControllers = false;

			// only allow one type of each binding to be set
			ListenOptions.MaxAllowedBindingsPerType = 1;

			// allow unlimited bindings total
			ListenOptions.MaxAllowedBindings = 0;

			//setup action variables
			_null = CreatePlayerAction("Null");
			// Each string becomes the action's name within the set, and saved bindings are written
			// and read back by these names, so changing a string can leave a stored binding with
			// no action to restore into.
			_focusLocalPlayer = CreatePlayerAction("FocusLocalPlayer");
			_focusNextCreature = CreatePlayerAction("FocusNextCreature");
			_focusPreviousCreature = CreatePlayerAction("FocusPreviousCreature");
			_heroShelf = CreatePlayerAction("HeroShelf");
			_inventory = CreatePlayerAction("Inventory");
			_journal = CreatePlayerAction("Journal");
			_scrollMapLeft = CreatePlayerAction("ScrollMapLeft");
			_scrollMapRight = CreatePlayerAction("ScrollMapRight");
			_scrollMapUp = CreatePlayerAction("ScrollMapUp");
			_scrollMapDown = CreatePlayerAction("ScrollMapDown");
			// The component actions must be created before the axis, because the axis is built
			// from the references passed in and a readonly field read before its assignment is
			// still null. Argument order is negative X, positive X, negative Y, positive Y, hence
			// Left, Right, Down, Up.
			_scrollMap = CreateTwoAxisPlayerAction("ScrollMap", _scrollMapLeft, _scrollMapRight, _scrollMapDown, _scrollMapUp);
			_focusCurrentTurnTaker = CreatePlayerAction("FocusCurrentTurnTaker");
			_toggleOffTurnTimeScaleSpeedUp = CreatePlayerAction("ToggleOffTurnTimeScaleSpeedup");
			_autoRollDice = CreatePlayerAction("AutoRollDice");
			_showSummaryPanel = CreatePlayerAction("ShowSummaryPanel");
			_focusTurnTaker1 = CreatePlayerAction("FocusTurnTaker1");
			_focusTurnTaker2 = CreatePlayerAction("FocusTurnTaker2");
			_focusTurnTaker3 = CreatePlayerAction("FocusTurnTaker3");
			_focusTurnTaker4 = CreatePlayerAction("FocusTurnTaker4");
			_focusPalace = CreatePlayerAction("FocusPalace");
			_focusClosestBane = CreatePlayerAction("FocusClosestBane");
			_focusClosestKingsGuard = CreatePlayerAction("FocusClosestKingsGuard");
			_focusActiveQuest = CreatePlayerAction("FocusActiveQuest");
			_dPadLeft = CreatePlayerAction("DPadLeft");
			_dPadRight = CreatePlayerAction("DPadRight");
			_dPadDown = CreatePlayerAction("DPadDown");
			_dPadUp = CreatePlayerAction("DPadUp");
			// Passes the virtual DPad properties rather than the fields, so an overriding subclass
			// getter decides which action the axis wraps; that getter runs before the subclass
			// constructor body has run.
			_dPad = CreateTwoAxisPlayerAction("DPad", DPadLeft, DPadRight, DPadDown, DPadUp);
			// These one-axis views share the DPad's button actions, so one binding drives both the
			// two-axis and the one-axis reading.
			_dPadHorizontal = CreateOneAxisPlayerAction("DPadHorizontal", DPadLeft, DPadRight);
			_dPadVertical = CreateOneAxisPlayerAction("DPadVertical", DPadDown, DPadUp);
			_bumperLeft = CreatePlayerAction("BumperLeft");
			_bumperRight = CreatePlayerAction("BumperRight");
			// BumperLeft is the negative side, so the Bumpers axis reads -1 for left and +1 for
			// right.
			_bumpers = CreateOneAxisPlayerAction("Bumpers", _bumperLeft, _bumperRight);
			_leftStickLeft = CreatePlayerAction("LeftStickLeft");
			_leftStickRight = CreatePlayerAction("LeftStickRight");
			_leftStickUp = CreatePlayerAction("LeftStickUp");
			_leftStickDown = CreatePlayerAction("LeftStickDown");
			_leftStick = CreateTwoAxisPlayerAction("LeftStick", _leftStickLeft, _leftStickRight, _leftStickDown, _leftStickUp);
			_leftStickHorizontal = CreateOneAxisPlayerAction("LeftStickHorizontal", _leftStickLeft, _leftStickRight);
			_leftStickVertical = CreateOneAxisPlayerAction("LeftStickVertical", _leftStickDown, _leftStickUp);
			_rightStickLeft = CreatePlayerAction("RightStickLeft");
			_rightStickRight = CreatePlayerAction("RightStickRight");
			_rightStickUp = CreatePlayerAction("RightStickUp");
			_rightStickDown = CreatePlayerAction("RightStickDown");
			_rightStick = CreateTwoAxisPlayerAction("RightStick", _rightStickLeft, _rightStickRight, _rightStickDown, _rightStickUp);
			_rightStickHorizontal = CreateOneAxisPlayerAction("RightStickHorizontal", _rightStickLeft, _rightStickRight);
			_rightStickVertical = CreateOneAxisPlayerAction("RightStickVertical", _rightStickDown, _rightStickUp);
			_leftStickButton = CreatePlayerAction("LeftStickButton");
			_rightStickButton = CreatePlayerAction("RightStickButton");
			_select = CreatePlayerAction("Select");
			_back = CreatePlayerAction("Back");
			_moveCursorLeft = CreatePlayerAction("MoveCursorLeft");
			_moveCursorRight = CreatePlayerAction("MoveCursorRight");
			_moveCursorDown = CreatePlayerAction("MoveCursorDown");
			_moveCursorUp = CreatePlayerAction("MoveCursorUp");
			_moveCursor = CreateTwoAxisPlayerAction("MoveCursor", _moveCursorLeft, _moveCursorRight, _moveCursorDown, _moveCursorUp);
			_worldEncounter = CreatePlayerAction("WorldEncounter");
			_selectCard = CreatePlayerAction("SelectCard");
			_unselectCard = CreatePlayerAction("UnselectCard");
			_focusCard = CreatePlayerAction("FocusCard");
			_unfocusCard = CreatePlayerAction("UnfocusCard");
			_selectPreviousCard = CreatePlayerAction("SelectPreviousCard");
			_selectNextCard = CreatePlayerAction("SelectNextCard");
			_readyCard = CreatePlayerAction("ReadyCard");
			_selectTile = CreatePlayerAction("SelectTile");
			_endTurn = CreatePlayerAction("EndTurn");
			_cameraZoomIn = CreatePlayerAction("CameraZoomIn");
			_cameraZoomOut = CreatePlayerAction("CameraZoomOut");
			// Zoom-out is the negative side and zoom-in the positive side; swapping them would
			// invert the sign for every reader of CameraZoom.
			_cameraZoom = CreateOneAxisPlayerAction("CameraZoom", _cameraZoomOut, _cameraZoomIn);
			_scaleOffTurnTimeSpeedUp = CreatePlayerAction("ScaleOffTurnTimeSpeedUp");
			_scaleOffTurnTimeSpeedDown = CreatePlayerAction("ScaleOffTurnTimeSpeedDown");
			// Down before Up, as in the other one-axis composites, so speeding up gives a positive
			// value.
			_scaleOffTurnTimeSpeed = CreateOneAxisPlayerAction("ScaleOffTurnTimeSpeed", _scaleOffTurnTimeSpeedDown, _scaleOffTurnTimeSpeedUp);
			_toggleStatusFeed = CreatePlayerAction("ToggleStatusFeed");
			_scrollStatusFeedUp = CreatePlayerAction("ScrollStatusFeedUp");
			_scrollStatusFeedDown = CreatePlayerAction("ScrollStatusFeedDown");
			_scrollStatusFeed = CreateOneAxisPlayerAction("ScrollStatusFeed", _scrollStatusFeedDown, _scrollStatusFeedUp);
			_scrollCreditsUp = CreatePlayerAction("ScrollCreditsUp");
			_scrollCreditsDown = CreatePlayerAction("ScrollCreditsDown");
			_scrollCredits = CreateOneAxisPlayerAction("ScrollCredits", _scrollCreditsDown, _scrollCreditsUp);
			_scrollGameGuidePageUp = CreatePlayerAction("ScrollGameGuidePageUp");
			_scrollGameGuidePageDown = CreatePlayerAction("ScrollGameGuidePageDown");
			_scrollGameGuidePage = CreateOneAxisPlayerAction("ScrollGameGuidePage", _scrollGameGuidePageDown, _scrollGameGuidePageUp);
			_options = CreatePlayerAction("Options");
			_showRumours = CreatePlayerAction("ShowRumours");
			_fastMovement = CreatePlayerAction("FastMovement");
			_closeHeroShelf = CreatePlayerAction("CloseHeroShelf");
			_moreCardInfo = CreatePlayerAction("MoreCardInfo");
			_reorderCardInHand = CreatePlayerAction("ReorderCardInHand");
			_nextQuest = CreatePlayerAction("NextQuest");
			_previousQuest = CreatePlayerAction("PreviousQuest");
			_previousDiceSet = CreatePlayerAction("PreviousDiceSet");
			_nextDiceSet = CreatePlayerAction("NextDiceSet");
			_houseRules = CreatePlayerAction("HouseRules");
			_revertHouseRules = CreatePlayerAction("RevertHouseRules");
			_aiSelect = CreatePlayerAction("AiSelect");
			_aiRandom = CreatePlayerAction("AiRandom");
			_heroBio = CreatePlayerAction("HeroBio");
			_cardGalleryChangeSkin = CreatePlayerAction("CardGalleryChangeSkin");
			_cardGalleryToggleFlavorText = CreatePlayerAction("CardGalleryToggleFlavorText");
			_applyOptionsChanges = CreatePlayerAction("ApplyOptionsChanges");
			_makeRoomCode = CreatePlayerAction("MakeRoomCode");
			_joinRoomViaCode = CreatePlayerAction("JoinRoomViaCode");
		}

		/// <summary>
		/// Returns the runtime type's full name, for example
		/// RaldeRa.UnityCommon.InputActionsMouseAndKeyboard, so each subclass keeps separate saved
		/// bindings; renaming or moving the class changes the key and earlier entries are no longer
		/// found.
		/// </summary>
		public string GetSaveGameKey()
		{
			return GetType().ToString();
		}

		/// <summary>
		/// Serializes the current bindings, including any the player rebound, and hands the string
		/// to SaveGame under the InputBindings category and this type's key.
		/// </summary>
		public void SaveBindings()
		{
			string data = Save();
			MonoBehaviourSingleton<SaveGame>.Instance.SetString(SaveGameCategory.InputBindings, GetSaveGameKey(), data);
		}

		/// <summary>
		/// Restores saved bindings over the defaults, so call it on a fully constructed subclass
		/// instance, after its default bindings have been added.
		/// </summary>
		public void LoadBindings()
		{
			string key = GetSaveGameKey();
			// With no entry for this key, Load is skipped entirely and the defaults from
			// construction stay in effect.
			if(MonoBehaviourSingleton<SaveGame>.Instance.KeyExists(SaveGameCategory.InputBindings, key))
			{
				string data = MonoBehaviourSingleton<SaveGame>.Instance.GetString(SaveGameCategory.InputBindings, key);
				Load(data);
			}
		}

		/// <summary>
		/// Virtual so a subclass can hand out a different action for a command; the base
		/// constructor reads the DPad ones while building the DPad axes.
		/// </summary>
		public virtual PlayerAction FocusLocalPlayer { get { return _focusLocalPlayer; } }

		public virtual PlayerAction FocusNextCreature { get { return _focusNextCreature; } }

		public virtual PlayerAction FocusPreviousCreature { get { return _focusPreviousCreature; } }

		public virtual PlayerAction HeroShelf { get { return _heroShelf; } }

		public virtual PlayerAction Inventory { get { return _inventory; } }

		public virtual PlayerAction Journal { get { return _journal; } }

		public virtual PlayerAction ScrollMapLeft { get { return _scrollMapLeft; } }

		public virtual PlayerAction ScrollMapRight { get { return _scrollMapRight; } }

		public virtual PlayerAction ScrollMapUp { get { return _scrollMapUp; } }

		public virtual PlayerAction ScrollMapDown { get { return _scrollMapDown; } }

		public virtual PlayerTwoAxisAction ScrollMap { get { return _scrollMap; } }

		public virtual PlayerAction FocusCurrentTurnTaker { get { return _focusCurrentTurnTaker; } }

		public virtual PlayerAction ToggleOffTurnTimeScaleSpeedUp { get { return _toggleOffTurnTimeScaleSpeedUp; } }

		public virtual PlayerAction AutoRollDice { get { return _autoRollDice; } }

		public virtual PlayerAction ShowSummaryPanel { get { return _showSummaryPanel; } }

		public virtual PlayerAction FocusTurnTaker1 { get { return _focusTurnTaker1; } }

		public virtual PlayerAction FocusTurnTaker2 { get { return _focusTurnTaker2; } }

		public virtual PlayerAction FocusTurnTaker3 { get { return _focusTurnTaker3; } }

		public virtual PlayerAction FocusTurnTaker4 { get { return _focusTurnTaker4; } }

		public virtual PlayerAction FocusPalace { get { return _focusPalace; } }

		public virtual PlayerAction FocusClosestBane { get { return _focusClosestBane; } }

		public virtual PlayerAction FocusClosestKingsGuard { get { return _focusClosestKingsGuard; } }

		public virtual PlayerAction FocusActiveQuest { get { return _focusActiveQuest; } }

		/// <summary>
		/// Axis properties return the composites built in the constructor; their values come from
		/// the directional actions exposed alongside them.
		/// </summary>
		public virtual PlayerTwoAxisAction DPad { get { return _dPad; } }

		public virtual PlayerOneAxisAction DPadHorizontal { get { return _dPadHorizontal; } }

		public virtual PlayerOneAxisAction DPadVertical { get { return _dPadVertical; } }

		public virtual PlayerAction DPadLeft { get { return _dPadLeft; } }

		public virtual PlayerAction DPadRight { get { return _dPadRight; } }

		public virtual PlayerAction DPadDown { get { return _dPadDown; } }

		public virtual PlayerAction DPadUp { get { return _dPadUp; } }

		public virtual PlayerOneAxisAction Bumpers { get { return _bumpers; } }

		public virtual PlayerTwoAxisAction LeftStick { get { return _leftStick; } }

		public virtual PlayerOneAxisAction LeftStickHorizontal { get { return _leftStickHorizontal; } }

		public virtual PlayerOneAxisAction LeftStickVertical { get { return _leftStickVertical; } }

		public virtual PlayerTwoAxisAction RightStick { get { return _rightStick; } }

		public virtual PlayerOneAxisAction RightStickHorizontal { get { return _rightStickHorizontal; } }

		public virtual PlayerOneAxisAction RightStickVertical { get { return _rightStickVertical; } }

		public virtual PlayerAction LeftStickButton { get { return _leftStickButton; } }

		public virtual PlayerAction RightStickButton { get { return _rightStickButton; } }

		public virtual PlayerAction Select { get { return _select; } }

		public virtual PlayerAction Back { get { return _back; } }

		public virtual PlayerTwoAxisAction MoveCursor { get { return _moveCursor; } }

		public virtual PlayerAction WorldEncounter { get { return _worldEncounter; } }

		public virtual PlayerAction SelectCard { get { return _selectCard; } }

		public virtual PlayerAction UnselectCard { get { return _unselectCard; } }

		public virtual PlayerAction FocusCard { get { return _focusCard; } }

		public virtual PlayerAction UnfocusCard { get { return _unfocusCard; } }

		public virtual PlayerAction SelectPreviousCard { get { return _selectPreviousCard; } }

		public virtual PlayerAction SelectNextCard { get { return _selectNextCard; } }

		public virtual PlayerAction ReadyCard { get { return _readyCard; } }

		public virtual PlayerAction SelectTile { get { return _selectTile; } }

		public virtual PlayerAction EndTurn { get { return _endTurn; } }

		public virtual PlayerOneAxisAction CameraZoom { get { return _cameraZoom; } }

		public virtual PlayerOneAxisAction ScaleOffTurnTimeSpeed { get { return _scaleOffTurnTimeSpeed; } }

		public virtual PlayerAction ToggleStatusFeed { get { return _toggleStatusFeed; } }

		public virtual PlayerOneAxisAction ScrollStatusFeed { get { return _scrollStatusFeed; } }

		public virtual PlayerOneAxisAction ScrollCredits { get { return _scrollCredits; } }

		public virtual PlayerOneAxisAction ScrollGameGuidePage { get { return _scrollGameGuidePage; } }

		public virtual PlayerAction Options { get { return _options; } }

		public virtual PlayerAction ShowRumours { get { return _showRumours; } }

		public virtual PlayerAction FastMovement { get { return _fastMovement; } }

		public virtual PlayerAction CloseHeroShelf { get { return _closeHeroShelf; } }

		public virtual PlayerAction MoreCardInfo { get { return _moreCardInfo; } }

		public virtual PlayerAction ReorderCardInHand { get { return _reorderCardInHand; } }

		public virtual PlayerAction NextQuest { get { return _nextQuest; } }

		public virtual PlayerAction PreviousQuest { get { return _previousQuest; } }

		public virtual PlayerAction PreviousDiceSet { get { return _previousDiceSet; } }

		public virtual PlayerAction NextDiceSet { get { return _nextDiceSet; } }

		public virtual PlayerAction HouseRules { get { return _houseRules; } }

		public virtual PlayerAction RevertHouseRules { get { return _revertHouseRules; } }

		public virtual PlayerAction AiSelect { get { return _aiSelect; } }

		public virtual PlayerAction AiRandom { get { return _aiRandom; } }

		public virtual PlayerAction HeroBio { get { return _heroBio; } }

		public virtual PlayerAction CardGalleryChangeSkin { get { return _cardGalleryChangeSkin; } }

		public virtual PlayerAction CardGalleryToggleFlavorText { get { return _cardGalleryToggleFlavorText; } }

		public virtual PlayerAction ApplyOptionsChanges { get { return _applyOptionsChanges; } }

		public virtual PlayerAction MakeRoomCode { get { return _makeRoomCode; } }

		public virtual PlayerAction JoinRoomViaCode { get { return _joinRoomViaCode; } }
	}

	/// <summary>
	/// Keyboard profile that adds default keys to a subset of the base actions; actions not listed
	/// here get no default binding from this class.
	/// </summary>
	public class InputActionsMouseAndKeyboard : InputActionsBase
	{
		/// <summary>
		/// Runs after the base constructor, so every field it touches is already assigned; the
		/// defaults added here are what remain in force when LoadBindings finds nothing saved.
		/// </summary>
		public InputActionsMouseAndKeyboard()
		{
			// setup action bindings
			_focusLocalPlayer.AddDefaultBinding(Key.Space);
			_focusNextCreature.AddDefaultBinding(Key.LeftBracket);
			_focusPreviousCreature.AddDefaultBinding(Key.RightBracket);
			_heroShelf.AddDefaultBinding(Key.H);
			_inventory.AddDefaultBinding(Key.I);
			_journal.AddDefaultBinding(Key.J);
			// W, A, S and D bind the four ScrollMap components, so with the Left, Right, Down, Up
			// argument order A alone pushes the ScrollMap X value negative and W alone pushes Y
			// positive.
			_scrollMapLeft.AddDefaultBinding(Key.A);
			_scrollMapRight.AddDefaultBinding(Key.D);
			_scrollMapUp.AddDefaultBinding(Key.W);
			_scrollMapDown.AddDefaultBinding(Key.S);
			_focusCurrentTurnTaker.AddDefaultBinding(Key.F);
			_toggleOffTurnTimeScaleSpeedUp.AddDefaultBinding(Key.Period);
			_autoRollDice.AddDefaultBinding(Key.R);
			_showSummaryPanel.AddDefaultBinding(Key.Tab);
			// Number keys 1 to 4 go to turn takers in order, and 5 to 7 to the FocusPalace,
			// FocusClosestBane and FocusClosestKingsGuard actions.
			_focusTurnTaker1.AddDefaultBinding(Key.Key1);
			_focusTurnTaker2.AddDefaultBinding(Key.Key2);
			_focusTurnTaker3.AddDefaultBinding(Key.Key3);
			_focusTurnTaker4.AddDefaultBinding(Key.Key4);
			_focusPalace.AddDefaultBinding(Key.Key5);
			_focusClosestBane.AddDefaultBinding(Key.Key6);
			_focusClosestKingsGuard.AddDefaultBinding(Key.Key7);
			_focusActiveQuest.AddDefaultBinding(Key.Q);

			// Up arrow is the positive side of ScrollCredits, so it reads +1 and Down arrow -1;
			// the other scroll axes get no keyboard default here.
			_scrollCreditsUp.AddDefaultBinding(Key.UpArrow);
			_scrollCreditsDown.AddDefaultBinding(Key.DownArrow);
		}
	}
}
