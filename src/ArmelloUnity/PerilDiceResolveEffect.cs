using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using System.Collections;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Performs the necessary visual overrides to change how Peril dice land
	/// Should be overriden to do specific things to when/how Peril dice land
	/// </summary>
	public class PerilDiceResolveEffect : MonoBehaviour, IDiceResolveEffect
	{
		/// <summary>
		/// Is the effect done
		/// </summary>
		public bool IsComplete { get; private set; }

		/// <summary>
		/// The seconds delay between dice
		/// </summary>
		public float NextDieDelay = 0.25f;

		/// <summary>
		/// The seconds of extra delay at the end of the effect
		/// </summary>
		public float EndDelay = 1f;

		/// <summary>
		/// Resolve with the left side's peril dice grid
		/// </summary>
		public void Resolve()
		{
			// Only the left side's perils grid is resolved; any right side grid is left as it is.
			DicePerilsGrid diceGrid = DiceController.Instance.SideGridSet(Side.Left).PerilsGrid;
			StartCoroutine( ResolveCoroutine( diceGrid ) );
		}

		/// <summary>
		/// Aborts the effect
		/// </summary>
		public void Abort()
		{
			// Stopping mid-run leaves IsComplete false and any remaining dice still in the grid.
			StopAllCoroutines();
		}

		private IEnumerator ResolveCoroutine( DicePerilsGrid diceGrid )
		{
			// Reset first so a second Resolve on this component reports not done until it finishes
			// again.
			IsComplete = false;

			//clear the rest of the dice
			DiceController.Instance.ClearUnrolledDice();
			// Active dice are cleared before popping so only the peril grid's dice are removed as
			// hits.
			DiceController.Instance.RemoveActiveDice( false );

			//destroy and remove each die in the grid
			while( diceGrid.Count > 0 )
			{
				//pop a die from the dice grid
				PhysicalDie die = diceGrid.Pop();

				//make sure the die still exists
				if( die != null )
				{
					//remove it as a hit
					Log.Trace( LogTag.Dice, "PerilDiceResolveEffect.ResolveCoroutine : die({0}).Remove(ResolutionData.Hit)", die.GetInstanceID() );
					// The resolution index is looked up after removal, so the grid must keep the
					// die's lookup until ClearResolutionDictionary below.
					die.Remove( SymbolResolver.Resolution.Hit );

					//destroy the symbol in the peril panel
					PerilsMenuController.Instance.PerilSymbolPanel.DestroySymbolAtIndex( diceGrid.GetResolutionIndex( die ) );

					//start the waiting
					yield return new WaitForSeconds( NextDieDelay );
				}
			}

			//after all of the dice are gone, make sure lookups are cleared
			diceGrid.ClearResolutionDictionary();

			//wait a little extra
			yield return new WaitForSeconds( EndDelay );

			//check to see if the peril is anihilated
			if( Game.Instance.ActivePerilChallenge.RequirementsMet() == true )
			{
				//get the peril card controller
				UICardController cardController = PerilsMenuController.Instance.GetComponentInChildren<UICardController>();

				//burn the peril card
				cardController.PlayBurnEffect( () =>
				{
					//we are done
					IsComplete = true;
				} );
			}
			else
			{
				//make sure the effect is complete
				IsComplete = true;
			}
		}
	}
}
