/*
 * Builds and drives an in-game guide screen with a list of topics on the left and the current
 * topic's page on the right. Awake loads every guide page asset, sorts the assets by localized
 * title and creates one list entry per page. StateEnter shows the screen, adds navigation prompts
 * and opens page 0. Each ShowPage call destroys the previous page's widgets and lays out new label
 * and sprite clones from top to bottom, splitting the body text and expanding sprite markers. On a
 * controller, Update moves the selection with the left stick or d-pad and scrolls the page with a
 * separate scroll action, clamped to the content height.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using InControl;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class GameGuideState : UIState
	{
		private UIShowHidePoseTween _uiOffscreenTween;

		public float TweenDuration = 0.2f;
		public GoEaseType EaseInType = GoEaseType.SineIn;
		public GoEaseType EaseOutType = GoEaseType.SineOut;

		/// <summary>
		/// Height of one list row; Awake places entry k at y = -RoundToInt(GuideEntryLineHeight -
		/// 1) * k, so with 30 the rows sit at 0, -29, -58 and so on.
		/// </summary>
		public float GuideEntryLineHeight = 30.0f;

		/// <summary>
		/// Scale for the page scroll action, multiplied with the stick value and unscaled delta
		/// time, so scrolling keeps working while game time is paused.
		/// </summary>
		public float PageScrollMovement = 5.0f;

		private GameGuidePageController[] _pageControllers;

		private GameGuideListItem[] _listItems;

		/// <summary>
		/// Index into both _pageAssets and _listItems, which Awake builds in the same order.
		/// </summary>
		private int _currentGuideIndex = 0;

		public UIPanel ScrollPanel;
		public UIScrollView CurrentPageScrollView;
		public UIProgressBar CurrentPageScrollBar;

		/// <summary>
		/// Height of the laid-out page content, measured at the end of ShowPage; Update scrolls the
		/// page only while this exceeds the clip height.
		/// </summary>
		private float _currentPageContentSize = 0.0f;

		public GameGuideListItem ListItemPrefab;
		public GameObject List;
		public GameObject PageContainer;
		public UILabel PageTitle;
		public UILabel FirstBodyLabel;
		public UISprite FirstBodySprite;

		public FMODAudioEvent ShowHideAudio;
		public FMODAudioEvent TraverseItemSound;
		public FMODAudioEvent BackPressed;

		private GameGuidePageAsset[] _pageAssets;

	
		/// <summary>
		/// Clones created for the current page; ShowPage destroys them all before building the next
		/// page, so no page's content is left behind.
		/// </summary>
		private List<UIWidget> _pageWidgets = new List<UIWidget>();

		private class GameGuidePageAssetTopicOrderComparer : IComparer<GameGuidePageAsset>
		{
			public int Compare( GameGuidePageAsset a0, GameGuidePageAsset a1)
			{
				// Orders pages alphabetically by their localized titles, so the list order follows
				// the current language rather than asset order.
				return MonoBehaviourSingleton<StringTable>.Instance.GetText(a0.TitleText).CompareTo(
					MonoBehaviourSingleton<StringTable>.Instance.GetText(a1.TitleText));
			}
		}

		private void Awake()
		{
			base.Awake();
			
			// associate this gameobject to the layer that the Camera renders
			UICamera UICamera = gameObject.GetComponentInParent<UICamera>();
			// Clones made later inherit this layer, so the guide is drawn by the UI camera above
			// it.
			NGUITools.SetLayer(gameObject, UICamera.gameObject.layer);

			//sort the page content items into the order that we want them to show
			List<GameGuidePageAsset> assetsCopy = new List<GameGuidePageAsset>();
		    assetsCopy.AddRange(MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<GameGuidePageAsset>());

            assetsCopy.Sort(new GameGuidePageAssetTopicOrderComparer());

            _pageAssets = assetsCopy.ToArray();

			//for each page, add an entry to the left-side list
			_listItems = new GameGuideListItem[_pageAssets.Length];

			for(int k = 0; k < _pageAssets.Length; k++) {
				// With the default height of 30 the step is 29 units per entry, so entry 3 sits at
				// y = -87.
				var offset = Mathf.RoundToInt(GuideEntryLineHeight - 1) * k;
				var asset = _pageAssets[k];
				var item = Instantiate(ListItemPrefab) as GameGuideListItem;
				item.transform.parent = List.transform;
				item.GetComponentInChildren<UILabel>().text = asset.TitleText;
				item.transform.localPosition = new Vector3(0.0f, -offset, 0.0f);
				item.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
				item.GuideIndex = k;				

				_listItems[k] = item;
			}

			// When the in-game overlay exists the guide starts nearly invisible; the scale tween
			// in StateEnter then grows it to full size.
			if(MonoBehaviourSingleton<OverlayUI>.HasInstance) {
				transform.localScale = 0.0001f * Vector3.one;
			}
			// Children stay hidden until StateEnter turns them back on.
			foreach (Transform child in transform)
			{
				child.gameObject.SetActive(false);
			}

		}

		private void Update()
		{
			if(MonoBehaviourSingleton<InputController>.Instance.IsController) {
				PlayerTwoAxisAction leftStickAction = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.LeftStick;
				PlayerTwoAxisAction dPadAction = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.DPad;

				// Only one step is taken per press or repeat; at either end of the list amount
				// stays 0, so no list scroll happens.
				if(leftStickAction.WasPressedOrRepeated || dPadAction.WasPressedOrRepeated) {
					float amount = 0.0f;
					if((leftStickAction.Up || dPadAction.Up) && _currentGuideIndex > 0) {
						TraverseItemSound.PlayOneShot();
						OnGameGuidePrevButtonSelect(null);
						amount = GuideEntryLineHeight + 2.0f;
					} else if((leftStickAction.Down || dPadAction.Down) && _currentGuideIndex < _pageAssets.Length - 1) {
						TraverseItemSound.PlayOneShot();
						OnGameGuideNextButtonSelect(null);
						amount = -GuideEntryLineHeight - 2.0f;
					}

					var listItem = _listItems[_currentGuideIndex];
					var widget = listItem.GetComponent<UIWidget>();
					// When the newly selected row is clipped out of view, the list scrolls by 1.8
					// times the step; with a row height of 30, moving down scrolls the list by
					// 57.6 units upward.
					if(!widget.isVisible) {
						var scrollView = ScrollPanel.GetComponent<UIScrollView>();
						scrollView.MoveRelative(Vector3.down * amount * 1.8f);
					}

				}

				// Page scrolling only applies when the page is taller than the visible clip
				// height.
				if(_currentPageContentSize > CurrentPageScrollView.panel.finalClipRegion.w) {
					float rightStickVertical = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.ScrollGameGuidePage.Value;
				
					if(rightStickVertical > 0.0f) {
						// An upward push is capped at -finalClipRegion.y, which stops the view
						// from moving past the top of the page.
						rightStickVertical = Mathf.Min(rightStickVertical * PageScrollMovement * Time.unscaledDeltaTime, -(CurrentPageScrollView.panel.finalClipRegion.y));
					} else if(rightStickVertical < 0.0f) {
						rightStickVertical = rightStickVertical * PageScrollMovement * Time.unscaledDeltaTime;

						//check that we're within range at the bottom
						float calculatedBottomOffset = Mathf.Abs( CurrentPageScrollView.panel.finalClipRegion.y - CurrentPageScrollView.panel.finalClipRegion.w + rightStickVertical );
						
						// Example: content 1000, clip height 400, clip y -590, step -20 gives
						// |-590 - 400 - 20| = 1010, over 1000, so the step is cut to -(-590 + 600)
						// = -10, exactly reaching the bottom.
						if( calculatedBottomOffset > _currentPageContentSize ) {
							float maximumBottomOffset = _currentPageContentSize - CurrentPageScrollView.panel.finalClipRegion.w;
							rightStickVertical = -( CurrentPageScrollView.panel.finalClipRegion.y + maximumBottomOffset );
		
						}
					} 
					
					CurrentPageScrollView.MoveRelative(Vector3.down * rightStickVertical);
					
				}

			}

		}
		public override void StateEnter()
		{
			base.StateEnter();

			foreach (Transform child in transform)
			{
				child.gameObject.SetActive(true);
			}

			// Any exit tween still running from a previous StateExit is stopped here, so it cannot
			// hide the screen after it has been reopened.
			Go.killAllTweensWithTarget(transform);
			gameObject.SetActive(true);

			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(
				StringTable.Strings.UI_BACK, 
				"Back", 
				null,
				OnGameGuideExitButtonSelect, 
				UINavigationItemAlignment.Left,
				InputControlScheme.All
			);
			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon(StringTable.Strings.GAME_GUIDE_CONTROL, "ScrollGameGuidePage", null, null);
			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon(StringTable.Strings.GAME_GUIDE_CHANGE_PAGE, "LeftStickVertical", null, null);
			
			ShowPage(0);

			if(MonoBehaviourSingleton<FrontendManager>.HasInstance) {
				MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(transform);
			} else {
				transform.localScale = 0.001f * Vector3.one;

				// The time-scale independent update lets the grow tween play while the game is
				// paused.
				Go.to(transform, TweenDuration, new GoTweenConfig()
					.scale(1.0f)
					.setEaseType(EaseInType)
					.setUpdateType(GoUpdateType.TimeScaleIndependentUpdate));
			}
		}

		public override void StateExit()
		{
			base.StateExit();

			Go.killAllTweensWithTarget(transform);

			if(MonoBehaviourSingleton<FrontendManager>.HasInstance) {
 				// This branch leaves the children active, unlike the scale-out path below, which
 				// turns them all off when the tween ends.
 				MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(transform, MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos);
			} else {
				
			Go.to(transform, TweenDuration, new GoTweenConfig()
				.scale(0.0f)
				.setEaseType(EaseOutType)
				.setUpdateType(GoUpdateType.TimeScaleIndependentUpdate)
				.onComplete(delegate(AbstractGoTween t)
				{
					foreach (Transform child in transform)
					{
						child.gameObject.SetActive(false);
					}

					gameObject.SetActive(false);
				}));
			}

			// Removes the Back button and controller prompts that StateEnter added.
			MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();

			ShowHideAudio.PlayOneShot();

		}
		

		public void OnGameGuideExitButtonSelect()
		{
			BackPressed.PlayOneShot();
			if(MonoBehaviourSingleton<FrontendManager>.HasInstance) {
				// Back returns to the main menu in the frontend, or to the pause menu when the
				// guide is shown over a game; with neither present it only plays the sound.
				StateMachine.ChangeState<MainMenuState>();
			} else if(MonoBehaviourSingleton<OverlayUI>.HasInstance) {
				MonoBehaviourSingleton<OverlayUI>.Instance.StateMachine.ChangeState<PauseMenuState>();
			}
		}

		public void OnGameGuidePrevButtonSelect(GameObject go) 
		{
			// No bounds check happens here; Update only calls this while the index is above 0.
			ShowPage(_currentGuideIndex - 1);
		}

		public void OnGameGuideNextButtonSelect(GameObject go) 
		{
			ShowPage(_currentGuideIndex + 1);
		}

		/// <summary>
		/// guideIndex must be a valid index into _pageAssets and _listItems. Layout starts at the
		/// template label's position, and each added widget returns a position lowered by its own
		/// height, so entries stack downward in order.
		/// </summary>
		public void ShowPage( int guideIndex )
		{

			ShowHideAudio.PlayOneShot();

			_currentGuideIndex = guideIndex;

			// Resetting before the old widgets are destroyed brings the scroll view back to its
			// top for the new page.
			CurrentPageScrollView.ResetPosition();

			//remove any old page content
			foreach(UIWidget widget in _pageWidgets) {
				Destroy(widget.gameObject);
			}
			_pageWidgets.Clear();

			//highlight the correct entry in the list
			foreach(var listItem in _listItems)
			{
				listItem.SetActive(false);
			}

			_listItems[guideIndex].SetActive(true);

			GameGuidePageAsset pageAsset = _pageAssets[guideIndex];

			//hide the templates on the page
			FirstBodyLabel.gameObject.SetActive(false);
			FirstBodySprite.gameObject.SetActive(false);
			// Templates are only cloned and stay hidden; their position is where the first entry
			// goes.
			Vector3 position = FirstBodyLabel.transform.localPosition;

			//we want to display the header and then the body, and comprise the final body of concatenated entries
			string bodyText = MonoBehaviourSingleton<StringTable>.Instance.GetText(pageAsset.BodyText);

			// Because the pattern has a capture group, the split keeps one "\n" entry between text
			// pieces, so "a\n\nb" becomes "a", "\n", "b"; those newline entries go through the
			// text path like the other entries.
			var entryLines = new List<string>(Regex.Split(bodyText, @"(\n){1,}"));
			
			//Add the all the buffs if the flag is set.
			if (pageAsset.AppendBuffAssets) {

				var allBuffAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<BuffAsset>();
				// Sort by display name
				var gameGuideOrderedBuffAssets = new SortedList<string, BuffAsset>();

				foreach(var buffAsset in allBuffAssets) {
					switch(buffAsset.BuffType) {
					case BuffType.SpecialStatus:
						// SortedList.Add throws on a duplicate key, so two included buffs with the
						// same display name would stop the page build.
						if(buffAsset.SpecialStatus.SpecialStatusConfig.Type != SpecialStatusType.Scarcasting) {
							gameGuideOrderedBuffAssets.Add(buffAsset.SpecialStatus.LocalizedName, buffAsset);
						}
						break;
					case BuffType.CardType:
						gameGuideOrderedBuffAssets.Add(buffAsset.CardType.ToLocalizedString(), buffAsset);
						break;
					case BuffType.ClanGrounds:
						gameGuideOrderedBuffAssets.Add(MonoBehaviourSingleton<StringTable>.Instance.GetText("TOOLTIP_BUFFICONCLANGROUNDS_HEADINGTEXT"), buffAsset);
						break;
					case BuffType.Bounty:
						gameGuideOrderedBuffAssets.Add(MonoBehaviourSingleton<StringTable>.Instance.GetText("TOOLTIP_BUFFICONBOUNTY_HEADINGTEXT"), buffAsset);
						break;
					}
				}

				// For the buffs in order, add their buff description entries
				foreach(var entry in gameGuideOrderedBuffAssets) {
					var displayName = entry.Key;
					var buffAsset = entry.Value;

					// Give some space.
					entryLines.Add("\n");
					entryLines.Add("\n");
					// Add the sprite
					entryLines.Add(string.Format("<sprite_name_{0}>", buffAsset.BuffSprite));
					entryLines.Add("\n");

					// Add the display name + toolip text
					string lineText = string.Format("[b]{0}:[/b] {1}", displayName, MonoBehaviourSingleton<StringTable>.Instance.GetText(buffAsset.ToolTipAsset.BodyText));
					entryLines.Add(lineText);
				}
			}

			for(int i = 0; i < entryLines.Count; i++) {
				string entryLine = entryLines[i];

				bool isSpriteLine = false;
				Match spriteMatch = Regex.Match(entryLine, "sprite[0-9]{1,}");
				if(spriteMatch.Success) {

					string name = SpriteNameForSpriteCode(spriteMatch.Value);
					if(name != null) {
						position = AddSpriteToGuidePage(name, position);
					} else {
						// A skipped entry would be the "\n" that the split placed after the
						// marker, so an unknown code adds no gap.
						i++; //skip any following return
					}
					isSpriteLine = true;
					
				} else {
					Match namedSpriteMatch = Regex.Match(entryLine, "<sprite_name_(.*)>");
					if(namedSpriteMatch.Success) {
						string spriteName = null;
						// Groups[0] is the whole match, so the captured name is at index 1.
						if(namedSpriteMatch.Groups.Count > 1) {
							spriteName = namedSpriteMatch.Groups[1].Value;
							position = AddSpriteToGuidePage(spriteName, position);
						}
						isSpriteLine = true;
					}
					
				}

				if(!isSpriteLine) {
					// Every non-sprite entry, including the kept newline entries, becomes a cloned
					// label.
					position = AddBodyTextStringToGuidePage(entryLine, position);
				}

				_currentPageContentSize += Mathf.Abs(position.y);

			}

			//set up the header
			PageTitle.text = pageAsset.TitleText;

			CurrentPageScrollView.ResetPosition();
			CurrentPageScrollBar.value = 0.0f;
			// The total is taken from the scroll view bounds after layout, replacing any running
			// sum from the loop.
			_currentPageContentSize = CurrentPageScrollView.bounds.size.y;

		}

		/// <summary>
		/// Clones the hidden template label at the given position under PageContainer and returns
		/// the position moved down by the label's printed height, which is where the next entry
		/// goes.
		/// </summary>
		private Vector3 AddBodyTextStringToGuidePage(string entryText, Vector3 position)
		{
			var newGuideText = Instantiate(FirstBodyLabel) as UILabel;
			newGuideText.text = entryText.Trim(); //we don't want any preceeding or trailing spaces

			newGuideText.transform.parent = PageContainer.transform;
			newGuideText.transform.localPosition = position;
			newGuideText.transform.localScale = Vector3.one;
			newGuideText.gameObject.SetActive(true);

			newGuideText.BroadcastMessage("CreatePanel");

			_pageWidgets.Add(newGuideText);

			position += Vector3.down * newGuideText.printedSize.y;

			return position;
		}

		/// <summary>
		/// Adds a pixel-perfect clone of the sprite template; a name missing from the template's
		/// atlas is logged and the position is returned unchanged, so the gap is closed up.
		/// </summary>
		private Vector3 AddSpriteToGuidePage(string spriteName, Vector3 position) 
		{
			if(FirstBodySprite.atlas.GetSprite(spriteName) == null) {
				Log.Trace(LogTag.UI, "sprite '{0}' not found in atlas.", spriteName);
				return position;
			}

			var newGuideSprite = Instantiate(FirstBodySprite) as UISprite;
			newGuideSprite.spriteName = spriteName;
			// Sizes the sprite to its atlas size, so the height used to advance the position
			// matches the drawn image.
			newGuideSprite.MakePixelPerfect();

			newGuideSprite.transform.parent = PageContainer.transform;
			newGuideSprite.transform.localPosition = position;
			newGuideSprite.transform.localScale = Vector3.one;
			newGuideSprite.gameObject.SetActive(true);

			newGuideSprite.BroadcastMessage("CreatePanel");

			_pageWidgets.Add(newGuideSprite);

			position += Vector3.down * newGuideSprite.height;
			
			return position;

		}

		/// <summary>
		/// Maps a numbered sprite code found in page text to an atlas sprite name; any code not
		/// listed here is logged and returns null, which makes ShowPage skip the marker and the
		/// entry after it.
		/// </summary>
		private string SpriteNameForSpriteCode(string spriteCode) 
		{
			if(spriteCode.Equals("sprite07")) {
				return "guide_Banes_SP007";
			}
			if(spriteCode.Equals("sprite08")) {
				return "guide_Burn_SP008";
			}
			if(spriteCode.Equals("sprite10")) {
				return "guide_Combat_SP010";
			}
			if(spriteCode.Equals("sprite01")) {
				return "guide_Dice_SP001";
			}
			if(spriteCode.Equals("sprite19")) {
				return "guide_Explore_SP019";
			}
			if(spriteCode.Equals("sprite16")) {
				return "guide_Inventory_SP016";
			}
			if(spriteCode.Equals("sprite21")) {
				return "guide_KingsDec_SP021";
			}
			if(spriteCode.Equals("sprite23")) {
				return "guide_KingsGuard_SP023";
			}
			if(spriteCode.Equals("sprite25")) {
				return "guide_Magic_SP025";
			}
			if(spriteCode.Equals("sprite27")) {
				return "guide_Move_SP027";
			}
			if(spriteCode.Equals("sprite28")) {
				return "guide_Palace_SP028";
			}
			if(spriteCode.Equals("sprite30")) {
				return "guide_Perils_SP030";
			}
			if(spriteCode.Equals("sprite33")) {
				return "guide_PlayingPerils_SP033";
			}
			if(spriteCode.Equals("sprite36")) {
				return "guide_Prestige_SP036";
			}
			if(spriteCode.Equals("sprite39")) {
				return "guide_Rot_SP039";
			}
			if(spriteCode.Equals("sprite42")) {
				return "guide_Routing_SP042";
			}
			if(spriteCode.Equals("sprite43")) {
				return "guide_SpiritStones_SP043";
			}
			if(spriteCode.Equals("sprite45")) {
				return "guide_Tiles_SP045";
			}
			if(spriteCode.Equals("sprite46")) {
				return "guide_Tiles_SP046";
			}
			if(spriteCode.Equals("sprite47")) {
				return "guide_Tiles_SP047";
			}
			if(spriteCode.Equals("sprite48")) {
				return "guide_Tiles_SP048";
			}
			if(spriteCode.Equals("sprite50")) {
				return "guide_Tiles_SP049";
			}
			if(spriteCode.Equals("sprite49")) {
				return "guide_Tiles_SP050";
			}
			if(spriteCode.Equals("sprite51")) {
				return "guide_Tiles_SP051";
			}
			if(spriteCode.Equals("sprite13")) {
				return "guide_Winning_SP013";
			}
			if(spriteCode.Equals("sprite14")) {
				return "guide_Winning_SP014";
			}
			if(spriteCode.Equals("sprite15")) {
				return "guide_Winning_SP015";
			}
			if(spriteCode.Equals("sprite12")) {
				return "guide_WinningSlayer_SP012";
			}
			if(spriteCode.Equals("sprite52")) {
				return "guide_Ambush_SP009";
			}

			Log.Trace(LogTag.UI, "Game Guide: Sprite '{0}' in guide page not found", spriteCode);
			
			return null;
		}

	}
}
