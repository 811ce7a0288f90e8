using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.Serialization
{
	/// <summary>
	/// A list field whose inspector can be hidden by a HideableList attribute. The engine's
	/// serializer stores only fields, so the items live in the serialized field _list (in data:
	/// { "_list": [ ... ] }); the closed subclasses (HideableList_*) exist for that serializer.
	/// </summary>
	[Serializable]
	public class HideableList<T> : IList<T>
	{
		[SerializeField]
		private List<T> _list = new List<T>();

		public HideableList()
		{
		}

		/// <summary>
		/// Copies the items; a null list gives an empty one, as a field never filled by the data.
		/// </summary>
		public HideableList(HideableList<T> other)
		{
			if (other != null && other._list != null)
			{
				_list = new List<T>(other._list);
			}
		}

		public int Count { get { return _list.Count; } }

		public bool IsReadOnly { get { return false; } }

		public T this[int index]
		{
			get { return _list[index]; }
			set { _list[index] = value; }
		}

		public void Add(T item) { _list.Add(item); }

		public void Clear() { _list.Clear(); }

		public bool Contains(T item) { return _list.Contains(item); }

		public void CopyTo(T[] array, int arrayIndex) { _list.CopyTo(array, arrayIndex); }

		public int IndexOf(T item) { return _list.IndexOf(item); }

		public void Insert(int index, T item) { _list.Insert(index, item); }

		public bool Remove(T item) { return _list.Remove(item); }

		public void RemoveAt(int index) { _list.RemoveAt(index); }

		public List<T>.Enumerator GetEnumerator() { return _list.GetEnumerator(); }

		IEnumerator<T> IEnumerable<T>.GetEnumerator() { return _list.GetEnumerator(); }

		IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
	}
}
