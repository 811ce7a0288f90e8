/*
 * Identifies a game database asset by a single serialized int taken from the hash of its id
 * string, which makes equality, hashing and ordering cheap. A null or empty string gives 0, the
 * same as the default value and Invalid. Explicit casts convert to and from the raw int, and
 * Equals and the operators also compare directly against plain ints.
 */
using UnityEngine;
using System.Collections.Generic;

namespace RaldeRa.Serialization
{
	[System.Serializable]
	public struct GameDatabaseAssetId : System.IComparable<GameDatabaseAssetId>
	{
		public static readonly GameDatabaseAssetId Invalid = new GameDatabaseAssetId();
		
		[SerializeField]
		private int _id;
		
		public GameDatabaseAssetId(string assetIdString)
		{
			if (!string.IsNullOrEmpty(assetIdString)) {
				// The id is the string's hash code, so two different strings with the same hash
				// get the same id.
				_id = assetIdString.GetHashCode();
			} else {
				_id = 0;
			}
		}

		private GameDatabaseAssetId(int id)
		{
			_id = id;
		}

		public int CompareTo(GameDatabaseAssetId other)
		{
			Comparer<int> comparer = Comparer<int>.Default; 
			return comparer.Compare(_id, other._id);
		}

		public override int GetHashCode()
		{
			return _id;
		}
		
		public override bool Equals(object other)
		{
			if (other is GameDatabaseAssetId) {
				return ((GameDatabaseAssetId)other)._id == _id;
			}
			else if (other is int) {
				return ((int)other) == _id;
			}
			return false;
		}

		public override string ToString()
		{
			// Always prints 8 hex digits, for example 255 as 0x000000FF and -1 as 0xFFFFFFFF.
			return string.Format("0x{0}", _id.ToString("X8"));
		}
	
		public static explicit operator GameDatabaseAssetId(int id)
		{
			return new GameDatabaseAssetId(id);
		}
		
		public static explicit operator int(GameDatabaseAssetId id)
		{
			return id._id;
		}
		
		public static bool operator ==(GameDatabaseAssetId id0, GameDatabaseAssetId id1)
		{
			return id0._id == id1._id;
		}
			
		public static bool operator !=(GameDatabaseAssetId id0, GameDatabaseAssetId id1)
		{
			return id0._id != id1._id;
		}
		
		public static bool operator ==(GameDatabaseAssetId id0, int id1)
		{
			return id0._id == id1;
		}
			
		public static bool operator !=(GameDatabaseAssetId id0, int id1)
		{
			return id0._id != id1;
		}
	}
}
