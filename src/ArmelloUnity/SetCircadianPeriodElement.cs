/*
 * Sequence step that switches the game's circadian period to the configured value, then finishes
 * at once.
 */
using System;
using System.Collections;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	[Serializable]
	public class SetCircadianPeriodElement : SequenceElement
	{
		public CircadianPeriod CircadianPeriod;

		public override string Name()
		{	
			return string.Format("Circadian Period: {0}", CircadianPeriod);
		}
		
		public override IEnumerator Process(CustomSequence customSequence)
		{
			Game.Instance.TurnManager.SetCircadianPeriod(CircadianPeriod);

			yield break;
		}
	}
}
