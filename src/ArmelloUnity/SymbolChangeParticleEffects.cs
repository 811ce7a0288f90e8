/*
 * Serializable set of particle controllers, one per dice symbol. The indexer maps each DiceSymbol
 * to its matching field for both reading and assignment.
 */
using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	[Serializable]
	public class SymbolChangeParticleEffects
	{
		public UIParticleSystemController Rot;
		public UIParticleSystemController Shield;
		public UIParticleSystemController Moon;
		public UIParticleSystemController Sun;
		public UIParticleSystemController Sword;
		public UIParticleSystemController WyldTree;

		/// <summary>
		/// Both get and set throw ArgumentOutOfRangeException for any symbol other than the six
		/// listed; an unassigned entry reads as null.
		/// </summary>
		public UIParticleSystemController this[DiceSymbol symbol]
		{
			get
			{
				switch (symbol)
				{
					case DiceSymbol.Rot:
						return Rot;
					case DiceSymbol.Shield:
						return Shield;
					case DiceSymbol.Moon:
						return Moon;
					case DiceSymbol.Sun:
						return Sun;
					case DiceSymbol.Sword:
						return Sword;
					case DiceSymbol.WyldTree:
						return WyldTree;
					default:
						throw new ArgumentOutOfRangeException("symbol");
				}
			}

			set
			{
				switch (symbol)
				{
					case DiceSymbol.Rot:
						Rot = value;
						break;
					case DiceSymbol.Shield:
						Shield = value;
						break;
					case DiceSymbol.Moon:
						Moon = value;
						break;
					case DiceSymbol.Sun:
						Sun = value;
						break;
					case DiceSymbol.Sword:
						Sword = value;
						break;
					case DiceSymbol.WyldTree:
						WyldTree = value;
						break;
					default:
						throw new ArgumentOutOfRangeException("symbol");
				}
			}
		}
	}
}
