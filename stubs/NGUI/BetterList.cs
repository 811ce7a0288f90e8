// Stand-in for NGUI's BetterList<T>: a growable array whose buffer and size are exposed.
using System;
using System.Collections;
using System.Collections.Generic;

public class BetterList<T> : IEnumerable<T>
{
    public T[] buffer;
    public int size;

    public T this[int i]
    {
        get { return buffer[i]; }
        set { buffer[i] = value; }
    }

    void Grow(int min)
    {
        int cap = buffer == null ? 32 : Math.Max(buffer.Length * 2, 32);
        while (cap < min) cap *= 2;
        T[] next = new T[cap];
        if (buffer != null && size > 0) Array.Copy(buffer, next, size);
        buffer = next;
    }

    public void Add(T item)
    {
        if (buffer == null || size == buffer.Length) Grow(size + 1);
        buffer[size++] = item;
    }

    public void Insert(int index, T item)
    {
        if (buffer == null || size == buffer.Length) Grow(size + 1);
        // An index outside 0..size throws here, while NGUI's BetterList appends the item instead.
        if (index < 0 || index > size) throw new ArgumentOutOfRangeException("index");
        Array.Copy(buffer, index, buffer, index + 1, size - index);
        buffer[index] = item;
        ++size;
    }

    public void Clear() { size = 0; }

    public bool Contains(T item)
    {
        if (buffer == null) return false;
        EqualityComparer<T> eq = EqualityComparer<T>.Default;
        for (int i = 0; i < size; ++i) if (eq.Equals(buffer[i], item)) return true;
        return false;
    }

    /// <summary>Search of the sorted list; a negative answer is the bitwise complement of the insert index.</summary>
    public int BinarySearch(T item, IComparer<T> comparer)
    {
        if (buffer == null) return ~0;
        return Array.BinarySearch(buffer, 0, size, item, comparer);
    }

    public T[] ToArray()
    {
        T[] result = new T[size];
        if (size > 0) Array.Copy(buffer, result, size);
        return result;
    }

    public IEnumerator<T> GetEnumerator()
    {
        for (int i = 0; i < size; ++i) yield return buffer[i];
    }

    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
}
