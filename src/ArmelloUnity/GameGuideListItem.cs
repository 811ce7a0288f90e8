/*
 * Entry in a game guide list that opens its page in the scene's GameGuideState when ShowGuidePage
 * is invoked, and shows itself as current by swapping its button's sprites.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class GameGuideListItem : MonoBehaviour
	{
		[HideInInspector]
		public int GuideIndex;

		private GameGuideState _gameGuide;
		private UIButton _button;

		private string _normalSpriteName;
		private string _hoverSpriteName;

		void Awake()
		{
			_gameGuide = Find.SceneObject<GameGuideState>();
			_button = GetComponentInChildren<UIButton>();

			// The original sprite names are cached so SetActive(false) can restore them after they
			// have been replaced by the pressed sprite.
			_normalSpriteName = _button.normalSprite;
			_hoverSpriteName = _button.hoverSprite;
		}

		public void ShowGuidePage()
		{
			_gameGuide.ShowPage(GuideIndex);
		}

		public void SetActive(bool active)
		{
			if (active)
			{
				// Using the pressed sprite for both normal and hover keeps the item looking
				// pressed whether or not the pointer is over it.
				_button.normalSprite = _button.pressedSprite;
				_button.hoverSprite = _button.pressedSprite;
				_button.SetState(UIButtonColor.State.Hover, true);
			}
			else
			{
				_button.normalSprite = _normalSpriteName;
				_button.hoverSprite = _hoverSpriteName;
			}
		}
	}
}
