/*
 * Shows the intro text panel and moves on to prologue selection when continue is chosen, either
 * through the navigation bar's Select icon or through OnContinueSelected.
 */
using UnityEngine;

using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class GameIntroTextState : UIState
	{
		public UIShowHideTween ShowHideTween;
		public Collider PCButtonCollider;

		public override void StateEnter()
		{
			base.StateEnter();

			ShowHideTween.Show( false );
			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon( StringTable.Strings.UI_CONTINUE, "Select", null, () =>
			{
				StateMachine.ChangeState<PrologueSelectState>();
			});

			// The PC button's collider is enabled only while this state is active.
			PCButtonCollider.enabled = true;
		}

		public override void StateExit()
		{
			MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();

			base.StateExit();

			ShowHideTween.Hide( false );
			PCButtonCollider.enabled = false;
		}

		public void OnContinueSelected()
		{
			StateMachine.ChangeState<PrologueSelectState>();
		}
	}
}
