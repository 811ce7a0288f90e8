using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
  /// <summary>
  /// Wraps an integer id; the default value, id 0, is Invalid.
  /// </summary>
  [Serializable]
  public struct TurnTakerId : IComparable<TurnTakerId>
  {
    private int _id;

    /// <summary>
    /// Initializes a new instance of the <see cref="TurnTakerId"/> struct.
    /// </summary>
    /// <param name="id">Identifier.</param>
    private TurnTakerId(int id)
    {
      _id = id;
    }

    /// <summary>
    /// The invalid turn taker ID.
    /// </summary>
    public static readonly TurnTakerId Invalid = default(TurnTakerId);

    #region IComparable<TurnTakerId> implementation

    public int CompareTo(TurnTakerId other)
    {
      Comparer<int> comparer = Comparer<int>.Default;
      return comparer.Compare(_id, other._id);
    }

    #endregion

    #region Equality Methods & Operators

    public override int GetHashCode()
    {
      // Hashes to the raw id so equal ids share a hash.
      return _id;
    }

    public override bool Equals(object other)
    {
      if (other is TurnTakerId)
      {
        return ((TurnTakerId)other)._id == _id;
      }
      else if (other is int)
      {
        return ((int)other) == _id;
      }

      return false;
    }

    public override string ToString()
    {
      return _id.ToString();
    }

    /// <summary>
    /// Explicit cast from int to a TurnTakerId.
    /// </summary>
    /// <param name="id">Identifier.</param>
    public static explicit operator TurnTakerId(int id)
    {
      return new TurnTakerId(id);
    }

    /// <summary>
    /// Explicit cast from TurnTakerId to an int.
    /// </summary>
    /// <param name="id">Identifier.</param>
    public static explicit operator int(TurnTakerId id)
    {
      return id._id;
    }

    public static bool operator ==(TurnTakerId id0, TurnTakerId id1)
    {
      return id0._id == id1._id;
    }

    public static bool operator !=(TurnTakerId id0, TurnTakerId id1)
    {
      return id0._id != id1._id;
    }

    public static bool operator ==(TurnTakerId id0, int id1)
    {
      return id0._id == id1;
    }

    public static bool operator !=(TurnTakerId id0, int id1)
    {
      return id0._id != id1;
    }
    #endregion
  }
}
