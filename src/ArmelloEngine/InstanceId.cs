/*
 * Wraps an integer identifier in a serializable value type whose ordering, equality, hash and text
 * form all come from that single integer.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace RaldeRa.ArmelloEngine {
	[Serializable]
	public struct InstanceId : IComparable<InstanceId> {

		public int CompareTo(InstanceId other) {
			// Orders by the difference of the two ids, giving a negative, zero or positive result
			// as this id is below, equal to or above the other.
			return this._id - other._id;
		}
		public override int GetHashCode() {
			return _id;
		}
		
		public override bool Equals(object other) {
			if (other is InstanceId) {
				return ((InstanceId)other)._id == this._id;
			}
			// A boxed int with the same value also counts as equal, which matches the int
			// comparison operators below.
			if (other is int) {
				return ((int)other == this._id);
			}
			return false;
		}

		public override string ToString() {
			return _id.ToString();
		}

		public static explicit operator InstanceId (int id) {
			return new InstanceId(id);
		}

		public static explicit operator int (InstanceId id) {
			return id._id;
		}

		public static bool operator ==(InstanceId id0, InstanceId id1) {
			return id0._id == id1._id;
		}

		public static bool operator !=(InstanceId id0, InstanceId id1) {
			return !(id0._id == id1._id);
		}

		public static bool operator ==(InstanceId id0, int id1) {
			return (id0._id == id1);
		}
		
		public static bool operator !=(InstanceId id0, int id1) {
			return !(id0._id == id1);
		}

		private InstanceId(int id) {
			_id = id;
		}

		/// <summary>
		/// Default construction leaves _id at zero, so any uninitialised InstanceId equals Invalid.
		/// </summary>
		public static readonly InstanceId Invalid = new InstanceId();

		private int _id;
	}

}
