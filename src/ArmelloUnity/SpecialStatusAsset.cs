/*
 * Database asset that holds a SpecialStatusConfig with its tooltip, sprite name and localized
 * display name. The config's Type serves as the asset id, and the config is the only engine data
 * the asset exposes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class SpecialStatusAsset : GameDatabaseAsset
    {
        /// <summary>
        /// FormerlySerializedAs lets assets saved under the old field name load into this field.
        /// </summary>
        [FormerlySerializedAs("AbilityConfig")]
        public SpecialStatusConfig SpecialStatusConfig;
        public ToolTipAsset ToolTip;
        [HideInInspector]
		public UIAtlas SpriteAtlas;

        public override string AssetIdString
        {
            get { return SpecialStatusConfig.Type.ToString(); }
        }

        [FormerlySerializedAs("Name")]
        [SerializeField, Localized]
        private string _name = string.Empty;
        [NGUISprite]
        public string Sprite = string.Empty;
        
        public override IEnumerable<EngineData> GetEngineData()
        {
            yield return SpecialStatusConfig;
        }

        public string LocalizedName
        {
            get { return StringTable.Instance.GetText(_name); }
        }
    }
}
