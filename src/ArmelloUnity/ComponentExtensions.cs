/*
 * Returns the first matching child component, or default(T) when none exists, and adds components
 * through a component's GameObject.
 */
using UnityEngine;



namespace RaldeRa.ArmelloUnity
{
	public static class ComponentExtensions
	{
		public static T GetComponentInChildren<T>(this Component component, bool includeInactive)
		{
			// An empty result array yields default(T), which is null for component types.
			var components = component.GetComponentsInChildren<T>(includeInactive);
			return components.Length > 0 ? components[0] : default(T);
		}

		public static T GetComponentInChildren<T>(this GameObject gameObject, bool includeInactive)
		{
			var components = gameObject.GetComponentsInChildren<T>(includeInactive);
			return components.Length > 0 ? components[0] : default(T);
		}

		/// <summary>
		/// Adds the component to the component's own GameObject.
		/// </summary>
		public static T AddComponent<T>(this Component component) where T : Component
		{
			return component.gameObject.AddComponent<T>();
		}
	}
}
