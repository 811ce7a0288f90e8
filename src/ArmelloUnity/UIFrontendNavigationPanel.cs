/*
 * Declares an empty MonoBehaviour with no fields or behaviour.
 */
namespace RaldeRa.ArmelloUnity {
	using UnityEngine;

	internal class UIFrontendNavigationPanel : MonoBehaviour
	{

	}
}
