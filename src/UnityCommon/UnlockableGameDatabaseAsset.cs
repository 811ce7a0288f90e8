using RaldeRa.ArmelloUnity;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// An asset the player must own before using it: either through a DLC item or through an
	/// item of the platform inventory.
	/// </summary>
	public abstract class UnlockableGameDatabaseAsset : GameDatabaseAsset
	{
		public UnlockableType UnlockableType = UnlockableType.DLC;
		public DLCItem DLCItem = DLCItem.None;
		public InventoryAsset InventoryItemAsset;

		/// <summary>
		/// Whether the local player owns it, as the DLC or inventory service answers.
		/// </summary>
		public bool IsAvailableToLocalPlayer
		{
			get
			{
				switch (UnlockableType)
				{
					case UnlockableType.Inventory:
						return MonoBehaviourSingleton<NetworkManager>.Instance.Inventory.HasItem(InventoryItemAsset);
					default:
						return MonoBehaviourSingleton<NetworkManager>.Instance.DLC.IsItemAvailable(DLCItem);
				}
			}
		}

		/// <summary>
		/// Whether it can be had on this platform at all. Inventory items come from the platform's
		/// own inventory, so only DLC items are checked against the platform.
		/// </summary>
		public bool IsAvailableOnPlatform
		{
			get
			{
				switch (UnlockableType)
				{
					case UnlockableType.Inventory:
						return true;
					default:
						return MonoBehaviourSingleton<NetworkManager>.Instance.DLC.IsItemAvailableOnPlatform(DLCItem);
				}
			}
		}
	}
}
