/*
 * Sends an OnHide message to a set target object when clicked, asserting on Awake that a target is
 * set.
 */
namespace RaldeRa.ArmelloUnity {
	using UnityEngine;

	public class UIHideButton : MonoBehaviour {
		public GameObject targetMenuObject;

		void Awake() {
			Log.Assert(targetMenuObject!= null, "Please set the target for the hide button");
		}

	    void OnClick() {
	        targetMenuObject.SendMessage("OnHide", SendMessageOptions.DontRequireReceiver);
	    }
	}
}
