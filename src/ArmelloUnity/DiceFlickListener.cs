using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// The local player's dice: while ready, the arrow shows and the player throws the dice by
	/// flicking them up the table (a longer flick throws harder, sideways steers), by clicking
	/// them, or with the roll action. DoRoll (the time running out) throws them at random.
	/// </summary>
	public class DiceFlickListener : DiceRoller
	{
		public DiceFlickArrow Arrow;

		/// <summary>
		/// Screen pixels of upward drag that throw at full strength; shorter drags do nothing.
		/// </summary>
		public float FullFlickDistance = 300f;
		public float MinFlickDistance = 30f;

		private Vector2 _drag;

		public override void EnableRoll(Side side)
		{
			base.EnableRoll(side);
			SetArrowVisible(true);
		}

		public override void DisableRoll()
		{
			base.DisableRoll();
			SetArrowVisible(false);
		}

		public override void DoRoll()
		{
			if (ReadyToRoll)
			{
				Throw(AutomaticDiceRoller.NextRandomRollForce());
			}
		}

		public override void Reroll()
		{
			Throw(AutomaticDiceRoller.NextRandomRollForce());
		}

		private void Update()
		{
			if (ReadyToRoll && MonoBehaviourSingleton<InputController>.Instance.CurrentActions.AutoRollDice.WasPressed)
			{
				DoRoll();
			}
		}

		private void OnClick()
		{
			DoRoll();
		}

		private void OnDragStart()
		{
			_drag = Vector2.zero;
		}

		private void OnDrag(Vector2 delta)
		{
			_drag += delta;
		}

		private void OnDragEnd()
		{
			if (!ReadyToRoll || _drag.y < MinFlickDistance)
			{
				return;
			}

			Vector3 min = AutomaticDiceRoller.RollForce.Min;
			Vector3 max = AutomaticDiceRoller.RollForce.Max;
			float strength = Mathf.Clamp01(_drag.y / FullFlickDistance);
			float sideways = Mathf.Clamp01(0.5f + _drag.x / (2f * FullFlickDistance));
			Throw(new Vector3(Mathf.Lerp(min.x, max.x, sideways), Mathf.Lerp(min.y, max.y, strength), Mathf.Lerp(min.z, max.z, strength)));
		}

		private void Throw(Vector3 force)
		{
			SetArrowVisible(false);
			LaunchDice(Side, force);
		}

		private void SetArrowVisible(bool visible)
		{
			if (Arrow != null)
			{
				Arrow.IsVisible = visible;
			}
		}
	}
}
