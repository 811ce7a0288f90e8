// Stand-in for Steamworks.NET: SteamInventory. The inventory holds no item unless a test set it owned; no drop is ever granted.
using System.Collections.Generic;
using System.Linq;

namespace Steamworks
{
    public static class SteamInventory
    {
        /// <summary>Starts a full-inventory query; its SteamInventoryResultReady_t comes at the next RunCallbacks.</summary>
        public static bool GetAllItems(ref SteamInventoryResult_t pResultHandle)
        {
            if (!SteamState.Initialized)
            {
                pResultHandle = SteamInventoryResult_t.Invalid;
                return false;
            }
            // Each definition becomes one entry whose instance id equals its definition id, cast
            // through uint, so -1 becomes 4294967295. Steam gives every item instance its own id,
            // and here m_unFlags is always 0.
            var items = SteamState.OwnedItems
                .Where(item => item.Value > 0)
                .Select(item => new SteamItemDetails_t
                {
                    m_itemId = new SteamItemInstanceID_t((ulong)(uint)item.Key),
                    m_iDefinition = new SteamItemDef_t(item.Key),
                    m_unQuantity = item.Value,
                })
                .ToArray();
            pResultHandle = NewResult(items);
            return true;
        }

        /// <summary>No drop is granted: the result, when there is one, holds no item.</summary>
        public static bool TriggerItemDrop(out SteamInventoryResult_t pResultHandle, SteamItemDef_t dropListDefinition)
        {
            if (!SteamState.Initialized)
            {
                pResultHandle = SteamInventoryResult_t.Invalid;
                return false;
            }
            pResultHandle = NewResult(new SteamItemDetails_t[0]);
            return true;
        }

        public static void SendItemDropHeartbeat()
        {
        }

        public static bool GetResultItems(SteamInventoryResult_t resultHandle, SteamItemDetails_t[] pOutItemsArray, ref uint punOutItemsArraySize)
        {
            SteamItemDetails_t[] items;
            if (!SteamState.InventoryResults.TryGetValue(resultHandle.m_SteamInventoryResult, out items))
            {
                punOutItemsArraySize = 0;
                return false;
            }
            if (pOutItemsArray == null)
            {
                punOutItemsArraySize = (uint)items.Length;
                return true;
            }
            uint count = (uint)System.Math.Min(System.Math.Min(items.Length, pOutItemsArray.Length), (int)punOutItemsArraySize);
            System.Array.Copy(items, pOutItemsArray, count);
            punOutItemsArraySize = count;
            return true;
        }

        public static void DestroyResult(SteamInventoryResult_t resultHandle)
        {
            SteamState.InventoryResults.Remove(resultHandle.m_SteamInventoryResult);
        }

        private static SteamInventoryResult_t NewResult(SteamItemDetails_t[] items)
        {
            var handle = new SteamInventoryResult_t(SteamState.NextInventoryResult++);
            SteamState.InventoryResults[handle.m_SteamInventoryResult] = items;
            CallbackQueue.Post(new SteamInventoryResultReady_t { m_handle = handle, m_result = EResult.k_EResultOK });
            return handle;
        }
    }
}
