using System;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// Part of the AI Trinity. 
	/// These traits affect the AI's governor and bahavior.
	/// 
	/// Base traits are determined by the AI's preset. These are dictated by story.
	/// 
	/// Exceptional traits are determined by the AI's gimmick, granting abilities that counterplay
	/// against player mechanics.
	/// 
	/// Unique traits are random and unique to each AI.
	/// 
	/// </summary>
	[Flags]
	public enum AITrait
	{
		//Prioritises pursuing the last player to attack them.

		Revenge = 1 << 0,

		//Will prioritise assisting allies when attacked by other Banes.

		Helpful = 1 << 1,

		//Prioritises claiming settlements

		SettlementHunter = 1 << 2,

		//Prioritises defending settlements.

		DefendSettlements = 1 << 3,

		//Prioritises defending the Sacred Hill

		ProtectPalace = 1 << 4,

		//Prioritises using stone circles

		StoneCircleUser = 1 << 5,

		//Prioritises seeking out dungeons.

		DungeonHunter = 1 << 6,

		//Prioritises seeking out quests.

		QuestHunter = 1 << 7,

		//Will prioritise hunting down banes with bounties

		BaneHunter = 1 << 8,

		//Will prioritise hunting down players with large prestige.

		HeroHunter = 1 << 9,

		//Will avoid other heroes when possible

		AvoidHeroes = 1 << 10,

		//Will prioritise staying hidden whilst travelling.

		LikesStealth = 1 << 11,

		//Will prioritise hunting down King's Guard.

		KingsGuardHunter = 1 << 12,

		//Will build a trickery focused governor.

		TrickeryCards = 1 << 13,

		//Will build a spell focused governor.

		SpellCards = 1 << 14,

		//Will take rot as curios when possible. Seek out Rot Paths.

		RotLover = 1 << 15
	}
}
