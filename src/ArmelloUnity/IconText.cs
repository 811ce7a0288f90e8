/*
 * Writes one string to several TextMesh components, and the getter reads the first. Awake collects
 * child TextMeshes when none were assigned.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class IconText : MonoBehaviour
	{
		public TextMesh[] TextMeshes;

		public string Text
		{
			get
			{
				return TextMeshes[0].text;
			}
			set
			{
				foreach(var textMesh in TextMeshes)
				{
					textMesh.text = value;
				}
			}
		}

		protected void Awake()
		{
			if (TextMeshes.Length == 0)
			{
				TextMeshes = GetComponentsInChildren<TextMesh>();
			}
		}
	}
}
