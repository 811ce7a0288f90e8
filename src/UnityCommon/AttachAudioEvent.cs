/*
 * Component that only stores an FMOD audio event on its GameObject.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon 
{
	public class AttachAudioEvent : MonoBehaviour 
	{
		public FMODAudioEvent audioEvent;
	}
}
