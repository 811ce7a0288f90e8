using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Shows or hides a menu by the alpha of its panels (its widgets' when it has no panel), so
	/// the object stays active and its coroutines and states keep running; hidden widgets take no
	/// pointer input.
	/// </summary>
	public static class NGUIGameObjectExtensions
	{
		public static void ShowMenu(this GameObject gameObject)
		{
			SetMenuAlpha(gameObject, 1f);
		}

		public static void HideMenu(this GameObject gameObject)
		{
			SetMenuAlpha(gameObject, 0f);
		}

		private static bool HasPanelAbove(Transform transform, Transform root)
		{
			if (transform == root)
			{
				return false;
			}
			for (Transform node = transform.parent; node != null; node = node.parent)
			{
				if (node.GetComponent<UIPanel>() != null)
				{
					return true;
				}
				if (node == root)
				{
					break;
				}
			}
			return false;
		}

		private static void SetMenuAlpha(GameObject gameObject, float alpha)
		{
			UIPanel[] panels = gameObject.GetComponentsInChildren<UIPanel>(true);
			if (panels.Length > 0)
			{
				// Only the outermost panels: the panels inside them keep their own alpha.
				foreach (UIPanel panel in panels)
				{
					if (!HasPanelAbove(panel.transform, gameObject.transform))
					{
						panel.alpha = alpha;
					}
				}
				return;
			}

			foreach (UIWidget widget in gameObject.GetComponentsInChildren<UIWidget>(true))
			{
				widget.alpha = alpha;
			}
		}
	}
}
