/*
 * Shows an unlock popup for an inventory item. For dice skins it spawns one notification for each
 * die asset unlocked by that item, and each notification's callback switches to the main menu.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloUnity;

public class UnlockNotificationState : global::RaldeRa.ArmelloUnity.UIState
{
	public DiceUnlockNotification DiceUnlockNotificationPrefab;

	public void ShowNotification(InventoryAsset itemAsset)
	{
		var displayType = itemAsset.Steam.DisplayType;
		// Display types other than DiceSkin show nothing.
		switch (displayType)
		{
		case SteamInventoryItem.ItemDisplayType.DiceSkin:
			var diceAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<DieAsset>();
			foreach (var asset in diceAssets)
			{
				if (asset.UnlockableType == UnlockableType.Inventory && asset.InventoryItemAsset == itemAsset)
				{

					var notification = Instantiate(DiceUnlockNotificationPrefab) as DiceUnlockNotification;
					// Parented without keeping its world position, so the prefab's local layout
					// applies under this state.
					notification.transform.SetParent(transform, false);
					notification.Show(asset, itemAsset, () => { StateMachine.ChangeState<MainMenuState>(); });
				}
			}
			break;
		}
	}
}
