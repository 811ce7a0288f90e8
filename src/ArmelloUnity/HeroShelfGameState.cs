/*
 * Game state that turns card-play input on while it has focus and off when it loses focus.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class HeroShelfGameState : GameState
	{
		public override void Focus()
		{
			base.Focus();
			PlayerInput.Instance.SetPlayCardInputEnabled(true);
		}

		public override void OutFocus()
		{
			base.OutFocus();
			PlayerInput.Instance.SetPlayCardInputEnabled(false);
		}
	}
}
