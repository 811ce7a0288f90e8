/*
 * Database asset for one prologue act. It reports its engine config as its only engine data and
 * uses the config's id as its own. Its name and description are looked up in the string table on
 * every read. Save data decides whether the act is unlocked.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class PrologueAsset : GameDatabaseAsset
	{
		public PrologueConfig Config;

		public GameObject PrologueTilesPrefab;

		[NGUISprite]
		public string DefaultAdvisorSprite = string.Empty;

		[HideInInspector]
		public UIAtlas DefaultAdvisorSpriteAtlas;

		[Localized]
		public string RefillCardAdvice;
		[Localized]
		public string RefillResourcesAdvice;

		[Localized][SerializeField]
		private string _name;
		[Localized][SerializeField]
		private string _description;
		
		public override string AssetIdString
		{
			get
			{
				return Config.AssetIdString;
			}
		}

		public override IEnumerable<EngineData> GetEngineData()
		{
			yield return Config;
		}

		public string LocalizedName
		{
			get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(_name); }
		}

		public string LocalizedDescription
		{
			get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(_description); }
		}

        public bool IsUnlocked()
        {
            // Steps back one enum value to the act before this one. If that lands on None, the act
            // has no predecessor and is always open. Otherwise, save data must show that the
            // preceding act was completed.
            var prologueAct = (PrologueAct)((int)Config.PrologueAct - 1);

            if (prologueAct == PrologueAct.None)
            {
                // This is the base prologue so it's always unlocked
                return true;
            }
            else
            {
                return MonoBehaviourSingleton<PlayerSaveData>.Instance.CheckPrologueActCompleted(prologueAct);
            }
        }
	}
}
