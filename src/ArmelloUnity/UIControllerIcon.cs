/*
 * Shows the controller button picture for one input action on the attached sprite and, when that
 * action is pressed on a controller, runs the click response of the button it prompts for. The
 * static constructor runs once for all instances and builds two things: a sprite-name table for
 * each controller family, and an ordered list that pairs groups of device bindings with icon
 * kinds. Start, each ControllerChanged message and each change of InputActionName call
 * UpdateInputAction. That method picks the icon from DefaultIconAction or from the named action's
 * bindings, then writes the sprite name. Update shows the sprite and label only while a controller
 * is in use, and forwards presses to SendInput.
 */
using System;
using System.Collections.Generic;
using InControl;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// This component handles showing the correct sprite corresponding to controller type and input action.
    /// It will also run an input action which can be tied to a button for simplified prompting.
    /// </summary>
    [RequireComponent(typeof(UISprite))]
    public class UIControllerIcon : MonoBehaviour
    {
        /// <summary>
        /// The type of action this icon represents on the controller.
        /// </summary>
        public enum ControllerIconAction
        {
            /// <summary>
            /// None means no fixed icon, so UpdateInputAction derives the icon from the action's
            /// bindings instead. No sprite table has an entry for it.
            /// </summary>
            None,
            Action1,
            Action2,            
            Action3,                
            Action4,            
            BumpersCombined,        
            LeftBumper,             
            LeftTrigger,
            LeftThumbstickClick,
            RightBumper,
            RightTrigger,
            RightThumbstickClick,
            LeftThumbstick,
            RightThumbstick,
            DPadRight,
            DPadUpDown
        }
        /// <summary>
        /// Name looked up in the current action set. Writing the field directly only takes effect
        /// at the next UpdateInputAction call (Start or a controller change), while the
        /// InputActionName setter refreshes at once.
        /// </summary>
        [FormerlySerializedAs("InputActionName")] public string _inputActionName = String.Empty;

        /// <summary>
        /// When this is not None it fixes the icon, and UpdateInputAction neither looks up nor
        /// clears _inputAction. Update then sends nothing unless an earlier call set the action,
        /// though SendInput can still be called directly.
        /// </summary>
        public ControllerIconAction DefaultIconAction;

        public UILabel Label;

        /// <summary>
        /// When set, the sprite is resized to its native pixel size after every sprite-name change.
        /// </summary>
        public bool MakeSpritePixelPerfect;

        /// <summary>
        /// Optional object that SendInput makes the current selection and sends a simulated click
        /// to, as OnClick, then press down, then press up.
        /// </summary>
        public GameObject SelectionTarget;

        /// <summary>
        /// Played at most once per press: SendInput clears _shouldPlayAudio, and only a release of
        /// the action seen in Update sets it again.
        /// </summary>
        [SerializeField] public FMODAudioEvent _OnClickAudioEvent;

        /// <summary>
        /// Shared by all instances and filled once by the static constructor. Its order is the
        /// match priority UpdateInputAction uses.
        /// </summary>
        private static List<KeyValuePair<List<DeviceBindingSource>, ControllerIconAction>> _inputDeviceBindingSources;

        private UISprite _sprite;

        /// <summary>
        /// Gets the input action 
        /// </summary>
        private IPlayerAction _inputAction;

        /// <summary>
        /// For each controller family, maps every icon kind except None to a sprite name.
        /// RefreshSpriteWithKey reads it with the indexer, so each table must cover every kind that
        /// can be passed to it.
        /// </summary>
        private static Dictionary<SupportedController, Dictionary<ControllerIconAction, string>> _spriteNames;

        /// <summary>
        /// Defines whether input can be sent to the input action.
        /// </summary>
        private bool _inputEnabled = true;
        private bool _shouldPlayAudio = true;

        /// <summary>
        /// Mirror of:
        /// http://www.ngui.tasharen.com/script-reference/UIButton
        /// </summary>
        public List<EventDelegate> OnClick = new List<EventDelegate>();

        /// <summary>
        /// Holds the ControllerChanged subscription made in Awake; it is cleared in OnDestroy.
        /// </summary>
        private MessageRegister _messageRegister = new MessageRegister();

        /// <summary>
        /// Static constructor
        /// </summary>
        static UIControllerIcon()
        {
            // psX mapping
            _spriteNames = new Dictionary<SupportedController, Dictionary<ControllerIconAction, string>>()
            {
                {
                    SupportedController.PS4, new Dictionary<ControllerIconAction, string>()
                    {
                        {ControllerIconAction.Action1, "ps4_cross_gold"},
                        {ControllerIconAction.Action2, "ps4_circle_gold"},
                        {ControllerIconAction.Action3, "ps4_square_gold"},
                        {ControllerIconAction.Action4, "ps4_triangle_gold"},
                        {ControllerIconAction.BumpersCombined, "ps4_r1l1"},
                        {ControllerIconAction.LeftBumper, "ps4_l1"},
                        {ControllerIconAction.LeftTrigger, "ps4_l2"},
                        {ControllerIconAction.LeftThumbstickClick, "ps4_L3"},
                        {ControllerIconAction.LeftThumbstick, "PS_LS"},
                        {ControllerIconAction.RightBumper, "ps4_r1"},
                        {ControllerIconAction.RightTrigger, "ps4_r2"},
                        {ControllerIconAction.RightThumbstickClick, "ps4_R3"},
                        {ControllerIconAction.RightThumbstick, "ps4_RS"},                        
                        {ControllerIconAction.DPadRight, "ps4_dpadR"},
                        {ControllerIconAction.DPadUpDown, "ps4_dpadUD"},
                    }
                },
                {
                    SupportedController.PS3, new Dictionary<ControllerIconAction, string>()
                    {
                        {ControllerIconAction.Action1, "ps4_cross_gold"},
                        {ControllerIconAction.Action2, "ps4_circle_gold"},
                        {ControllerIconAction.Action3, "ps4_square_gold"},
                        {ControllerIconAction.Action4, "ps4_triangle_gold"},
                        {ControllerIconAction.BumpersCombined, "ps3_r1l1"},
                        {ControllerIconAction.LeftBumper, "ps3_L1"},
                        {ControllerIconAction.LeftTrigger, "ps3_L2"},
                        {ControllerIconAction.LeftThumbstickClick, "ps4_L3"},
                        {ControllerIconAction.LeftThumbstick, "PS_LS"},
                        {ControllerIconAction.RightBumper, "ps3_R1"},
                        {ControllerIconAction.RightTrigger, "ps3_R2"},
                        {ControllerIconAction.RightThumbstickClick, "ps4_R3"},
                        {ControllerIconAction.RightThumbstick, "ps4_RS"},
                        {ControllerIconAction.DPadRight, "ps4_dpadR"},
                        {ControllerIconAction.DPadUpDown, "ps4_dpadUD"},
                    }
                },
                // xbox mapping
                {
                    SupportedController.Xbox360, new Dictionary<ControllerIconAction, string>()
                    {
                        {ControllerIconAction.Action1, "xbox360_A"},
                        {ControllerIconAction.Action2, "xbox360_B"},
                        {ControllerIconAction.Action3, "xbox360_X"},
                        {ControllerIconAction.Action4, "xbox360_Y"},
                        {ControllerIconAction.BumpersCombined, "xbox360_r1l1"},
                        {ControllerIconAction.LeftBumper, "Xbox360_LB"},
                        {ControllerIconAction.LeftTrigger, "XboxONE_LT"},
                        {ControllerIconAction.LeftThumbstickClick, "XboxOne_LS"},
                        {ControllerIconAction.LeftThumbstick, "xbox360_L"},
                        {ControllerIconAction.RightBumper, "Xbox360_RB"},
                        {ControllerIconAction.RightTrigger, "XboxOne_RT"},
                        {ControllerIconAction.RightThumbstickClick, "XboxOne_RS"},
                        {ControllerIconAction.RightThumbstick, "xbox360_R"},
                        {ControllerIconAction.DPadRight, "Xbox360_dpadR"},
                        {ControllerIconAction.DPadUpDown, "Xbox360_dpadUD"},
                    }
                },
                {
                    SupportedController.XboxOne, new Dictionary<ControllerIconAction, string>()
                    {
                        {ControllerIconAction.Action1, "xbox360_A"},
                        {ControllerIconAction.Action2, "xbox360_B"},
                        {ControllerIconAction.Action3, "xbox360_X"},
                        {ControllerIconAction.Action4, "xbox360_Y"},
                        {ControllerIconAction.BumpersCombined, "xbox360_r1l1"},
                        {ControllerIconAction.LeftBumper, "Xbox360_LB"},
                        {ControllerIconAction.LeftTrigger, "Xbox360_LT"},
                        {ControllerIconAction.LeftThumbstickClick, "XboxOne_LS"},
                        {ControllerIconAction.LeftThumbstick, "xbox360_L"},
                        {ControllerIconAction.RightBumper, "Xbox360_RB"},
                        {ControllerIconAction.RightTrigger, "Xbox360_RT"},
                        {ControllerIconAction.RightThumbstickClick, "XboxOne_RS"},
                        {ControllerIconAction.RightThumbstick, "xbox360_R"},
                        {ControllerIconAction.DPadRight, "XboxOne_DpadR"},
                        {ControllerIconAction.DPadUpDown, "XboxOne_DpadUD"},
                    }
                },
            };

            // Walk through all possible input configurations and make a list of input device bindings to
            // control icon to make later comparison tests easier and more certain.
            _inputDeviceBindingSources = new List<KeyValuePair<List<DeviceBindingSource>, ControllerIconAction>>();

            // Each call appends one entry, so the order of these calls is the priority order. For
            // example, an action bound to both Action1 and DPadRight shows the Action1 picture
            // because that entry comes first.
            AddDeviceBindingSource(ControllerIconAction.Action1, InputControlType.Action1);
            AddDeviceBindingSource(ControllerIconAction.Action2, InputControlType.Action2);
            AddDeviceBindingSource(ControllerIconAction.Action3, InputControlType.Action3);
            AddDeviceBindingSource(ControllerIconAction.Action4, InputControlType.Action4);
            // Checked before LeftBumper and RightBumper so an action bound to both bumpers gets
            // the combined picture; this entry matches only when both bumpers are bound.
            AddDeviceBindingSource(ControllerIconAction.BumpersCombined, InputControlType.LeftBumper, InputControlType.RightBumper);
            AddDeviceBindingSource(ControllerIconAction.LeftBumper, InputControlType.LeftBumper);
            AddDeviceBindingSource(ControllerIconAction.LeftTrigger, InputControlType.LeftTrigger);
            AddDeviceBindingSource(ControllerIconAction.LeftThumbstickClick, InputControlType.LeftStickButton);
            AddDeviceBindingSource(ControllerIconAction.RightBumper, InputControlType.RightBumper);
            AddDeviceBindingSource(ControllerIconAction.RightTrigger, InputControlType.RightTrigger);
            AddDeviceBindingSource(ControllerIconAction.RightThumbstickClick, InputControlType.RightStickButton);
            // Binding any one of the four stick directions is enough to show the whole-stick
            // picture.
            AddDeviceBindingSource(ControllerIconAction.LeftThumbstick, InputControlType.LeftStickUp, InputControlType.LeftStickDown,
                InputControlType.LeftStickLeft, InputControlType.LeftStickRight);
            AddDeviceBindingSource(ControllerIconAction.RightThumbstick, InputControlType.RightStickUp, InputControlType.RightStickDown,
                InputControlType.RightStickLeft, InputControlType.RightStickRight);
            AddDeviceBindingSource(ControllerIconAction.DPadRight, InputControlType.DPadRight);
            // Binding either DPadUp or DPadDown shows the up/down picture. No entry lists
            // DPadLeft, so an action bound only to DPadLeft matches nothing.
            AddDeviceBindingSource(ControllerIconAction.DPadUpDown, InputControlType.DPadUp, InputControlType.DPadDown);
        }

        public string InputActionName
        {
            get
            {
                return _inputActionName;
            }

            set
            {
                // Only a real change triggers a refresh, so assigning the same name again does
                // nothing.
                if (value != _inputActionName)
                {
                    _inputActionName = value;

                    // Refresh the action setup by treating it like it's the start of a new session and start we're in
                    UpdateInputAction(InputController.Instance.CurrentController);
                }
            }
        }

        public bool HasLabel
        {
            get { return Label != null; }
        }

        private void Awake()
        {
            _sprite = GetComponent<UISprite>();

            // Registered in Awake so the icon follows controller switches; OnControllerChanged
            // just reruns UpdateInputAction with the new controller.
            _messageRegister.Add<InputController.Message.ControllerChanged, SupportedController>(OnControllerChanged);
        }

        void Start()
        {
            // The first icon refresh happens here, after Awake has cached _sprite and registered
            // for controller changes.
            UpdateInputAction(InputController.Instance.CurrentController);
        }

        private void OnDisable()
        {
            // Hides the icon while the component is off. Once it runs again, Update turns the
            // sprite and label back on if a controller is in use.
            _sprite.enabled = false;

            if (Label != null)
            {
                Label.enabled = false;
            }
        }

        private void OnDestroy()
        {
            _messageRegister.Clear();
        }

        void Update()
        {
            // Are we using a supported controller?
            bool isController = InputController.Instance.IsController;

            // Visibility is recomputed every frame, so switching between controller and other
            // input shows or hides the prompt without needing a message.
            _sprite.enabled = isController;

            if (Label != null)
            {
                Label.enabled = isController;
            }

            // If we're using a controller process the input configuration check
            if (isController && _inputAction != null)
            {
                // A press runs the prompt's response. With no controller or no resolved action,
                // nothing is sent from here.
                if (_inputAction.WasPressed)
                {
                    SendInput();
                }

                if (_inputAction.WasReleased)
                {
                    // Re-arms the click sound for the next press.
                    _shouldPlayAudio = true;
                }
            }
        }

        /// <summary>
        /// Callable directly as well as from Update. The steps run in this order: OnClick
        /// delegates, then the sound, then the SelectionTarget click sequence.
        /// </summary>
        public void SendInput()
        {
            // SetInputEnabled(false) blocks the delegates, the sound and the SelectionTarget
            // click, but the icon itself stays visible.
            if (!_inputEnabled)
            {
                return;
            }

            EventDelegate.Execute(OnClick);

            if (_OnClickAudioEvent != null && _shouldPlayAudio)
            {
                _OnClickAudioEvent.PlayOneShot();
                _shouldPlayAudio = false;
            }

            if (SelectionTarget != null)
            {
                // The target becomes the current selection before it receives the simulated click
                // sequence; the position passed is Vector3.zero.
                InputController.Instance.SetSelection(SelectionTarget, Vector3.zero);

                UICamera.Notify(SelectionTarget, "OnClick", null);
                UICamera.Notify(SelectionTarget, "OnPress", true);
                UICamera.Notify(SelectionTarget, "OnPress", false);
            }
        }

        public void SetInputEnabled(bool enabled)
        {
            _inputEnabled = enabled;
        }

        private void UpdateInputAction(SupportedController controller)
        {
            // LogitechF has no table of its own and uses the Xbox360 pictures.
            if (controller == SupportedController.LogitechF)
            {
                controller = SupportedController.Xbox360;
            }

            // Try to find the correct icon setup to use, if it's there update, if not just bail
            Dictionary<ControllerIconAction, string> spriteNames;
            // A controller with no table leaves the sprite name and _inputAction exactly as they
            // were.
            if (!_spriteNames.TryGetValue(controller, out spriteNames))
            {
                return;
            }

            if (DefaultIconAction != ControllerIconAction.None)
            {
                // A fixed icon skips the action lookup and binding search below.
                RefreshSpriteWithKey(DefaultIconAction, spriteNames);
            }
            else
            {
                if (!string.IsNullOrEmpty(_inputActionName))
                {
                    // Resolved against the action set current at this call, so the lookup is
                    // redone on each controller change.
                    _inputAction = InputController.Instance.CurrentActions.LookupAction(_inputActionName);

                    if (_inputAction != null)
                    {
                        bool foundMatch = false;
                        // The order of _inputDeviceBindingSources decides which picture wins when
                        // an action has several bindings; the first list that holds any of its
                        // bindings (all of them for BumpersCombined) is used.
                        foreach (var inputIconPair in _inputDeviceBindingSources)
                        {
                            foreach (var deviceBindingSource in inputIconPair.Key)
                            {
                                // For BumpersCombined the test ignores deviceBindingSource and
                                // asks whether every source in the list is bound; for other
                                // entries one bound source is enough. Example: an action bound
                                // only to LeftBumper fails the combined entry and then matches the
                                // LeftBumper entry.
                                if (inputIconPair.Value == ControllerIconAction.BumpersCombined
                                    ? inputIconPair.Key.TrueForAll(b => _inputAction.HasBinding(b))
                                    : _inputAction.HasBinding(deviceBindingSource))
                                {
                                    RefreshSpriteWithKey(inputIconPair.Value, spriteNames);
                                    foundMatch = true;
                                    break;
                                }
                            }
                            // If no entry matches at all, the sprite keeps its previous name.
                            if (foundMatch)
                                break;
                        }
                    }
                    else
                    {
                        // An unknown name leaves _inputAction null, so Update sends nothing for
                        // this icon.
                        Log.Error("Could not find input action: {0}", _inputActionName);
                        _sprite.enabled = false;                        
                    }
                }
                else
                {
                    // An empty name clears the action, so Update stops sending input for this
                    // icon.
                    _inputAction = null;
                }
            }
        }

        private void RefreshSpriteWithKey(ControllerIconAction action, Dictionary<ControllerIconAction, string> spriteNames)
        {
            // The indexer throws KeyNotFoundException for a missing key. Every table covers all
            // kinds except None, and None never reaches this method from UpdateInputAction.
            _sprite.spriteName = spriteNames[action];

            if (MakeSpritePixelPerfect)
            {
                _sprite.MakePixelPerfect();
            }
        }

        /// <summary>
        /// Wraps each control type in a DeviceBindingSource so UpdateInputAction can test it with
        /// HasBinding. It is called only from the static constructor while the shared list is being
        /// built.
        /// </summary>
        private static void AddDeviceBindingSource(ControllerIconAction iconAction, params InputControlType[] inputControlTypes)
        {
            List<DeviceBindingSource> source = new List<DeviceBindingSource>();
            foreach (var inputControlType in inputControlTypes)
            {
                source.Add(new DeviceBindingSource(inputControlType));
            }
            _inputDeviceBindingSources.Add(new KeyValuePair<List<DeviceBindingSource>, ControllerIconAction>(source, iconAction));
        }

        private void OnControllerChanged(SupportedController controller)
        {
            UpdateInputAction(controller);
        }
    }
}
