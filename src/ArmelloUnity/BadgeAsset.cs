/*
 * Holds a badge's tooltip and sprite name and reports whether its DLC item is available on this
 * platform, and to the local player, by asking the network manager's DLC service.
 */
using UnityEngine;

using RaldeRa.UnityCommon;

using RaldeRa.ArmelloEngine;



namespace RaldeRa.ArmelloUnity

{

    public class BadgeAsset : GameDatabaseAsset
    {

        public ToolTipAsset ToolTipAsset;

        public DLCItem DLCItem = DLCItem.None;

        public string SpriteName = string.Empty;

        public bool IsAvailableOnPlatform { get { return MonoBehaviourSingleton<NetworkManager>.Instance.DLC.IsItemAvailableOnPlatform(DLCItem); } }
        public bool IsAvailableToLocalPlayer { get { return MonoBehaviourSingleton<NetworkManager>.Instance.DLC.IsItemAvailable(DLCItem); } }

    }

}
