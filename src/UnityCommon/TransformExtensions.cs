using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public static class TransformExtensions
	{
		/// <summary>
		/// The first descendant (depth first, the transform itself included) with this name, or
		/// null.
		/// </summary>
		public static Transform Search(this Transform transform, string name)
		{
			if (transform.name == name)
			{
				return transform;
			}
			for (int i = 0; i < transform.childCount; ++i)
			{
				Transform found = transform.GetChild(i).Search(name);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		/// <summary>
		/// Every descendant whose name starts with the prefix, depth first.
		/// </summary>
		public static List<Transform> FindChildrenStartingWith(this Transform transform, string prefix)
		{
			var found = new List<Transform>();
			AddChildrenStartingWith(transform, prefix, found);
			return found;
		}

		private static void AddChildrenStartingWith(Transform transform, string prefix, List<Transform> found)
		{
			for (int i = 0; i < transform.childCount; ++i)
			{
				Transform child = transform.GetChild(i);
				if (child.name.StartsWith(prefix))
				{
					found.Add(child);
				}
				AddChildrenStartingWith(child, prefix, found);
			}
		}
	}
}
