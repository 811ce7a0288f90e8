/*
 * Sets the child label named "Label" to the localized name of the creature in the received panel
 * info; the panel manager is built in Awake.
 */
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class HeroNameLabel : MonoBehaviour 
	{
		private UIPanelManager panelManager;
		
		void Awake()
		{
			panelManager = new UIPanelManager(gameObject);
		}
		
		public void OnBattleablePanelInfo(BattleablePanelInfo info)
		{
			CreatureAsset creatureAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(info.Creature.AssetId);
			
			panelManager.SetLabelText("Label", creatureAsset.LocalizedName);
		}
	}
}
