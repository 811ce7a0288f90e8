using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Only there to absorb raycast touches behind a panel.
	/// </summary>
	public class UIDummyButton : MonoBehaviour
	{
		//left empty on purpose, this button doesn't do anything but sits behind the panel and takes up all ray casted touches
	}
}
