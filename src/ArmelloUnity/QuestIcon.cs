/*
 * Pairs a quest with the game object that shows its icon.
 */
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class QuestIcon
	{
		public Quest Quest;
		public GameObject Icon;
	}
}
