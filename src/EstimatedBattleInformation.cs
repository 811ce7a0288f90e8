/*
 * Holds attack, health and block figures for both combatants and derives each side's expected
 * damage from them.
 */
using UnityEngine;

using RaldeRa.Common;

namespace RaldeRa
{
	namespace ArmelloEngine
	{
		[System.Serializable]
		public struct EstimatedBattleInformation
		{
			public int SelfAttack;
			public int SelfHealth;
			public int SelfBlocks;
			public int OpponentAttack;
			public int OpponentHealth;
			public int OpponentBlocks;
			
			/// <summary>
			/// Not clamped at zero: an attack of 2 against 4 blocks gives -2.
			/// </summary>
			public int DamageToSelf { get { return OpponentAttack - SelfBlocks; } }
			public int DamageToOpponent { get { return SelfAttack - OpponentBlocks; } }
		};
	}
}
