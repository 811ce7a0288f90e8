/*
 * Passes the configured url to Application.OpenURL when the object receives OnClick.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class OpenURLButton : MonoBehaviour
	{
		public string url = "http://";

		void OnClick()
		{
			Application.OpenURL(url);
		}
	}
}
