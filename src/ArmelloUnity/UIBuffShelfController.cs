/// <summary>
/// Displays buff icons for the local player's creature in a shelf,
/// stacking the icons vertically.
/// </summary>
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Stacks the icons downward from the parent's origin. It does not recentre, because
	/// BuffCollectionAmountChanged is not overridden.
	/// </summary>
	public class UIBuffShelfController : UIBuffCollectionController
	{
        public UISprite BackgroundSprite;
		
		public float ItemWidth = 30f;
		public float ItemHeight = 30f;

        #region Mono Behavior Lifetime

        protected void Awake()
        {
            base.Awake();

            BaseDepth = BackgroundSprite.depth;
        }

        protected void Start()
        {
            SetCreature(Game.Instance.LocalPlayer.Creature);
        }
        #endregion
        
        protected override Vector3 GetPositionForIndex(int index)
        {
			Vector3 buffPosition = Vector3.zero;
			// Each icon sits one ItemHeight below the previous, so index 2 with a height of 30
			// lands at y = -60. ItemWidth is not used in this layout.
			buffPosition.y = -ItemHeight * index;
			
			return buffPosition;
		}
	}
}
