/*
 * Keeps a singleton row of navigation prompts, stored by an increasing id. Each prompt is a
 * controller icon, a mouse/keyboard/touch button, or both. AddNavigationItem builds the views from
 * prefabs and wires the optional select callback to their clicks. It shows only the view that
 * matches the InputController's controller mode, fading that view in. Update repositions every
 * item each frame, and OnControlSchemesChanged swaps which view is active when the scheme changes.
 * Callers keep the returned id to relabel, query or remove an item.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using System.Linq;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Holds the views made for one id. Either reference may be null, depending on the control
	/// scheme passed when the item was added. The alignment picks the button's parent and the side
	/// it is laid out on.
	/// </summary>
	public class UINavigationItem
	{
		public UIControllerIcon					ControllerIcon;
		public UINavigationItemAlignment			MouseKeyboardTouchButtonAlignment;
		public UIButton							MouseKeyboardTouchButton;
	}

	internal class UINavigationPanel : MonoBehaviourSingleton<UINavigationPanel>
	{
		public UISprite											BackgroundSprite;

		[UnityEngine.Serialization.FormerlySerializedAs("ButtonPrefab")]
		public GameObject										ControllerIconPrefab;

		public GameObject										MouseKeyboardTouchButtonPrefab;

		[UnityEngine.Serialization.FormerlySerializedAs("ButtonSpacing")]
		public float											ControllerButtonSpacing						= 20.0f;
		public float											MouseKeyboardButtonSpacing					= 20.0f;
		public float											FadeInDuration								= 0.5f;

		[SerializeField]
		public Transform										BottomLeftAnchor;

		private Dictionary<UINavigationItemInstanceId, UINavigationItem>	_navigationItemDictionary					= new Dictionary<UINavigationItemInstanceId, UINavigationItem>();
		private UIPanel											_panel;
		private MessageRegister									_messageRegister = new MessageRegister();
		/// <summary>
		/// Ids start at 1 and go up by one for each item added. They are never reused, so a removed
		/// item's id stays invalid.
		/// </summary>
		private UINavigationItemInstanceId							_genButtonInstanceId						= (UINavigationItemInstanceId)1;

		public override void InitSingletonInstance()
		{
			_messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnControlSchemesChanged);

			_panel = GetComponent<UIPanel>();

			UICamera camera = GetComponentInParent<UICamera>();

			// Matches the layer of the UICamera above this panel. Items added later copy this
			// layer from gameObject.
			NGUITools.SetLayer(gameObject, camera.gameObject.layer);

            // The background stays hidden until an item is added while controller mode is on.
            BackgroundSprite.enabled = false;
		}

		public override void DestroySingletonInstance()
		{
			_messageRegister.Clear();
		}

		public void ClearIcons()
		{
			foreach (UINavigationItem navigationItem in _navigationItemDictionary.Values)
			{
				if (navigationItem.ControllerIcon != null)
				{
					// The icon sits under the instantiated prefab root, so its parent is destroyed
					// to remove the whole instance.
					Destroy(navigationItem.ControllerIcon.transform.parent.gameObject);
				}

				if (navigationItem.MouseKeyboardTouchButton != null)
				{
					Destroy(navigationItem.MouseKeyboardTouchButton.transform.gameObject);
				}
			}

			_navigationItemDictionary.Clear();

            BackgroundSprite.enabled = false;
		}

		public void RemoveNavigationItem(UINavigationItemInstanceId itemInstanceId)
		{
			UINavigationItem navigationItem;

			// An unknown id is ignored, but the background check below still runs.
			if (_navigationItemDictionary.TryGetValue(itemInstanceId, out navigationItem))
			{
				if (navigationItem.ControllerIcon != null)
				{
					Destroy(navigationItem.ControllerIcon.transform.parent.gameObject);
				}

				if (navigationItem.MouseKeyboardTouchButton != null)
				{
					Destroy(navigationItem.MouseKeyboardTouchButton.transform.gameObject);
				}

				_navigationItemDictionary.Remove(itemInstanceId);
			}

			// Hide the back ground if there is no controller icon present.
			bool backgroundShouldBeHidden = false;
			foreach (UINavigationItem addedNavigationItem in _navigationItemDictionary.Values)
			{
				if (addedNavigationItem.ControllerIcon != null)
				{
					backgroundShouldBeHidden = true;
				}
			}

			// The flag is true when any remaining item has a controller icon. In that case the
			// background is left as it was; otherwise it is disabled.
			if (!backgroundShouldBeHidden)
			{
				BackgroundSprite.enabled = false;
			}
		}

		/// <summary>
		/// Lays out all items every frame, in the dictionary's enumeration order. Controller icons
		/// run leftwards: the first sits at zero, and each later one is placed
		/// ControllerButtonSpacing to the left of the bounds of the icons before it. Mouse buttons
		/// are spaced by sprite width plus MouseKeyboardButtonSpacing. Right-aligned buttons run
		/// left from this transform, and left-aligned ones run right from BottomLeftAnchor.
		/// </summary>
		private void Update()
		{
			// Starts as a zero-size box at the origin, so the accumulated bounds always include
			// the panel origin.
			Bounds leftMouseKeyboardButtonBounds	= new Bounds();
			int numLeftMouseKeyboardButtons = 0;
			int numRightMouseKeyboardButtons = 0;

			UIControllerIcon lastControllerIcon = null;

			foreach (UINavigationItem navigationItem in _navigationItemDictionary.Values)
			{
				if (navigationItem.ControllerIcon != null)
				{
					if (lastControllerIcon != null)
					{
						// Adds the previous icon's bounds, measured relative to this panel. With a
						// spacing of 20, if the earlier icons reach left to x = -150, this icon is
						// placed at x = -170.
						leftMouseKeyboardButtonBounds	.Encapsulate(NGUIMath.CalculateRelativeWidgetBounds(transform, lastControllerIcon.transform.parent, true));

						navigationItem.ControllerIcon.transform.parent.localPosition = new Vector3(leftMouseKeyboardButtonBounds.min.x - ControllerButtonSpacing, 0, 0);
					}
					else
					{
						navigationItem.ControllerIcon.transform.parent.localPosition = Vector3.zero;
                    }

					lastControllerIcon = navigationItem.ControllerIcon;
				}

				if (navigationItem.MouseKeyboardTouchButton != null)
				{
					UISprite sprite = navigationItem.MouseKeyboardTouchButton.GetComponentInChildren<UISprite>(true);

					if (sprite != null)
					{
						float xOffset = 0.0f;

						if (navigationItem.MouseKeyboardTouchButtonAlignment == UINavigationItemAlignment.Right)
						{
							// A width of 100 and a spacing of 20 give -60 for the first
							// right-aligned button and -180 for the second, so each centre is one
							// slot further left.
							xOffset = (sprite.width + MouseKeyboardButtonSpacing) * -(0.5f + numRightMouseKeyboardButtons);
							++numRightMouseKeyboardButtons;
						}
						else if (navigationItem.MouseKeyboardTouchButtonAlignment == UINavigationItemAlignment.Left)
						{
							// The same slots mirrored: 60, 180 and so on, to the right of
							// BottomLeftAnchor, which is the parent of left-aligned buttons.
							xOffset = (sprite.width + MouseKeyboardButtonSpacing) * (0.5f + numLeftMouseKeyboardButtons);
							++numLeftMouseKeyboardButtons;
						}

						// Raises the button by half its sprite height. A button with alignment
						// None keeps x at zero.
						navigationItem.MouseKeyboardTouchButton.transform.localPosition		= new Vector3(xOffset, sprite.height * 0.5f, 0.0f);
					}
				}
			}
		}

        public UINavigationItemInstanceId AddMouseKeyboardTouchButton(string labelText, Action selectAction = null, UINavigationItemAlignment mouseKeyboardTouchButtonAlignment = UINavigationItemAlignment.Right)
        {
            return AddNavigationItem(labelText, string.Empty, null, selectAction, mouseKeyboardTouchButtonAlignment, InputControlScheme.MouseAndKeyboard | InputControlScheme.Touch);
        }

        /// <summary>
        /// Builds only a controller icon, with alignment None, passing inputActionName and
        /// inputSelectionTarget on to the icon.
        /// </summary>
        public UINavigationItemInstanceId AddControllerIcon(string labelText, string inputActionName, GameObject inputSelectionTarget = null, Action selectAction = null)
        {
            return AddNavigationItem(labelText, inputActionName, inputSelectionTarget, selectAction, UINavigationItemAlignment.None, InputControlScheme.Controller);
        }

        /// <summary>
        /// Returns the new id. controlScheme decides which views are built. With the default All,
        /// both are built, but only the one matching the current controller mode is shown.
        /// </summary>
        public UINavigationItemInstanceId AddNavigationItem(string labelText, string inputActionName, GameObject inputSelectionTarget = null, Action selectAction = null, UINavigationItemAlignment mouseKeyboardTouchButtonAlignment = UINavigationItemAlignment.Right, InputControlScheme controlScheme = InputControlScheme.All)
        {
            UINavigationItemInstanceId id = _genButtonInstanceId++;

            // Set from controller mode on every add, whatever scheme this item uses.
            BackgroundSprite.enabled = MonoBehaviourSingleton<InputController>.Instance.IsController;

            UINavigationItem navigationItem = new UINavigationItem();

			// Controller
			if ((controlScheme & InputControlScheme.Controller) != 0)
			{
				GameObject iconRoot = Instantiate(ControllerIconPrefab);
				iconRoot.transform.parent = transform;
				iconRoot.transform.localPosition = Vector3.zero;
				iconRoot.transform.localRotation = Quaternion.identity;
				iconRoot.transform.localScale = Vector3.one;
                NGUITools.SetLayer(iconRoot, gameObject.layer);
                // Raises the instance's widget depths by this panel's depth so the prompt draws in
                // the panel's depth range.
                NGUITools.AdjustDepth(iconRoot, _panel.depth);

                UIControllerIcon icon = iconRoot.GetComponentInChildren<UIControllerIcon>();
				icon.InputActionName = inputActionName;
				icon.SelectionTarget = inputSelectionTarget;
				icon.Label.text = labelText;

				navigationItem.ControllerIcon = icon;

                if (selectAction != null)
                {
                    EventDelegate.Add(navigationItem.ControllerIcon.OnClick, () => { selectAction(); });                    
                }

                //if the player is using a controller, do a fade from transparent to opaque
                if(MonoBehaviourSingleton<InputController>.Instance.IsController)
                {
                    // The prefab root is expected to carry a UIPanel, whose alpha FadeIn animates.
                    StartCoroutine(FadeIn (iconRoot.GetComponent<UIPanel>()));
                }
                else
                {
                    //otherwise hide the controller icon
                    icon.transform.parent.gameObject.SetActive(false);
                }
			}

			// Mouse Keyboard/Touch
			if ((controlScheme & (InputControlScheme.MouseAndKeyboard | InputControlScheme.Touch)) != 0)
			{
				navigationItem.MouseKeyboardTouchButtonAlignment = mouseKeyboardTouchButtonAlignment;

				GameObject buttonRoot = Instantiate(MouseKeyboardTouchButtonPrefab);

				if (mouseKeyboardTouchButtonAlignment == UINavigationItemAlignment.Left)
				{
					// Left-aligned buttons are parented to BottomLeftAnchor, and Update places
					// them rightwards from it. Right and None buttons stay under this panel.
					buttonRoot.transform.parent = BottomLeftAnchor;
				}
				else
				{
					buttonRoot.transform.parent = transform;
				}
				buttonRoot.transform.localPosition = Vector3.zero;
				buttonRoot.transform.localRotation = Quaternion.identity;
				buttonRoot.transform.localScale = Vector3.one;
                NGUITools.SetLayer(buttonRoot, gameObject.layer);
                NGUITools.AdjustDepth(buttonRoot, _panel.depth);

                UILabel keyboardMouseButtonLabel = buttonRoot.GetComponentInChildren<UILabel>();
				keyboardMouseButtonLabel.text = labelText;

				UIButton keyboardMouseUButton = buttonRoot.GetComponentInChildren<UIButton>();

                if (selectAction != null)
                {
                    EventDelegate.Add(keyboardMouseUButton.onClick, () => { selectAction(); });
                }

                navigationItem.MouseKeyboardTouchButton = keyboardMouseUButton;

                //if the player is not using a controller, do a fade from transparent to opaque
                if (!MonoBehaviourSingleton<InputController>.Instance.IsController)
                {
                    StartCoroutine(FadeIn(buttonRoot.GetComponent<UIPanel>()));
                }
                else
                {
                    //otherwise hide the mouse/keyboard button
                    keyboardMouseUButton.gameObject.SetActive(false);
                }
            }

            // Each call takes a fresh id, so Add does not meet a duplicate key.
            _navigationItemDictionary.Add(id, navigationItem);

            return id;
        }

        /// <summary>
        /// Ramps alpha from 0 towards 1 using unscaled time, so the fade still runs while the time
        /// scale is zero. With FadeInDuration 0.5, alpha is about 0.5 after 0.25 seconds, and the
        /// last line snaps it to exactly 1.
        /// </summary>
        private IEnumerator FadeIn(UIPanel panel)
        {
            panel.alpha = 0.0f;
            float time = 0.0f;

            while (time <= FadeInDuration)
            {
                panel.alpha = (time / FadeInDuration);
                time += Time.unscaledDeltaTime;
                yield return null;
            }
            panel.alpha = 1.0f;
        }

        /// <summary>
        /// Shows controller icons and hides mouse buttons in controller mode, and does the reverse
        /// otherwise. The background ends up enabled only when controller mode is on and at least
        /// one item has a controller icon.
        /// </summary>
        private void OnControlSchemesChanged(InputControlScheme scheme)
        {
            bool backgroundShouldBeShown = false;
            foreach (UINavigationItem navigationItem in _navigationItemDictionary.Values)
            {
                if (navigationItem.ControllerIcon != null)
                {
                    navigationItem.ControllerIcon.transform.parent.gameObject.SetActive(MonoBehaviourSingleton<InputController>.Instance.IsController);

                    backgroundShouldBeShown = MonoBehaviourSingleton<InputController>.Instance.IsController;
                }

                if (navigationItem.MouseKeyboardTouchButton != null)
                {
                    navigationItem.MouseKeyboardTouchButton.transform.gameObject.SetActive(!MonoBehaviourSingleton<InputController>.Instance.IsController);
                }
            }

            BackgroundSprite.enabled = backgroundShouldBeShown;
        }

        /// <summary>
        /// Controller icons are switched through the icon's own method, and mouse buttons by
        /// turning their Collider off or on, which stops or restores clicks.
        /// </summary>
        public void SetInputEnabled(bool enabled)
        {
            foreach (UINavigationItem navigationItem in _navigationItemDictionary.Values)
            {
                if(navigationItem.ControllerIcon != null)
                {
                    navigationItem.ControllerIcon.SetInputEnabled(enabled);
                }

                if (navigationItem.MouseKeyboardTouchButton != null)
                {
                    navigationItem.MouseKeyboardTouchButton.GetComponent<Collider>().enabled = enabled;
                }
            } 
        }

		/// <summary>
		/// Returns null both for an unknown id and for an item built without a controller icon.
		/// </summary>
		public UIControllerIcon GetControllerIcon(UINavigationItemInstanceId navigationItemInstanceId)
		{
			UINavigationItem navigationItem;

			if (_navigationItemDictionary.TryGetValue(navigationItemInstanceId, out navigationItem))
			{
				return navigationItem.ControllerIcon;
			}

			return null;
		}

		/// <summary>
		/// Relabels both views of the item; an unknown id is ignored.
		/// </summary>
		public void SetButtonText(UINavigationItemInstanceId buttonInstanceId, string labelText)
		{
			UINavigationItem navigationItem;

			if (_navigationItemDictionary.TryGetValue(buttonInstanceId, out navigationItem))
			{
				if (navigationItem.ControllerIcon != null && navigationItem.ControllerIcon.Label != null)
				{
					navigationItem.ControllerIcon.Label.text = labelText;
				}

				if (navigationItem.MouseKeyboardTouchButton != null)
				{
					UILabel label = navigationItem.MouseKeyboardTouchButton.GetComponentInChildren<UILabel>(true);

					if (label != null)
					{
						label.text = labelText;
					}
				}
			}
		}
	}
}
