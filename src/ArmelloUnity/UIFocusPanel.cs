/*
 * Drives a focus mode for UI elements: it raises chosen elements above the rest by NGUI panel
 * depth, shows a full or cutout darkening overlay behind them, and shows a text prompt and
 * continue buttons. HighlightObject either lifts an element's own UIPanel by HighlightOffset and
 * records its old depth, or adds a new UIPanel to an element that has none; Hide and
 * UnhighlightObjects use those two records to undo exactly what was done. PromptObjects combines
 * darkening, prompt text and highlighting in one call. ShowClickToContinue accepts a transaction
 * that OnContinueSelected completes when the player clicks on. InitSingletonInstance must run
 * first, since it creates the collections, the overlays and the message handlers.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
	public class UIFocusPanel : MonoBehaviourSingleton<UIFocusPanel> {
		#region Settings

		public GameObject FullDarkeningPrefab;
		public GameObject CutoutDarkeningPrefab;
		/// <summary>
		/// Depth added by a highlight: an existing panel is raised by this amount, and a new panel
		/// is placed this far above its parent panel's depth.
		/// </summary>
		public int HighlightOffset = 501;

		#endregion
		
		#region Runtime

		GameObject _fullDarkening;
		GameObject _cutoutDarkening;
		/// <summary>
		/// Panels that already existed and were raised, mapped to their depth before raising, so
		/// the change can be reversed.
		/// </summary>
		Dictionary<UIPanel, int> _highlightedPanels;
		/// <summary>
		/// Objects that got a UIPanel added by HighlightObject; unhighlighting destroys that added
		/// panel again.
		/// </summary>
		List<GameObject> _highlightedObjects;
		/// <summary>
		/// Accepted in ShowClickToContinue and completed by OnContinueSelected; null when none is
		/// pending.
		/// </summary>
		SimpleTransaction _onClickTransaction;
		public GameObject[] ContinueButtons;

		public UIFocusPrompt Prompt;

		GameObject _currentDarkening;

		MessageRegister _messageRegister;
		
		#endregion

		public override void InitSingletonInstance() {
			_highlightedPanels = new Dictionary<UIPanel, int>();
			_highlightedObjects = new List<GameObject>();

			_fullDarkening = (GameObject)Instantiate(FullDarkeningPrefab);
			// Setting the parent keeps the world transform, so the prefab's local scale and
			// position are copied back afterwards to place the overlay relative to the UI camera.
			_fullDarkening.transform.parent = CameraManager.Instance.MainUICamera.transform; _fullDarkening.transform.localScale = FullDarkeningPrefab.transform.localScale;
			_fullDarkening.transform.localPosition = FullDarkeningPrefab.transform.localPosition;

			_cutoutDarkening = (GameObject)Instantiate(CutoutDarkeningPrefab);
			_cutoutDarkening.transform.parent = CameraManager.Instance.MainUICamera.transform; _cutoutDarkening.transform.localScale = CutoutDarkeningPrefab.transform.localScale;
			_cutoutDarkening.transform.localPosition = CutoutDarkeningPrefab.transform.localPosition;

			_messageRegister = new MessageRegister();
			// When a card is equipped or played, its panel entry is dropped without restoring
			// depth, so Hide no longer shifts that card's panel.
			_messageRegister.Add<Creature.Message.EquipCard, Creature, Card, int>((creature, card, i) => { RemoveHighlightedPanel(card); });
			_messageRegister.Add<Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>((tt, card, tile, trans) => { RemoveHighlightedPanel(card); });
			_messageRegister.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>((tt, card, creature, trans) => { RemoveHighlightedPanel(card); });
		}

		public override void DestroySingletonInstance() {
			_messageRegister.Clear();
		}

		/// <summary>
		/// Finds the first tracked panel whose UICardController shows this card and forgets it; the
		/// loop breaks right after Remove because the changed dictionary must not be enumerated
		/// further.
		/// </summary>
		void RemoveHighlightedPanel(Card card) {
			foreach (UIPanel panel in _highlightedPanels.Keys) {
				if (panel != null) {
					var cardController = panel.GetComponent<UICardController>();
					if (cardController != null && cardController.Card == card) {
						_highlightedPanels.Remove(panel);
						break;
					}
				}
			}
		}
		
		public void Hide(bool hideDarkening=false) {
			foreach (var kvp in _highlightedPanels) {
				var panel = kvp.Key;
				if (panel != null) {
					int newDepth = panel.depth;
					int oldDepth = kvp.Value;
					// Depth is restored by a difference because AdjustDepth shifts the panel and
					// its children together; e.g. a panel raised from 10 to 511 is shifted by 10 -
					// 511 = -501.
					NGUITools.AdjustDepth(panel.gameObject, oldDepth - newDepth);
				}
			}
			_highlightedPanels.Clear();

			foreach (GameObject go in _highlightedObjects) {
				var panelToRemove = go.GetComponent<UIPanel>();
				Destroy(panelToRemove);
				NGUITools.MarkParentAsChanged(go);
				var parentPanel = go.GetComponentInParent<UIPanel>();
				if (parentPanel != null)
					parentPanel.Refresh();
			}
			_highlightedObjects.Clear();

			// The prompt is always hidden here, but the darkening stays unless hideDarkening is
			// true.
			Prompt.Hide();
			if ( hideDarkening ) {
				SetDarkeningEnabled( false, FocusDarkeningType.Full );
			}
		}
		
		/// <summary>
		/// Reverses highlighting for just these elements, choosing the undo path by which record
		/// holds the object; elements in neither record only get a particle refresh.
		/// </summary>
		public void UnhighlightObjects( List<UIPrologueElement> prologueElements) {
			foreach (var element in prologueElements) {
				var go = element.gameObject;
				if (_highlightedObjects.Contains(go)) {
					var panel = go.GetComponent<UIPanel>();
					// DestroyImmediate removes the panel at once, so GetComponentInParent below
					// finds the ancestor panel and not this one.
					DestroyImmediate(panel);
					NGUITools.MarkParentAsChanged(go);
					var parentPanel = go.GetComponentInParent<UIPanel>();
					if (parentPanel != null)
						parentPanel.Refresh();
					_highlightedObjects.Remove(go);
				} else {
					int originalDepth;
					var panel = go.GetComponent<UIPanel>();
					// An element never highlighted with no UIPanel has a null panel; it is skipped
					// so the loop goes on.
					if (panel != null && _highlightedPanels.TryGetValue(panel, out originalDepth)) {
						int currentDepth = panel.depth;
						NGUITools.AdjustDepth(panel.gameObject, originalDepth - currentDepth);
						_highlightedPanels.Remove(panel);
					}
				}

				// Particle systems under the element refresh their render queues after its panel
				// depth changed.
				RefreshParticleSystemControllers(go);
			}
		}

		void RefreshParticleSystemControllers(GameObject go) {
			UIParticleSystemController[] particleSystemControllers = go.GetComponentsInChildren<UIParticleSystemController>();
			foreach (UIParticleSystemController controller in particleSystemControllers) {
				controller.RefreshRenderQueues();
			}
		}

		public void HidePrompt() {
			Prompt.Hide();
		}

		public void SetDarkeningEnabled(bool darkeningEnabled, FocusDarkeningType darkeningType = FocusDarkeningType.Full) {
			if (darkeningEnabled) {
				// Only the chosen overlay is shown; the other one is left as it is.
				_currentDarkening = darkeningType == FocusDarkeningType.Full ? _fullDarkening : _cutoutDarkening;
				if (_currentDarkening != null) {
					// Passing true also searches inactive children, so the tween is found even
					// when its object is inactive.
					var tween = _currentDarkening.GetComponentInChildren<UIShowHideTween>(true);
					if (!tween.IsVisible) {
						tween.Show();
					}
				}
			}
			else {
				foreach (var darkening in new[] { _fullDarkening, _cutoutDarkening }) {
					if (darkening != null) {
						var tween = darkening.GetComponentInChildren<UIShowHideTween>(true);
						if (tween.IsVisible) {
							tween.Hide();
						}
					}
				}

				// Both overlays are hidden, so one left shown after switching type does not stay
				// visible.
				_currentDarkening = null;
			}
		}

		public void HighlightObject(GameObject go, FocusDarkeningType darkeningType = FocusDarkeningType.None) {
			if (darkeningType != FocusDarkeningType.None)
				SetDarkeningEnabled(true, darkeningType);

			// Re-highlighting returns early, which also keeps Dictionary.Add below from throwing
			// on a duplicate panel; the darkening above is still applied.
			if (IsHighlighted(go))
				return;

			if (go != null) {
				var panel = go.GetComponent<UIPanel>();
				if (panel == null) {
					var parentPanel = go.GetComponentInParent<UIPanel>();
					int parentDepth = 0;
					if (parentPanel != null)
						parentDepth = parentPanel.depth;
					// E.g. a parent panel at depth 20 gives 20 + 501 = 521; the new panel starts
					// at depth 0, so adjusting by this amount lands there. With no parent panel it
					// is HighlightOffset alone.
					int depthToSet = parentDepth + HighlightOffset;
					var newPanel = go.AddComponent<UIPanel>();
					NGUITools.MarkParentAsChanged(go);
					NGUITools.AdjustDepth(go, depthToSet);
					var newParentPanel = newPanel.GetComponentInParent<UIPanel>();
					if (newParentPanel != null)
						newParentPanel.Refresh();
					_highlightedObjects.Add(go);
				} else {
					// The pre-highlight depth is stored so Hide or UnhighlightObjects can shift
					// back by the same amount.
					int originalDepth = panel.depth;
					NGUITools.AdjustDepth(go, HighlightOffset);
					_highlightedPanels.Add(panel, originalDepth);
				}

				RefreshParticleSystemControllers(go);
			}
		}

		public void PromptObjects(List<UIPrologueElement> prologueElements,
			string promptText,
		    UIPrologueElement promptAttachElement = null,
			UIFocusPromptLocation labelLocation = UIFocusPromptLocation.Default,
			FocusDarkeningType darkeningType = FocusDarkeningType.None,
			UIFocusPromptLocation continueLocation = UIFocusPromptLocation.Default
		) {
			if (darkeningType != FocusDarkeningType.None)
				SetDarkeningEnabled(true, darkeningType);

			// Null or empty text skips the prompt, but the elements are still highlighted.
			if (!string.IsNullOrEmpty(promptText)) {
				// Set before Show, which uses this camera to find where the pointed-at widget is
				// on screen.
				Prompt.SetCamera(gameObject.layer);
				Prompt.SetText(promptText);
				Prompt.Show(promptAttachElement, labelLocation, continueLocation);
			}

			// Darkening was applied once above, so each element is highlighted with None.
			for (int i = 0; i < prologueElements.Count; i++) {
				var element = prologueElements[i];
				HighlightObject(element.gameObject, FocusDarkeningType.None);
			}
		}

		public void ShowClickToContinue(SimpleTransaction onClickTransaction) {
		    foreach(var button in ContinueButtons)
		    {
		        // Each button is hidden and shown again so its show tween plays even if it was
		        // already visible.
		        button.GetComponent<UIShowHideTween>().Hide(true);
		        button.GetComponent<UIShowHideTween>().Show();
		    }
			_onClickTransaction = onClickTransaction;
			_onClickTransaction.Accept();
		}

		/// <summary>
		/// Only hides the buttons; a pending transaction is kept and is still completed by a later
		/// OnContinueSelected.
		/// </summary>
		public void ClearClickToContinue() {
		    foreach (var button in ContinueButtons)
		    {
		        button.GetComponent<UIShowHideTween>().Hide(true);
		    }
		}

		public void OnContinueSelected() {
		    foreach (var button in ContinueButtons)
		    {
		        button.GetComponent<UIShowHideTween>().Hide();
		    }
			// Clearing the field means a second click completes nothing until another
			// ShowClickToContinue.
			if (_onClickTransaction != null) {
				_onClickTransaction.Complete();
				_onClickTransaction = null;
			}
		}

		/// <summary>
		/// Checks both records: raised panels by their game object, and objects given a new panel;
		/// destroyed panels compare as null and are skipped.
		/// </summary>
		public bool IsHighlighted(GameObject go) {
			foreach (var uiPanel in _highlightedPanels.Keys) {
				if (uiPanel != null && uiPanel.gameObject == go)
					return true;
			}

			return _highlightedObjects.Contains(go);
		}

		public void SetElementHighlightLocked(string focusElementKey, bool locked) {
			//NOTE: this is a NOOP now that there is no differentiation in this code between focus elements that are locked and those that are not
		}
	}
}
