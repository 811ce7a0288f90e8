/*
 * Sequence step that assigns a preset movement path to either an AI-controlled hero or one
 * particular NPC. The IsHero flag chooses which target fields apply, both in the editor and at run
 * time.
 */
using System;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	[Serializable]
	public class SetAINPCPathSequenceElement : SequenceElement
	{
		public SetAINPCPathSequenceElement()
		{}

		public bool IsHero = true;

		[HideableGameDatabaseAssetIdPopup(typeof(HeroAsset), "IsHero", true, HideableAttributeType.ShowIfFound)]
		public GameDatabaseAssetId HeroAssetId;

		[HideableGameDatabaseAssetIdPopup(typeof(NPCAsset), "IsHero", false, HideableAttributeType.ShowIfFound)]
		public GameDatabaseAssetId NPCAssetId;

		/// <summary>
		/// Zero-based position among only the NPCs whose asset matches NPCAssetId, not among all
		/// NPCs.
		/// </summary>
		[Hideable("IsHero", false, HideableAttributeType.ShowIfFound)]
		public int NPCIndex;

		public Pos[] Path;

		public override string Name()
		{
			if(IsHero)
			{
				HeroAsset heroAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetHeroAsset(HeroAssetId);
				// Falls back to the plain label when the asset id does not resolve, so an unset id
				// still gets a readable name.
				return heroAsset == null ? "Path" : string.Format("Path: {0}", heroAsset.AssetIdString);
			}
			else
			{
				NPCAsset npcAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetNPCAsset(NPCAssetId);
				return npcAsset == null ? "Path" : string.Format("Path: {0} {1}", npcAsset.AssetIdString, NPCIndex);
			}
		}	

		public override IEnumerator Process(CustomSequence customSequence)
		{
			if(IsHero)
			{
				// Takes the first player whose hero matches. If that player is not an AIPlayer,
				// the cast yields null and nothing is set.
				RaldeRa.ArmelloEngine.AIPlayer aiPlayer = Game.Instance.Players.Find(p => p.Hero.AssetId == HeroAssetId) as RaldeRa.ArmelloEngine.AIPlayer;
				if(aiPlayer != null)
				{
					aiPlayer.SetPresetPath(Path);
				}
			}
			else
			{
				int currIndex = 0;
				foreach(RaldeRa.ArmelloEngine.NPC npc in Game.Instance.CreatureManager.NPCs)
				{
					// Because of the short-circuit, currIndex only advances on matching NPCs. With
					// NPCIndex 1 and NPCs [A, B, A], the first A has index 0 and the second A has
					// index 1, so the path is set on the second A.
					if(npc.AssetId == NPCAssetId && currIndex++ == NPCIndex)
					{
						npc.SetPresetPath(Path);
					}
				}
			}

			// All work runs on the first step, so the sequence can move on immediately.
			yield break;
		}
	}
}
