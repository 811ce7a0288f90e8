/*
 * Mirrors the player's Steam inventory into the base item list. When Steam is initialized, Awake
 * registers a result callback and requests all items, then loads every InventoryAsset from the
 * database so Steam definition ids can be mapped back to assets. OnInventoryResult applies each
 * ready result, whether the full listing or an incremental one such as a drop triggered by
 * CheckRewardTime. A full listing rebuilds the list silently, while incremental results send
 * per-item messages and queue new items as rewards. Adding and removing items locally returns
 * false.
 */
using System.Collections;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.Serialization;
using UnityEngine;
using SteamInventory = Steamworks.SteamInventory;
using SteamItemDef_t = Steamworks.SteamItemDef_t;
using SteamItemDetails_t = Steamworks.SteamItemDetails_t;
using SteamItemInstanceID_t = Steamworks.SteamItemInstanceID_t;
using ESteamItemFlags = Steamworks.ESteamItemFlags;
using SteamInventoryResult_t =Steamworks.SteamInventoryResult_t;
using SteamInventoryResultReady_t = Steamworks.SteamInventoryResultReady_t;

namespace RaldeRa.ArmelloUnity
{
    class InventorySteam : Inventory
    {
        /// <summary>
        /// Size of the buffer handed to GetResultItems for each result.
        /// </summary>
        const int MaxItems = 1024;

        private Steamworks.Callback<SteamInventoryResultReady_t> _inventoryResultCallback;
        List<InventoryAsset> _availableItems = new List<InventoryAsset>();

        /// <summary>
        /// Handle of the pending GetAllItems request. A callback carrying this handle is the full
        /// listing, and the field is reset to Invalid once that listing is handled.
        /// </summary>
        private SteamInventoryResult_t _getAllItemsResult = SteamInventoryResult_t.Invalid;

        public override IEnumerable<InventoryAsset> AvailableItems { get { return _availableItems; } }

        protected override void Awake()
        {
            base.Awake();

            if (SteamManager.Initialized)
            {
                _inventoryResultCallback = Steamworks.Callback<SteamInventoryResultReady_t>.Create(OnInventoryResult);
                RefreshItems();
            }

            InventoryAsset[] assets = (InventoryAsset[])MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets(typeof(InventoryAsset));
            _availableItems = new List<InventoryAsset>(assets);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        private void OnInventoryResult(SteamInventoryResultReady_t callback)
        {
            if (callback.m_result != Steamworks.EResult.k_EResultOK)
            {
                Log.Trace(LogTag.Network, "OnInventoryResult: Failed to query steam inventory, error code: {0}", callback.m_result);
                return;
            }

            // Separates the full listing from incremental results such as drops. Only incremental
            // results notify per item or queue rewards, so the initial load does not present every
            // owned item as new.
            bool isGetAllItems = (callback.m_handle == _getAllItemsResult);

            if (isGetAllItems)
            {
                _getAllItemsResult = SteamInventoryResult_t.Invalid;

                // The full listing replaces local state, so items missing from it disappear.
                _items.Clear();
            }

            SteamItemDetails_t[] itemDetails = new SteamItemDetails_t[MaxItems];
            // Passed by ref: on the way in it is the buffer capacity, and on the way out it is the
            // number of entries filled.
            uint arraySize = (uint)itemDetails.Length;

            bool success = SteamInventory.GetResultItems(callback.m_handle, itemDetails, ref arraySize);
            if (success)
            {
                for (uint i = 0; i < arraySize; i++)
                {
                    SteamItemDetails_t item = itemDetails[i];
                    // Matches by Steam instance id, so a known instance is updated rather than
                    // added a second time.
                    InventoryItem inventoryItem = FindItemByInstanceId(item.m_itemId.m_SteamItemInstanceID_t);

                    ESteamItemFlags flags = (ESteamItemFlags)item.m_unFlags;

                    // Removed is checked before Consumed, so an entry carrying both flags is
                    // dropped from the list.
                    if (Enum.HasFlag(flags, ESteamItemFlags.k_ESteamItemRemoved))
                    {
                        if (inventoryItem != null)
                        {
                            Log.Trace(LogTag.NetworkGame, "OnInventoryResult: Removing inventory item {0}", inventoryItem.Asset);
                            _items.Remove(inventoryItem);
                            if (!isGetAllItems)
                                Inventory.Message.InventoryRemoved.Send(inventoryItem, LogTag.Network);
                        }
                    }
                    else if (Enum.HasFlag(flags, ESteamItemFlags.k_ESteamItemConsumed))
                    {
                        if (inventoryItem != null)
                        {
                            // Consumption stores the remaining quantity and keeps the entry, but
                            // reports the change as a removal message.
                            inventoryItem.Amount = item.m_unQuantity;

                            if (!isGetAllItems)
                                Inventory.Message.InventoryRemoved.Send(inventoryItem, LogTag.Network);
                        }
                    }
                    else
                    {
                        if (inventoryItem != null)
                        {
                            // Quantity only grows here. An entry at 2 updated to 5 becomes 5 and
                            // sends InventoryAdded, while an update to 1 leaves it at 2.
                            if (inventoryItem.Amount < item.m_unQuantity)
                            {
                                inventoryItem.Amount = item.m_unQuantity;

                                if (!isGetAllItems)
                                    Inventory.Message.InventoryAdded.Send(inventoryItem, LogTag.Network);
                            }
                        }
                        else
                        {
                            inventoryItem = new InventoryItem();
                            inventoryItem.TypeId = item.m_iDefinition.m_SteamItemDef_t;
                            inventoryItem.Amount = item.m_unQuantity;
                            inventoryItem.InstanceId = item.m_itemId.m_SteamItemInstanceID_t;
                            // May be null when no database asset has this Steam id; the item is
                            // still kept, so its type id remains findable.
                            inventoryItem.Asset = FindAssetByTypeId(inventoryItem.TypeId);

                            if (inventoryItem.Asset != null)
                            {
                                Log.Trace(LogTag.NetworkGame, "OnInventoryResult: Adding inventory item {0}", inventoryItem.Asset);
                            }
                            else
                            {
                                Log.Trace(LogTag.NetworkGame, "OnInventoryResult: Failed to find asset for steam item id {0}", inventoryItem.TypeId);
                            }

                            _items.Add(inventoryItem);

                            if (!isGetAllItems)
                            {
                                // Only new instances from incremental results become rewards for
                                // PopRewardItem and PopRewardItems.
                                _newRewardItems.Add(inventoryItem);
                                Inventory.Message.InventoryAdded.Send(inventoryItem, LogTag.Network);
                            }
                        }
                    }
                }

                // Sent after every result whose items were read successfully, including the full
                // listing.
                Inventory.Message.InventoryChanged.Send(LogTag.Network);
            }
            else
            {
                Log.Trace(LogTag.Network, "OnInventoryResult: Failed to Get items");
            }

            // Releases the Steam result handle after its items are read, on both the success path
            // and the read-failure path.
            SteamInventory.DestroyResult(callback.m_handle);
        }

        protected override InventoryAsset FindAssetByTypeId(int id)
        {
            return _availableItems.Find(x => x.Steam.Id == id);
        }

        protected override InventoryAsset FindAsset(string name)
        {
            return _availableItems.Find(x => x.AssetIdString == name);
        }

        public override bool RefreshItems() {
            _items.Clear();
            // On success the request handle is stored so OnInventoryResult can recognise the reply
            // as the full listing. The list is emptied up front and refilled when that reply
            // arrives.
            if (!SteamInventory.GetAllItems(ref _getAllItemsResult)) {
                return false;
            }

            return true;
        }

        public override bool AddItem(InventoryAsset asset, int amount)
        {
            return false;
        }

        public override bool RemoveItemByAsset(InventoryAsset asset)
        {
            return false;
        }

        public override bool RemoveItem(InventoryItem item)
        {
            return false;
        }

        public override void PollRewardTime()
        {
            // Tells Steam the player is still playing, which playtime-based item drops depend on.
            SteamInventory.SendItemDropHeartbeat();
        }

        public override bool CheckRewardTime(InventoryAsset asset)
        {
            if (asset != null)
            {
                SteamItemDef_t itemDef = new SteamItemDef_t(asset.Steam.Id);
                SteamInventoryResult_t result;
                // True only means the drop request was issued. Any granted item arrives later
                // through OnInventoryResult as an incremental result and is queued as a reward.
                return SteamInventory.TriggerItemDrop(out result, itemDef);
            }

            return false;
        }
    }
}
