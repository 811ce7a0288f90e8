/*
 * Places a text prompt on the UI, either at one of three fixed label anchors or beside an arrow
 * pointing at a prologue element's widget. SetCamera must be called before Show with an element,
 * since Show converts the widget's position to viewport coordinates with that camera. Show picks
 * one of four corner arrows from the screen quadrant the widget is in, offsets the text from it
 * and clamps it horizontally. Update then hides the arrow while the widget has moved away from its
 * start point. Hide clears everything and runs on Start so the prompt begins hidden.
 */
using RaldeRa.UnityCommon;
using UnityEngine;
using UnityEngine.Serialization;
namespace RaldeRa.ArmelloUnity {
	public class UIFocusPrompt : MonoBehaviour {
		public UILabel Label;
		public UISprite ArrowBottomLeft;
		public UISprite ArrowBottomRight;
		public UISprite ArrowTopLeft;
		public UISprite ArrowTopRight;
		public UISprite Background;

		public Transform ArrowTransform;
		public Transform TextTransform;

		public UIWidget ContinueAnchor;

        [SerializeField] public FMODAudioEvent _FocusArrowAudioEvent;
		[FormerlySerializedAs("DefaultLabelLocation")]
		public Transform BottomLabelLocation;
		public Transform TopLabelLocation;
		public Transform ExploreIconLabelLocation;
		public Color FirstCharacterColour;

		public float TextConstrainX = 480;

	    Vector3 _prologueElementStartPos;
		UIPrologueElement _prologueElement;

		Camera _uiCamera;

		UISprite _activeArrow;

		public void SetCamera(int layer) {
			// Any layer other than the two UI layers falls back to GameUI.
			if (layer != Layer.GameUI && layer != Layer.OverlayUI)
				layer = Layer.GameUI;

			_uiCamera = NGUITools.FindCameraForLayer(layer);
			transform.localPosition = Vector3.zero;
			NGUITools.SetLayer(gameObject, layer);
		}

		void Start() {
			Hide();
		}

		void Update() {
			// Flicker show/hide for looping camera sequence module
			if (_prologueElement != null && _activeArrow != null) {
				// The arrow shows only while the squared distance from the start point is under
				// 0.2, i.e. within about 0.45 world units.
				_activeArrow.gameObject.SetActive(Vector3.SqrMagnitude(_prologueElementStartPos - _prologueElement.PointToWidget.worldCenter) < 0.2f);
			}
		}

		public void SetText(string promptText) {
			//Drop Caps
			if (MonoBehaviourSingleton<StringTable>.Instance.CurrentAsset.UseDropCaps) {
				// Text must hold at least one character; e.g. "Move" becomes the M wrapped in NGUI
				// colour markup, [rrggbb]M[-], followed by "ove".
				string firstCharacter = promptText.Substring(0, 1);
				string otherCharacters = promptText.Substring(1, promptText.Length-1);
				string firstCharacterColorHex = FirstCharacterColour.ToHexStringRGB();
				Label.text = string.Format("[{0}]{1}[-]{2}", firstCharacterColorHex, firstCharacter, otherCharacters);
			} else {
				Label.text = promptText;
			}
		}

		public void Show(UIPrologueElement prologueElement, UIFocusPromptLocation labelLocation = UIFocusPromptLocation.Default, UIFocusPromptLocation continueLocation = UIFocusPromptLocation.Default) {
			//Show Background & Prompt
			Label.gameObject.SetActive(true);
			Background.gameObject.SetActive(true);

			// Without an element the label is centred at a fixed anchor; any location but Top or
			// TopRight uses the bottom anchor.
			if (prologueElement == null) {
				Label.alignment = NGUIText.Alignment.Center;
				if (labelLocation == UIFocusPromptLocation.Top) {
					TextTransform.transform.position = TopLabelLocation.position;
				} else if (labelLocation == UIFocusPromptLocation.TopRight) {
					TextTransform.transform.position = ExploreIconLabelLocation.position;
				} else {
					TextTransform.transform.position = BottomLabelLocation.position;
				}
			} else {
				//Show Arrow Pointing to Element
				_prologueElement = prologueElement;
				Label.alignment = NGUIText.Alignment.Left;

				Vector3 viewPortLocation = _uiCamera.WorldToViewportPoint(_prologueElement.PointToWidget.worldCenter);
			    
			    _prologueElementStartPos = _prologueElement.PointToWidget.worldCenter;

				// Viewport x and y are rounded to pick a screen corner; e.g. a widget at (0.3,
				// 0.8) gives (0, 1), TopLeft, so the arrow goes to the widget's worldCorners[3].
				UIWidget.Pivot pivot = NGUIMath.GetPivot(new Vector2((Mathf.Clamp01(Mathf.Round(viewPortLocation.x))), Mathf.Round(viewPortLocation.y)));
				// If the pivot is none of the four corners, no arrow is chosen and the text gets
				// no arrow offset.
				_activeArrow = null;
				Vector3 arrowOffset = new Vector3();

				switch (pivot) {
					case UIWidget.Pivot.BottomLeft:
						_activeArrow = ArrowBottomLeft;
						arrowOffset = new Vector3(_activeArrow.width, _activeArrow.height);
						ArrowTransform.transform.position = _prologueElement.PointToWidget.worldCorners[2];
						break;
					case UIWidget.Pivot.BottomRight:
						_activeArrow = ArrowBottomRight;
						arrowOffset = new Vector3(-_activeArrow.width, _activeArrow.height);
						ArrowTransform.transform.position = _prologueElement.PointToWidget.worldCorners[1];
						break;
					case UIWidget.Pivot.TopLeft:
						_activeArrow = ArrowTopLeft;
						arrowOffset = new Vector3(_activeArrow.width, -_activeArrow.height);
						ArrowTransform.transform.position = _prologueElement.PointToWidget.worldCorners[3];
						break;
					case UIWidget.Pivot.TopRight:
						_activeArrow = ArrowTopRight;
						arrowOffset = new Vector3(-_activeArrow.width, -_activeArrow.height);
						ArrowTransform.transform.position = _prologueElement.PointToWidget.worldCorners[0];
						break;
				}
				
				Vector2 pivotOffset = NGUIMath.GetPivotOffset(pivot);
				// Shifts the label by its size times the pivot fraction: TopRight gives (1, 1),
				// moving it back by its full width and height, while BottomLeft gives no shift.
				Vector3 textOffset = -Vector3.Scale(Label.localSize, pivotOffset);

				if (_activeArrow != null) {
					_activeArrow.gameObject.SetActive(true);
					// Stretch this element a bit for visual appeaal
					arrowOffset.x *= 1.5f;
					// E.g. a 40 by 40 BottomLeft arrow gives an offset of (60, 30).
					arrowOffset.y *= 0.75f;
					textOffset += arrowOffset;
				}
				// The offsets so far are relative to the arrow, so its local position is added.
				textOffset += ArrowTransform.transform.localPosition;
				
				// Clamp to constrain text on screen
				if (textOffset.x < -TextConstrainX) {
					// E.g. with TextConstrainX 480 and a 300 wide label, x is kept between -480
					// and 180.
					textOffset.x = -TextConstrainX;
				} else if (textOffset.x > TextConstrainX - Label.width) {
					textOffset.x = TextConstrainX - Label.width;
				}
				
				TextTransform.transform.localPosition = textOffset;
				_FocusArrowAudioEvent.PlayOneShot(1f);

			}
			// By default the continue anchor follows the label; otherwise the three-way choice
			// above is used, with anything but Top or TopRight going to the bottom anchor.
			if (continueLocation ==  UIFocusPromptLocation.Default) {
				ContinueAnchor.SetAnchor( Label.gameObject );
			} else {
				if (continueLocation == UIFocusPromptLocation.Top ) {
					ContinueAnchor.SetAnchor( TopLabelLocation.gameObject );
				} else if (continueLocation == UIFocusPromptLocation.TopRight) {
					ContinueAnchor.SetAnchor( ExploreIconLabelLocation.gameObject );
				} else {
					ContinueAnchor.SetAnchor( BottomLabelLocation.gameObject );
				}
			}
			Background.width = Label.width * 2;	
			Background.height = Label.height * 2;
		}
		
		public void Hide() {
			Label.gameObject.SetActive(false);
			ArrowBottomLeft.gameObject.SetActive(false);
			ArrowBottomRight.gameObject.SetActive(false);
			ArrowTopLeft.gameObject.SetActive(false);
			ArrowTopRight.gameObject.SetActive(false);
			Background.gameObject.SetActive(false);
			// Clearing the element and arrow stops Update from toggling an arrow.
			_prologueElement = null;
			_activeArrow = null;
		}
	}
}
