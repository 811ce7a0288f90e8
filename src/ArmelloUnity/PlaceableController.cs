/*
 * Base MonoBehaviour for components that each expose an engine Placeable through an abstract
 * read-only property.
 */
namespace RaldeRa.ArmelloUnity {
	using RaldeRa.ArmelloEngine;
	using RaldeRa.UnityCommon;
	using Serialization;
	using UnityEngine;

	public abstract class PlaceableController : MonoBehaviour
	{
		#region Properties

		public abstract Placeable Placeable {
			get;
		}

		#endregion
	}
}
