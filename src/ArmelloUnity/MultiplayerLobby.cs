/*
 * Only holds two public label arrays, one for slots and one for status.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class MultiplayerLobby : MonoBehaviour
	{
		public UILabel[] Slots;
		public UILabel[] Status;
	}
}
