/*
 * Defines the inventory item record and the base inventory that platform subclasses fill in. The
 * base keeps the owned items and a queue of newly rewarded items. Its virtual add, remove, refresh
 * and lookup methods all return false or null, so InventoryDefault owns nothing and every string
 * overload, which resolves through FindAsset, fails as well. Subclasses populate _items and
 * _newRewardItems and override FindAsset and FindAssetByTypeId.
 */
using System.Collections.Generic;

using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class InventoryItem
    {
        public InventoryAsset Asset;
        /// <summary>
        /// Platform item definition id; InventorySteam resolves Asset from it.
        /// </summary>
        public int TypeId;
        public int Amount;
        /// <summary>
        /// Per-instance id from the platform, matched by FindItemByInstanceId.
        /// </summary>
        public ulong InstanceId;
    }

    public abstract class Inventory : MonoBehaviour
    {
        /// <summary>
        /// Message types broadcast when the inventory changes; InventoryAdded and InventoryRemoved
        /// carry the affected item.
        /// </summary>
        public class Message {
            public class InventoryChanged : IMessage<InventoryChanged> {}
            public class InventoryAdded : IMessage<InventoryAdded, InventoryItem> {}
            public class InventoryRemoved : IMessage<InventoryRemoved, InventoryItem> {}
        }

        protected List<InventoryItem> _items = new List<InventoryItem>();
        /// <summary>
        /// Items gained since the last pop, drained by PopRewardItems or PopRewardItem.
        /// </summary>
        protected List<InventoryItem> _newRewardItems = new List<InventoryItem>();

        /// <summary>
        /// Returns the backing list itself rather than a copy.
        /// </summary>
        public IEnumerable<InventoryItem> Items { get { return _items; } }

        public virtual IEnumerable<InventoryAsset> AvailableItems { get {
            yield break;
        } }

        protected virtual void Awake() { }

        protected virtual void OnDestroy() { }


        public virtual bool RefreshItems()
        {
            return false;
        }

        public bool HasItem(InventoryAsset asset)
        {
            return FindItemByAsset(asset) != null;
        }

        public bool HasItem(string assetId)
        {
            return FindItemByAsset(assetId) != null;
        }

        public List<InventoryItem> PopRewardItems()
        {
            // Swaps in a fresh list, so the caller owns the returned list and later rewards go to
            // the new one.
            List<InventoryItem> newRewardItems = _newRewardItems;
            _newRewardItems = new List<InventoryItem>();
            return newRewardItems;
        }

        public InventoryItem PopRewardItem()
        {
            InventoryItem val = null;

            // Takes from the front, so rewards come out in the order they were added; returns null
            // when none are queued.
            if (_newRewardItems.Count > 0)
            {
                val = _newRewardItems[0];
                _newRewardItems.RemoveAt(0);
            }

            return val;
        }

        public void PollRewardTimeFor(string ifItemIsEnabled)
        {
            // The name only gates the call: PollRewardTime runs only when FindAsset knows the
            // asset, and the asset itself is not passed on.
            InventoryAsset asset = FindAsset(ifItemIsEnabled);

            if (asset != null)
            {
                PollRewardTime();
            }
        }

        public virtual void PollRewardTime() { }

        public virtual bool CheckRewardTime(InventoryAsset asset)
        {
            return false;
        }

        public bool CheckRewardTime(string name)
        {
            InventoryAsset asset = FindAsset(name);

            if (asset != null)
            {
                return CheckRewardTime(asset);
            }

            return false;
        }

        public virtual bool AddItem(InventoryAsset asset, int amount)
        {
            return false;
        }

        public bool AddItem(string assetId, int amount)
        {
            InventoryAsset asset = FindAsset(assetId);

            if (asset != null)
            {
                return AddItem(asset, amount);
            }

            return false;
        }

        public virtual bool RemoveItem(InventoryItem item)
        {
            return false;
        }

        public virtual bool RemoveItemByAsset(InventoryAsset asset)
        {
            return false;
        }

        public bool RemoveItemByAsset(string assetId)
        {
            InventoryAsset asset = FindAsset(assetId);

            if (asset != null)
            {
                return RemoveItemByAsset(asset);
            }

            return false;
        }

        public InventoryItem FindItemByInstanceId(ulong instanceId)
        {
            return _items.Find(x => (x.InstanceId == instanceId));
        }

        /// <summary>
        /// Matches on asset equality and returns the first hit, or null when there is none.
        /// </summary>
        public InventoryItem FindItemByAsset(InventoryAsset asset)
        {
            return _items.Find(x => (x.Asset == asset));
        }

        public InventoryItem FindItemByTypeId(int id)
        {
            return _items.Find(x => (x.TypeId == id));
        }

        public InventoryItem FindItemByAsset(string assetId)
        {
            InventoryAsset asset = FindAsset(assetId);

            if (asset != null)
            {
                return FindItemByAsset(asset);
            }

            return null;
        }

        /// <summary>
        /// The base lookup knows no assets, so every string overload returns false or null unless a
        /// subclass overrides this.
        /// </summary>
        protected virtual InventoryAsset FindAsset(string assetId)
        {
            return null;
        }

        protected virtual InventoryAsset FindAssetByTypeId(int id)
        {
            return null;
        }
    }

    public class InventoryDefault : Inventory
    { }
}
