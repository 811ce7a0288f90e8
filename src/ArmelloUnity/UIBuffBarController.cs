/// <summary>
/// Displays buff icons for the local player's creature horizontally,
/// keeping the row of icons centred in a bar.
/// </summary>
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Lays icons out left to right, ItemWidth apart, and slides the icon parent so the row stays
	/// centred.
	/// </summary>
	public class UIBuffBarController : UIBuffCollectionController
	{	
        public UISprite BackgroundSprite;
		
		public float ItemWidth = 30f;

        #region Mono Behavior Lifetime

        protected void Awake()
        {
            base.Awake();

            // Icons are drawn at BaseDepth + 1, one step above the background sprite.
            BaseDepth = BackgroundSprite.depth;
        }

        protected void Start()
        {
            SetCreature(Game.Instance.LocalPlayer.Creature);
        }

        protected void OnDestroy()
        {
            base.OnDestroy();

            if (BuffIconParent != null && BuffIconParent.transform != null)
            {
                // Stops a centring tween from BuffCollectionAmountChanged that may still be
                // running on the parent.
                Go.killAllTweensWithTarget(BuffIconParent.transform);
            }
        }
        #endregion
        
        protected override Vector3 GetPositionForIndex(int index)
        {
			Vector3 iconPosition = Vector3.zero;
			iconPosition.x = index * ItemWidth;
			
			return iconPosition;
		}

        protected override void BuffCollectionAmountChanged(int newCount)
        {
			// Kills the previous centring tween so two tweens never drive the parent at once.
			Go.killAllTweensWithTarget(BuffIconParent.transform);
			
			Vector3 footPos = Vector3.zero;
			// Shifts the parent left by half the row span: three icons 30 apart sit at x 0, 30 and
			// 60, the parent moves to -30, and they show at -30, 0 and 30; with 0 or 1 icon the
			// shift is 0.
			footPos.x -= Mathf.Max(newCount - 1, 0) * ItemWidth * 0.5f;
			
			Go.to(BuffIconParent.transform, IconMovementTweenConfig.Duration, new GoTweenConfig().setEaseType(IconMovementTweenConfig.EaseType).addTweenProperty(new PositionTweenProperty(footPos, false, true)));
		}
	}
}
