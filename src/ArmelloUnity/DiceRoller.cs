using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Throws the dice waiting in the DiceGrid on its object, for one side of the table. Rolling
	/// sends one launch per die as a network game event; the dice are thrown when it comes back
	/// (DiceController), and the thrown dice are tracked here until resolved. This base rolls
	/// nothing itself, as for a remote player whose launches arrive from the network.
	/// </summary>
	public class DiceRoller : MonoBehaviour
	{
		public List<PhysicalDie> ActiveDice = new List<PhysicalDie>();
		public List<PhysicalDie> ReservedDiceForRigging = new List<PhysicalDie>();
		public List<PhysicalDie> ReservedDiceForBurning = new List<PhysicalDie>();

		private DiceGrid _diceGrid;

		public DiceGrid DiceGrid
		{
			get
			{
				if (_diceGrid == null)
				{
					_diceGrid = GetComponent<DiceGrid>();
				}
				return _diceGrid;
			}
		}

		/// <summary>
		/// Enabled and still holding dice: a side whose dice were all burned before the throw has
		/// nothing left to roll, so it counts as rolled.
		/// </summary>
		public bool ReadyToRoll { get { return _readyToRoll && !DiceGrid.IsEmpty; } private set { _readyToRoll = value; } }
		private bool _readyToRoll;

		protected Side Side { get; private set; }

		public virtual void EnableRoll(Side side)
		{
			Side = side;
			ReadyToRoll = true;
		}

		public virtual void DisableRoll()
		{
			ReadyToRoll = false;
		}

		public virtual void DoRoll()
		{
		}

		public virtual void Reroll()
		{
		}

		/// <summary>
		/// Launches every die of the grid from where it lies, with the same force and a random
		/// spin each, for the creature on that side.
		/// </summary>
		protected void LaunchDice(Side side, Vector3 force)
		{
			ReadyToRoll = false;

			Creature creature = MonoBehaviourSingleton<DiceController>.Instance.GetSideCreature(side);

			var launchInfos = new List<NetworkDiceLaunchInfo>();
			foreach (PhysicalDie die in DiceGrid.All)
			{
				var launchInfo = new NetworkDiceLaunchInfo
				{
					DiceInstanceId = Game.Instance.GenerateInstanceId(),
					InitialPosition = die.transform.position,
					InitialRotation = die.transform.rotation,
					Force = force,
					Torque = new Vector3(UnityEngine.Random.value, UnityEngine.Random.value, UnityEngine.Random.value) * 100f,
				};
				launchInfos.Add(launchInfo);

				Log.Trace(LogTag.Dice, "DiceRoller.LaunchDice: network id {0}\nforce: {1}\ntorque: {2}\nposition: {3}\nrotation: {4}", launchInfo.DiceInstanceId, force, launchInfo.Torque, launchInfo.InitialPosition, launchInfo.InitialRotation);
			}

			NetworkGameEvent<NetworkGameEvents.LaunchDice, InstanceId, Side, NetworkDiceLaunchInfo[]>.SendAsAuthority(creature.InstanceId, side, launchInfos.ToArray());
		}
	}
}
