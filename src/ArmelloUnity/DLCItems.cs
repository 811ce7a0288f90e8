using System.Collections.Generic;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// A serializable wrapper class (can't directly serialize a List{T}).
	/// </summary>
	[System.Serializable]
	public class DLCItems
	{
		/// <summary>
		/// Starts as an empty list so a player with no DLC still serializes a valid value.
		/// </summary>
		public List<DLCItem> Items = new List<DLCItem>();
	}
}
