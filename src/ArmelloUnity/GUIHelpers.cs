/*
 * Immediate-mode GUI helpers that size labels with the skin's Label style and then draw them, so
 * they must be called from within an OnGUI pass.
 */
using UnityEngine;
using System.Collections.Generic;

namespace RaldeRa.ArmelloUnity
{
	public static class GUIHelpers
	{
		public static void DrawLabel(string label)
		{
			DrawLabel(label, Vector2.zero);
		}

		public static void DrawLabel(string label, Vector2 offset)
		{
			GUIStyle labelStyle = GUI.skin.GetStyle("Label");
			Vector2 size = labelStyle.CalcSize(new GUIContent(label));
			// Margins are added so the rect fits the text plus its margins; e.g. 60x18 text with
			// 4+4 horizontal and 2+2 vertical margins gives a 68x22 rect.
			size += new Vector2(labelStyle.margin.horizontal, labelStyle.margin.vertical);

			GUI.Label(new Rect(offset.x, offset.y, size.x, size.y), label);
		}

		public static void ListStrings(int startXOffset, int startYOffset, List<string> strings)
		{
			// The group area is 400 wide and 20 pixels per string, and anything drawn outside it
			// is clipped by the group.
			int height = 20 * strings.Count;
			GUI.BeginGroup(new Rect(startXOffset, startYOffset, 400, height));

			int offset = 0;
			var style = GUI.skin.GetStyle("Label");
			foreach (string str in strings)
			{
				Vector2 size = style.CalcSize(new GUIContent(str));
				// Only the horizontal margin is added, so rows stack by text height alone.
				size += new Vector2(style.margin.horizontal, 0);

				GUI.Label(new Rect(0, offset, size.x, size.y), str);
				offset += (int)size.y;
			}

			GUI.EndGroup();
		}
	}
}
