/*
 * Parents hero items under this transform, scales each one by InitialScale, and lays them out in a
 * horizontal row centred on zero, re-spacing every item on each add.
 */
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class HeroSelectPlayerList : MonoBehaviour
    {
        public float ItemSpacing;
        public float InitialScale = 1f;
        public float FirstItem = -350f;

        public List<Transform> HeroList { get { return _items; } }

        private readonly List<Transform> _items = new List<Transform>();

        public void AddItem(Transform item)
        {
            item.parent = transform;
            item.localScale = Vector3.one * InitialScale;
            _items.Add(item);

            RepositionItems();
        }

        private void RepositionItems()
        {
            for (var i = 0; i < _items.Count; i++)
            {
                // The offset centres the row. With three items and spacing 100, the factors are
                // -1, 0 and 1, so the positions are -100, 0 and 100.
                _items[i].localPosition = Vector3.right * (ItemSpacing * (i - _items.Count * 0.5f + 0.5f));
            }
        }

        public void DestroyAll()
        {
            foreach (var item in _items)
            {
                Destroy(item.gameObject);
            }

            _items.Clear();
        }
    }
}
