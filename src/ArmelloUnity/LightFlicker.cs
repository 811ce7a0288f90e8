/*
 * Each frame, with a chance of about one in ten, toggles the Light on this object on or off.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
public class LightFlicker : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if(Random.value>0.9)
		{
		if(GetComponent<Light>().enabled == true)
		{
		GetComponent<Light>().enabled = false;
		}
		else
		{
			GetComponent<Light>().enabled = true;
		}
		}
	}
}
}
