namespace RaldeRa.UnityCommon
{
	using UnityEngine;

	/// <summary>
	/// Lookups of scene objects and components by type.
	/// </summary>
	public static class Find
	{
		/// <summary>
		/// The live object of this type in the loaded scenes, or null (logged) when there is none.
		/// </summary>
		public static T SceneObject<T>() where T : Object
		{
			T sceneObject = Object.FindObjectOfType<T>();
			if (sceneObject == null)
			{
				Log.Warn("Find.SceneObject: no {0} in the scene", typeof(T).Name);
			}
			return sceneObject;
		}

		/// <summary>
		/// The first component of the object that is a T (T may be an interface).
		/// </summary>
		public static T Component<T>(GameObject gameObject) where T : class
		{
			return gameObject.GetComponent<T>();
		}

		public static T[] Components<T>(GameObject gameObject) where T : class
		{
			return gameObject.GetComponents<T>();
		}
	}
}
