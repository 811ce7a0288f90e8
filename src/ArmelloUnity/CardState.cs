using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Base for the per-card UI states; each state overrides only the input hooks it handles, the
	/// rest stay no-ops.
	/// </summary>
	public abstract class CardState : BaseState
	{
		public UICardController UIController { get; private set; }

		public UIFanElement FanElement { get { return UIController.FanElement; } }
		public UIFanLayout FanLayout { get { return UIController.FanLayout; } }

		protected void Awake()
		{
			// UIController is only set here, so FanElement and FanLayout depend on a
			// UICardController sitting on the same object.
			UIController = GetComponent<UICardController>();
		}

		/// <summary>
		/// Always true, so dragging is never blocked at this level.
		/// </summary>
		protected bool IsCardDraggingAllowed { get { return true; } }

		public override void StateEnter()
		{
			base.StateEnter();

			Log.Trace(LogTag.UI, "Entering card state: {0}", GetType().Name);
		}

		public override void StateExit()
		{
			base.StateExit();

			Log.Trace(LogTag.UI, "Exiting card state: {0}", GetType().Name);
		}

		//////////////////////////////////////////////////////////////////
		// Input Abstractions
		//////////////////////////////////////////////////////////////////

		public virtual void StateOnClick(bool isOver)
		{
		}

		public virtual void StateOnDrag(Vector2 delta)
		{
		}

		public virtual void StateOnDrop(GameObject drag)
		{
		}

		public virtual void StateOnFlickLeft()
		{
		}

		public virtual void StateOnFlickRight()
		{
		}

		public virtual void StateOnPress(bool isPressed)
		{
		}

		public virtual void StateOnHover(bool isOver)
		{
		}

		/// <summary>
		/// Both branches read the ReadyCard action; only the Vita remote play case with the hero
		/// shelf open uses the repeat count.
		/// </summary>
		protected bool ShouldReadyCard()
		{
			// Quirk: ready card (i.e. toggle open/closed the shelf) gesture for Vita remote play does double-duty as confirming cards, selecting preview heroes in hero shelf, etc.
			// Since a single up action can generate multiple messages, we check repeat count.
			return (InputController.Instance.IsRemoteVita && HeroShelfController.Instance.Opened)
				? InputController.Instance.CurrentActions.ReadyCard.RepeatCount == 1
				: InputController.Instance.CurrentActions.ReadyCard.WasPressed;
		}
	}
}
