/*
 * Runs a panel of selectable hero or loadout icons: it lays them out in two rows with wrapping
 * controller navigation, fades or slides the panel, and tracks the selected icon. Callers pass
 * callbacks through Init. ArrangeIcons supplies the icons and destroys any earlier set.
 * EnableIcons and DisableIcons attach or detach click and hover handlers and switch colliders and
 * controller selection on or off. A click sets SelectedIcon and then calls the select callback.
 * RefreshHeroIconAvailability and UpdateHeroIconOwners mark hero icons taken by players, and
 * ChooseRandomIcon skips those icons.
 */
using System;
using System.Collections.Generic;
using InControl;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	[RequireComponent(typeof(UIPanel))]
	public class AvailableAssetControllerPanel : MonoBehaviour
	{
		public UIPanel Panel;
		public TweenConfig FadeInConfig = new TweenConfig(0.25f, GoEaseType.CubicIn);
		public TweenConfig FadeOutConfig = new TweenConfig(0.25f, GoEaseType.CubicOut);
		public TweenConfig SlideInConfig = new TweenConfig(0.1f, GoEaseType.QuartOut);
		public TweenConfig SlideOutConfig = new TweenConfig(0.1f, GoEaseType.QuartIn);
		public float SlideDuration = 0.25f;
		public float FadeDuration = 0.1f;

		[SerializeField]
		private UIControllerSelection _controllerSelection;

		public ChooseHeroIcon SelectedIcon;
		private List<ChooseHeroIcon> _selectIcons;
		private GoTweenConfig _fadeInConfig;
		private GoTweenConfig _fadeOutConfig;
		private EventDelegate.Callback _onSelect;
		private EventDelegate.Callback _onHoverOver;
		private EventDelegate.Callback _onHoverOut;

		private void Awake()
		{
			// Starts fully transparent, so PanelHidden is true until ShowPanel or a presentation
			// tween raises alpha.
			Panel.alpha = 0.0f;

			// The fade configs are built once here and reused by every ShowPanel and HidePanel
			// call.
			_fadeInConfig = FadeInConfig.MakeGoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 1.0f));

			_fadeOutConfig = FadeOutConfig.MakeGoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 0.0f));

			_controllerSelection.SetEnabled(false);

			_selectIcons = new List<ChooseHeroIcon>();
		}

		/// <summary>
		/// The wrapped callbacks are stored once, so DisableIcons removes the same delegates that
		/// EnableIcons added; Init has to run before EnableIcons.
		/// </summary>
		public void Init(Action onSelect, Action onHoverOver, Action onHoverOut)
		{
			_onSelect = onSelect.Invoke;
			_onHoverOver = onHoverOver.Invoke;
			_onHoverOut = onHoverOut.Invoke;
		}

		public void EnableIcons()
		{
			if (SelectedIcon != null)
			{
				SelectedIcon.RunSelectedTween();
				SelectedIcon.ParticleSystemController.Play();
			}

			foreach (ChooseHeroIcon selectIcon in _selectIcons)
			{
				selectIcon.GetComponent<Collider>().enabled = true;
				_controllerSelection.SetEnabled(true);

				EventDelegate.Add(selectIcon.EventTrigger.onClick, OnSelectIcon);
				EventDelegate.Add(selectIcon.EventTrigger.onHoverOver, _onHoverOver);
				EventDelegate.Add(selectIcon.EventTrigger.onHoverOut, _onHoverOut);
			}
		}

		public void DisableIcons()
		{
			if (SelectedIcon != null)
			{
				SelectedIcon.RunDeselectedTween();
			}

			foreach (ChooseHeroIcon selectIcon in _selectIcons)
			{
				selectIcon.ParticleSystemController.StopAndClear();
				selectIcon.GetComponent<Collider>().enabled = false;
				_controllerSelection.SetEnabled(false);

				EventDelegate.Remove(selectIcon.EventTrigger.onClick, OnSelectIcon);
				EventDelegate.Remove(selectIcon.EventTrigger.onHoverOver, _onHoverOver);
				EventDelegate.Remove(selectIcon.EventTrigger.onHoverOut, _onHoverOut);
			}
		}

		/// <summary>
		/// Deselects the old icon first. With a controller the new icon is the current selection
		/// item; with a pointer it is the trigger that fired, and the controller selection is moved
		/// to match.
		/// </summary>
		private void OnSelectIcon()
		{
			if (SelectedIcon != null)
			{
				SelectedIcon.RunDeselectedTween();
			}

			if (InputController.Instance.IsController)
			{
				SelectedIcon = _controllerSelection.CurrentItem.GetComponent<ChooseHeroIcon>();
			}
			else
			{
				SelectedIcon = UIEventTrigger.current.GetComponent<ChooseHeroIcon>();
				_controllerSelection.SetSelection(SelectedIcon.GetComponent<UIControllerSelectionItem>());
			}

			SelectedIcon.RunSelectedTween();

			_onSelect();
		}

		public void ChooseRandomIcon()
		{
			if (SelectedIcon != null)
			{
				SelectedIcon.RunDeselectedTween();
			}

			// A hero icon qualifies only when no player owns it and it is unlocked; a loadout icon
			// qualifies only when it is unlocked.
			List<ChooseHeroIcon> validIcons = new List<ChooseHeroIcon>();
			for (int i = 0; i < _selectIcons.Count; ++i)
			{
				ChooseHeroIcon heroSelectIcon = _selectIcons[i];
				if (heroSelectIcon.AssignedHero != null)
				{
					if (heroSelectIcon.OwnedByPlayer == null && !heroSelectIcon.Locked)
					{
						validIcons.Add(heroSelectIcon);
					}
				}
				else if (heroSelectIcon.AssignedLoadoutItemAsset != null)
				{
					if (!heroSelectIcon.Locked)
					{
						validIcons.Add(heroSelectIcon);
					}
				}
				else
				{
					Log.Warn("Both AssignedHero and AssignedLoadoutItemAsset are null on HeroSelectIcon");
				}
			}

			validIcons.Shuffle();
			SetSelected(validIcons.Random());
		}

		/// <summary>
		/// Falls back to the first icon when the id is Invalid or matches no hero or loadout asset;
		/// otherwise the first match in list order is used.
		/// </summary>
		public void SetSelected(GameDatabaseAssetId gameDatabaseAssetId)
		{
			ChooseHeroIcon selectIcon = _selectIcons[0];

			if (gameDatabaseAssetId != GameDatabaseAssetId.Invalid)
			{
				foreach (ChooseHeroIcon heroSelectIcon in _selectIcons)
				{
					if ((heroSelectIcon.AssignedHero != null && heroSelectIcon.AssignedHero.AssetId == gameDatabaseAssetId) ||
						(heroSelectIcon.AssignedLoadoutItemAsset != null && heroSelectIcon.AssignedLoadoutItemAsset.AssetId == gameDatabaseAssetId))
					{
						selectIcon = heroSelectIcon;
						break;
					}
				}
			}

			SetSelected(selectIcon);
		}

		/// <summary>
		/// Runs no tween; it only sets the field and moves the controller selection.
		/// </summary>
		private void SetSelected(ChooseHeroIcon selectIcon)
		{
			SelectedIcon = selectIcon;
			_controllerSelection.SetSelection(SelectedIcon.GetComponent<UIControllerSelectionItem>());
		}

		public bool PanelHidden
		{
			get
			{
				//Determines if Panel is visible by using the Panels current alpha value.
				return Mathf.Approximately(Panel.alpha, 0.0f);
			}
		}

		public void ShowPanel(Action onComplete = null)
		{
			// Tweens already running on the panel are killed first, so a new fade does not run
			// against an older one.
			Go.killAllTweensWithTarget(Panel);

			GoTween tween = new GoTween(Panel, FadeInConfig.Duration, _fadeInConfig, (tween1) =>
			{
				if (onComplete != null)
				{
					onComplete();
				}
			});

			Go.addTween(tween);
		}

		public void HidePanel(Action onComplete = null)
		{
			Go.killAllTweensWithTarget(Panel);

			GoTween tween = new GoTween(Panel, FadeOutConfig.Duration, _fadeOutConfig, (tween1) =>
			{
				if (onComplete != null)
				{
					onComplete();
				}
			});

			Go.addTween(tween);
		}

		public AbstractGoTween PrepareTweensForPanelPresentation(Vector3 startPos, Vector3 endPos, float startAlpha, float endAlpha, GoEaseType easeType)
		{
			// Places the panel at the start position and alpha, then puts the slide
			// (SlideDuration) and the fade (FadeDuration) into one flow, both starting at time 0.
			GoTweenFlow tweenFlow = new GoTweenFlow();
			transform.localPosition = startPos;
			Panel.alpha = startAlpha;

			tweenFlow.insert(0.0f, Go.to(transform, SlideDuration, new GoTweenConfig().addTweenProperty(new PositionTweenProperty(endPos, false, true)).setEaseType(easeType)));
			tweenFlow.insert(0.0f, Go.to(Panel, FadeDuration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", endAlpha, false)).setEaseType(easeType)));

			return tweenFlow;
		}

		/// <summary>
		/// Destroys the previous icons and refills from the given list. Icons alternate rows
		/// starting at the top, so indices 0, 2, 4 go top and 1, 3 go bottom; the top row is
		/// therefore never shorter than the bottom row.
		/// </summary>
		public void ArrangeIcons(List<ChooseHeroIcon> icons, float IconSpacingX, float RowSpacingY)
		{
			_controllerSelection.ClearItems();
			foreach (ChooseHeroIcon selectIcon in _selectIcons)
			{
				Destroy(selectIcon.gameObject);
			}

			_selectIcons.Clear();

			List<ChooseHeroIcon> topRow = new List<ChooseHeroIcon>();
			List<ChooseHeroIcon> bottomRow = new List<ChooseHeroIcon>();
			foreach (ChooseHeroIcon icon in icons)
			{
				_selectIcons.Add(icon);
				_controllerSelection.AddItem(icon.ControllerSelectionItem);

				if (_selectIcons.Count % 2 == 0)
				{
					bottomRow.Add(icon);
				}
				else
				{
					topRow.Add(icon);
				}
			}

			// topRowSize is the width in slots used to centre the top row. When both rows are
			// equal, one extra slot is added: 4 icons give 2 + 1 + 0 = 3, so the top row sits at x
			// = -S, 0 and the bottom row at -S/2, S/2, with S the icon spacing. With 5 icons the
			// top row sits at -S, 0, S, which is staggered against the bottom row.
			int topRowSize = topRow.Count;
			if (topRowSize <= bottomRow.Count)
			{
				topRowSize += 1 + (bottomRow.Count - topRow.Count);
			}
			Vector3 localPos = Vector3.zero;
			for (var i = 0; i < topRow.Count; i++)
			{
				localPos = Vector3.zero;
				localPos.x = i * IconSpacingX - topRowSize * IconSpacingX * 0.5f + IconSpacingX * 0.5f;
				topRow[i].transform.localPosition = localPos;

				// Left and right wrap within the row: the first icon's left is the last icon and
				// the last icon's right is the first; a single icon points to itself.
				int iMinus1 = i - 1 >= 0 ? i - 1 : topRow.Count - 1;
				int iPlus1 = i + 1 <= topRow.Count - 1 ? i + 1 : 0;
				topRow[i].ControllerSelectionItem.Left = topRow[iMinus1].ControllerSelectionItem;
				topRow[i].ControllerSelectionItem.Right = topRow[iPlus1].ControllerSelectionItem;

				// Up and down both go to the bottom icon at the same index, clamped to the last
				// one. A single icon leaves bottomRow empty, so no vertical link is set.
				int iBottom = i < bottomRow.Count - 1 ? i : bottomRow.Count - 1;
				if (bottomRow.Count > 0)
				{
					topRow[i].ControllerSelectionItem.Top = bottomRow[iBottom].ControllerSelectionItem;
					topRow[i].ControllerSelectionItem.Bottom = bottomRow[iBottom].ControllerSelectionItem;
				}
			}

			for (var j = 0; j < bottomRow.Count; j++)
			{
				localPos = Vector3.zero;
				localPos.y = RowSpacingY;
				// The bottom row is centred on 0 and raised by RowSpacingY; two icons with spacing
				// 100 sit at x = -50 and 50.
				localPos.x = j * IconSpacingX - (bottomRow.Count - 1) * IconSpacingX * 0.5f;
				bottomRow[j].transform.localPosition = localPos;

				int jMinus1 = j - 1 >= 0 ? j - 1 : bottomRow.Count - 1;
				int jPlus1 = j + 1 <= bottomRow.Count - 1 ? j + 1 : 0;
				bottomRow[j].ControllerSelectionItem.Left = bottomRow[jMinus1].ControllerSelectionItem;
				bottomRow[j].ControllerSelectionItem.Right = bottomRow[jPlus1].ControllerSelectionItem;

				// The vertical links go to the top icon at the same index, which exists because
				// the top row is never shorter.
				bottomRow[j].ControllerSelectionItem.Top = topRow[j].ControllerSelectionItem;
				bottomRow[j].ControllerSelectionItem.Bottom = topRow[j].ControllerSelectionItem;
			}
		}

		/// <summary>
		/// Clears each hero icon's owner, then gives it to the first other player whose chosen hero
		/// matches; the configuring player's own choice is skipped, so it never marks that player's
		/// icon as owned.
		/// </summary>
		public void RefreshHeroIconAvailability(Player currentConfiguringPlayer)
		{
			foreach (ChooseHeroIcon heroSelectIcon in _selectIcons)
			{
				if (heroSelectIcon.AssignedHero != null)
				{
					heroSelectIcon.ClearOwningPlayer();

					foreach (Player player in Game.Instance.Players)
					{
						if (player == currentConfiguringPlayer)
						{
							continue;
						}

						if (player.PreGameConfig.ChosenHeroAssetId == heroSelectIcon.AssignedHero.AssetId)
						{
							heroSelectIcon.ConfigureOwningPlayer(player);
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Handles one player's new pick. Icons that player owned for another hero are released,
		/// and the icon for heroAssetId is given to the player. Icons without a hero are skipped.
		/// </summary>
		public void UpdateHeroIconOwners(Player player, GameDatabaseAssetId heroAssetId)
		{
			for (int i = 0; i < _selectIcons.Count; ++i)
			{
				ChooseHeroIcon heroSelectIcon = _selectIcons[i];
				if (heroSelectIcon.AssignedHero == null)
				{
					continue;
				}

				if (heroSelectIcon.OwnedByPlayer == player && heroSelectIcon.AssignedHero.AssetId != heroAssetId)
				{
					heroSelectIcon.ClearOwningPlayer();
				}
				else if (_selectIcons[i].AssignedHero.AssetId == heroAssetId)
				{
					_selectIcons[i].ConfigureOwningPlayer(player);
				}
			}
		}
	}
}
