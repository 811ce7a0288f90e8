using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using InControl;

namespace RaldeRa.UnityCommon
{
    public class InputController : MonoBehaviourSingleton<InputController>
    {
        public static class Message
        {
            public class ControlSchemesChanged : global::RaldeRa.Common.IMessage<Message.ControlSchemesChanged, InputControlScheme> { }
            public class ControllerChanged : global::RaldeRa.Common.IMessage<Message.ControllerChanged, SupportedController> { }

            public class DragStart : global::RaldeRa.Common.IMessage<Message.DragStart, GameObject> { }
            public class Drag : global::RaldeRa.Common.IMessage<Message.Drag, GameObject, Vector2> { }
            public class DragEnd : global::RaldeRa.Common.IMessage<Message.DragEnd, GameObject> { }
            public class Press : global::RaldeRa.Common.IMessage<Message.Press, GameObject, bool> { }

            public class PinchBegin : global::RaldeRa.Common.IMessage<Message.PinchBegin, Vector2, Vector2> { }
            public class PinchMove : global::RaldeRa.Common.IMessage<Message.PinchMove, Vector2, Vector2, float> { }
            public class PinchEnd : global::RaldeRa.Common.IMessage<Message.PinchEnd, Vector2, Vector2> { }

            public class MouseScroll : global::RaldeRa.Common.IMessage<Message.MouseScroll, GameObject, float> { }
        }
        public const int MaxControllers = 1;

        public InputControlScheme ControlSchemes { get; private set; }

        public bool AnyInput { get; private set; }
        
        public InputActionsMouseAndKeyboard MouseAndKeyboardActions { get; private set; }
        public InputActionsController ControllerActions { get; private set; }
        public InputActionsTouch TouchActions { get; private set; }
        public InputActionsBase CurrentActions { get; private set; }

		public bool IsMouseAndKeyboard { get { return (ControlSchemes & InputControlScheme.MouseAndKeyboard) != 0; } }
        public bool IsTouch { get { return (ControlSchemes & InputControlScheme.Touch) != 0; } }

        private SupportedController _currentController;
        public SupportedController CurrentController
        {
            get { return _currentController; }
            private set
            {
                if (_currentController != value)
                {
                    global::RaldeRa.Common.IMessage<Message.ControllerChanged, SupportedController>.Send(value);
                    _currentController = value;
                }
            }
        }
        public bool IsController { get { return (ControlSchemes & InputControlScheme.Controller) != 0; } }

        public bool HasVibration { get { return Application.platform == RuntimePlatform.PS4; } }

        public GameObject SelectedGameObject
        {
            get
            {
                if (IsController)
                {
                    return UICamera.selectedObject;
                }

                if (UICamera.currentTouch != null)
                {
                    return UICamera.currentTouch.current;
                }

                return null;
            }
        }

        private Vector3 _selectionScreenPos;
        public Vector3 SelectedScreenPos
        {
            get
            {
                if (IsController)
                {
                    return _selectionScreenPos;
                }
                else
                {
                    return MousePosition;
                }
            }
        }

        public bool IsPS4Controller { get { return CurrentController == SupportedController.PS4; } }
        public bool IsPS3Controller { get { return CurrentController == SupportedController.PS3; } }
        public bool IsXboxOneController { get { return CurrentController == SupportedController.XboxOne; } }
        public bool IsXbox360Controller { get { return CurrentController == SupportedController.Xbox360; } }
        public bool IsLogitechFController { get { return CurrentController == SupportedController.LogitechF; } }
        
        public bool IsRemoteVita { get; private set; }

        public void SetSelection(GameObject go, Vector3 screenPos)
		{
			if (IsController)
			{
				UICamera.selectedObject = go;
                _selectionScreenPos = screenPos;
			}
		}

        private int _keysEnabled = 0;
		public bool KeysEnabled { get { return _keysEnabled >= 0; } }
		public void SetKeysEnabled(bool enabled) { _keysEnabled += enabled ? 1 : -1; }

		public float MouseSensitivity { get; set; }

        private bool _cursorVisible = true;
        public bool UseHardwareCursor { get; set; }
        public bool CursorVisible
        {
			get { return IsMouseAndKeyboard && _cursorVisible; }
            set { _cursorVisible = value; }
        }

        private Vector3 _mousePosition;
		public Vector3 MousePosition
		{
			get
			{
                return GetMousePosition();
			}
		}

        private List<InputDevice> _devicesToDetach = new List<InputDevice>();

        public void Vibrate(float leftAmount, float rightAmount, float duration = 0.2f)
        {
        }
        
		public override void InitSingletonInstance()
		{
            ControlSchemes = InputControlScheme.MouseAndKeyboard;
            if (Input.touchSupported)
            {
                ControlSchemes |= InputControlScheme.Touch;
            }

            UICamera.currentScheme = UICamera.ControlScheme.Mouse;

			MouseAndKeyboardActions = new InputActionsMouseAndKeyboard();
            MouseAndKeyboardActions.LoadBindings();
			ControllerActions = new InputActionsController();
			TouchActions = new InputActionsTouch();
			
			UICamera.GetAxis = new UICamera.GetAxisFunc(Input.GetAxisRaw);
            
            UICamera.onDragStart = OnDragStart;
            UICamera.onDrag = OnDrag;
            UICamera.onDragEnd = OnDragEnd;
            UICamera.onPress = OnPress;

            UICamera.GetMousePosition = GetMousePosition;

            FingerGestures.OnPinchBegin += OnPinchBegin;
            FingerGestures.OnPinchMove += OnPinchMove;
            FingerGestures.OnPinchEnd += OnPinchEnd;
            FingerGestures.GlobalTouchFilter = FingerGesturesGlobalFilter;

            UICamera.onScroll = OnScroll;

            _mousePosition = Input.mousePosition;

			SetDefaultControlScheme();

            InputManager.OnDeviceAttached += OnDeviceAttached;
            InputManager.OnDeviceDetached += OnDeviceDetached;
		}
        
        private void Update()
        {
			if (IsMouseAndKeyboard)
			{
#if !UNITY_PS4
				if (Screen.fullScreen && !UseHardwareCursor)
				{
					LockCursor(true);

					float adjustedMouseSensitivity = Mathf.Max(Screen.height / 768.0f, 1.0f);
					adjustedMouseSensitivity *= MouseSensitivity;
					_mousePosition.x += Input.GetAxisRaw("Mouse X") * adjustedMouseSensitivity;
					_mousePosition.y += Input.GetAxisRaw("Mouse Y") * adjustedMouseSensitivity;

					_mousePosition.x = Mathf.Clamp(_mousePosition.x, 0.0f, Screen.width);
					_mousePosition.y = Mathf.Clamp(_mousePosition.y, 0.0f, Screen.height);
				}
				else
#endif
				{
					LockCursor(false);
					_mousePosition = Input.mousePosition;
				}

				Cursor.visible = UseHardwareCursor && CursorVisible;
			}
			else
			{
				Cursor.visible = false;
			}
		}

        private void LateUpdate()
        {
            if (_devicesToDetach.Count > 0)
            {
                _devicesToDetach.Clear();
                SetDefaultControlScheme();
             }
        }

        private void OnDragStart(GameObject go)
        {
            UICamera.currentTouch.delta = Vector2.zero;
            global::RaldeRa.Common.IMessage<Message.DragStart, GameObject>.Send(go, LogTag.InputManager);
        }

        private void OnDrag(GameObject go, Vector2 delta)
        {
            global::RaldeRa.Common.IMessage<Message.Drag, GameObject, Vector2>.Send(go, delta, LogTag.InputManager);
        }

        private void OnDragEnd(GameObject go)
        {
            global::RaldeRa.Common.IMessage<Message.DragEnd, GameObject>.Send(go, LogTag.InputManager);
        }

        private void OnPress(GameObject go, bool isDown)
        {
            global::RaldeRa.Common.IMessage<Message.Press, GameObject, bool>.Send(go, isDown, LogTag.InputManager);
        }

        private bool FingerGesturesGlobalFilter(int fingerIndex, Vector2 position)
        {
            bool uiHit = UICamera.Raycast(position);
            return !uiHit;
        }

        void OnPinchBegin(Vector2 fingerPos1, Vector2 fingerPos2)
        {
            global::RaldeRa.Common.IMessage<Message.PinchBegin, Vector2, Vector2>.Send(fingerPos1, fingerPos2, LogTag.InputManager);
        }

        void OnPinchMove(Vector2 fingerPos1, Vector2 fingerPos2, float delta)
        {
            global::RaldeRa.Common.IMessage<Message.PinchMove, Vector2, Vector2, float>.Send(fingerPos1, fingerPos2, delta, LogTag.InputManager);
        }

        void OnPinchEnd(Vector2 fingerPos1, Vector2 fingerPos2)
        {
            global::RaldeRa.Common.IMessage<Message.PinchEnd, Vector2, Vector2>.Send(fingerPos1, fingerPos2, LogTag.InputManager);
        }

        void OnScroll(GameObject go, float delta)
        {
            global::RaldeRa.Common.IMessage<Message.MouseScroll, GameObject, float>.Send(go, delta, LogTag.InputManager);
        }

        void LockCursor(bool locked)
        {
            bool isLocked = Cursor.lockState == CursorLockMode.Locked;

            if (locked != isLocked)
            {
                Cursor.lockState = locked ? CursorLockMode.Locked : Screen.fullScreen ? CursorLockMode.Confined : CursorLockMode.None;
            }
        }

		private Vector3 GetMousePosition()
		{
			if (IsMouseAndKeyboard && Screen.fullScreen && !UseHardwareCursor)
			{
				return _mousePosition;
			}
			else
			{
				return Input.mousePosition;
			}
		}
                
        private void OnDeviceAttached(InputDevice attachedDevice)
        {
            for (int detachIndex = 0, detachCount = _devicesToDetach.Count; detachIndex < detachCount; detachIndex++)
            {
                if (_devicesToDetach[detachIndex].Name == attachedDevice.Name)
                {
                    _devicesToDetach.RemoveAt(detachIndex);
                    break;
                }
             }
         }

        private void OnDeviceDetached(InputDevice detachedDevice)
        {
            _devicesToDetach.Add(detachedDevice);
         }

        void UpdateControlScheme(bool isController)
        {
            StartCoroutine(UpdateControlSchemeCoroutine(isController));
        }

        void UpdateControlSchemeNow(bool isController)
        {
            InputControlScheme previousControlSchemes = ControlSchemes;

            if (isController)
            {
                ControlSchemes |= InputControlScheme.Controller;
                ControlSchemes &= ~InputControlScheme.MouseAndKeyboard;
            }
            else
            {
                ControlSchemes &= ~InputControlScheme.Controller;
                ControlSchemes |= InputControlScheme.MouseAndKeyboard;
            }

            UICamera.useMouse = IsMouseAndKeyboard;
            UICamera.useKeyboard = IsMouseAndKeyboard;
            UICamera.useController = IsController;
            UICamera.useTouch = IsTouch;

            if (IsController)
            {
                UICamera.currentScheme = UICamera.ControlScheme.Controller;
                CurrentActions = ControllerActions;
            }
            else if (IsMouseAndKeyboard)
            {
                UICamera.currentScheme = UICamera.ControlScheme.Mouse;
                CurrentActions = MouseAndKeyboardActions;
            }
            else if (IsTouch)
            {
                UICamera.currentScheme = UICamera.ControlScheme.Touch;
                CurrentActions = TouchActions;
            }

            if (previousControlSchemes != ControlSchemes)
            {
                global::RaldeRa.Common.IMessage<Message.ControlSchemesChanged, InputControlScheme>.Send(ControlSchemes);
            }
        }

        System.Collections.IEnumerator UpdateControlSchemeCoroutine(bool isController)
        {
            yield return new WaitForEndOfFrame();
            UpdateControlSchemeNow(isController);
        }

        private bool IsDeviceController(InputDevice device)
        {
            return (GetDeviceController(device) != SupportedController.None);
        }

        private SupportedController GetDeviceController(InputDevice device)
        {
            if (IsDevicePS4Controller(device))
            {
                return SupportedController.PS4;
            }
            else if (IsDevicePS3Controller(device))
            {
                return SupportedController.PS3;
            }
            else if (IsDeviceXboxOneController(device))
            {
                return SupportedController.XboxOne;
            }
            else if (IsDeviceXbox360Controller(device))
            {
                return SupportedController.Xbox360;
            }
            else if (IsDeviceLogitechFController(device))
            {
                return SupportedController.LogitechF;
            }

            return SupportedController.None;
        }

        private bool IsDevicePS3Controller(InputDevice device)
        {
            UnityInputDevice unityDevice = device as UnityInputDevice;
            if (unityDevice != null)
            {
                InputDeviceProfile profile = unityDevice.Profile;
                return (profile is PlayStation3ShenghicWinProfile ||
                    profile is PlayStation3LinuxProfile ||
                    profile is PlayStation3MacProfile ||
                    profile is PlayStation3WinProfile);
            }
            return false;
        }

        private bool IsDevicePS4Controller(InputDevice device)
        {
            UnityInputDevice unityDevice = device as UnityInputDevice;
            if (unityDevice != null)
            {
                InputDeviceProfile profile = unityDevice.Profile;
                return (profile is PlayStation4LinuxProfile ||
                    profile is PlayStation4MacBTProfile ||
                    profile is PlayStation4MacUSBProfile ||
                    profile is PlayStation4Profile ||
                    profile is PlayStation4WinProfile);
            }
            return false;
        }

        private bool IsDeviceXboxOneController(InputDevice device)
        {
            UnityInputDevice unityDevice = device as UnityInputDevice;
            if (unityDevice != null)
            {
                InputDeviceProfile profile = unityDevice.Profile;
                return (profile is XboxOneProfile ||
                    profile is XboxOneMacProfile ||
                    profile is XboxOneWinProfile ||
                    profile is XboxOneWin10Profile);
            }
            return false;
        }

        private bool IsDeviceXbox360Controller(InputDevice device)
        {
            UnityInputDevice unityDevice = device as UnityInputDevice;
            if (unityDevice != null)
            {
                InputDeviceProfile profile = unityDevice.Profile;
                return (profile is Xbox360LinuxProfile ||
                    profile is Xbox360MacProfile ||
                    profile is Xbox360WinProfile ||
                    profile is ValveStreamingWinProfile);
            }
            return false;
        }

        private bool IsDeviceLogitechFController(InputDevice device)
        {
            UnityInputDevice unityDevice = device as UnityInputDevice;
            return (unityDevice != null && unityDevice.Profile.GetType().Name.StartsWith("LogitechF"));
        }

        bool AnyMouseAndKeyboardInput()
        {
            if (Event.current.isKey ||
                Input.GetMouseButton(0) ||
                Input.GetMouseButton(1) ||
                Input.GetMouseButton(2) ||
                Input.mouseScrollDelta.sqrMagnitude != 0.0f)
            {
                return true;
            }

            return false;
        }

        bool AnyControllerInput()
        {
            UnityInputDevice device = InputManager.ActiveDevice as UnityInputDevice;
            {
                if (IsDeviceController(device))
                {
                    InputDeviceProfile profile = device.Profile;
                    foreach (InputControlMapping mapping in profile.ButtonMappings)
                    {
                        InputControl control = device.GetControl(mapping.Target);
                        if (control.IsPressed)
                            return true;
                    }

                    foreach (InputControlMapping mapping in profile.AnalogMappings)
                    {
                        InputControl control = device.GetControl(mapping.Target);
                        if (control.Value > 0.5f)
                            return true;
                    }
                }
            }

            return false;
        }

        void SetDefaultControlScheme()
        {
            SupportedController defaultController = SupportedController.None;
            foreach (InputDevice device in InputManager.Devices)
            {
                SupportedController deviceController = GetDeviceController(device);
                if (deviceController != SupportedController.None)
                {
                    defaultController = deviceController;
                    break;
                }
            }
            CurrentController = defaultController;
            UpdateControlSchemeNow(CurrentController != SupportedController.None);
        }

        void OnGUI()
        {
            if (IsController)
            {
                SupportedController deviceController = GetDeviceController(InputManager.ActiveDevice);
                if (deviceController != CurrentController)
                {
                    CurrentController = deviceController;
                    global::RaldeRa.Common.IMessage<InputController.Message.ControllerChanged, SupportedController>.Send(deviceController);
                }
            }
            else
            {
                CurrentController = SupportedController.None;
            }

            if (IsController)
            {
                AnyInput = AnyControllerInput();
            }
            else if (IsMouseAndKeyboard)
            {
                AnyInput = AnyMouseAndKeyboardInput();
            }
            else
            {
                AnyInput = Input.anyKey;
            }

            if (!AnyInput)
            {
                if (IsController && AnyMouseAndKeyboardInput())
                {
                    UpdateControlScheme(false);
                }
                else if (IsMouseAndKeyboard && AnyControllerInput())
                {
                    UpdateControlScheme(true);
                }
            }
        }
    }
}
