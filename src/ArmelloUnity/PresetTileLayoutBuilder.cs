/*
 * Declares an empty component that Unity also runs in edit mode.
 */
namespace RaldeRa.ArmelloUnity {
	using UnityEngine;

	[ExecuteInEditMode]
	public class PresetTileLayoutBuilder : MonoBehaviour
	{
	}
}
