// Part of the NGUI stand-in: the UI components that have woken, so the host can walk their hierarchies to find objects by name.
using System.Collections.Generic;
using UnityEngine;

namespace NGUIHost
{
    internal static class Live
    {
        static readonly List<Component> items = new List<Component>();

        internal static void Add(Component c)
        {
            if (items.Count > 256) items.RemoveAll(x => x == null);
            items.Add(c);
        }

        /// <summary>Roots of the hierarchies holding live UI components or cameras.</summary>
        internal static List<Transform> Roots()
        {
            List<Transform> roots = new List<Transform>();
            items.RemoveAll(x => x == null);
            foreach (Component c in items)
            {
                Transform r = c.transform.root;
                if (!roots.Contains(r)) roots.Add(r);
            }
            foreach (Camera cam in Camera.allCameras)
            {
                Transform r = cam.transform.root;
                if (!roots.Contains(r)) roots.Add(r);
            }
            return roots;
        }
    }
}
