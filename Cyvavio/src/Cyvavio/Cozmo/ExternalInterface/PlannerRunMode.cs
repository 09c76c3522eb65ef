/*
 * Carries a single boolean flag as a one-byte message: Pack hands it to BinaryWriter, Unpack reads
 * it back with ReadBoolean, and Size reports that one byte. Constructors and Initialize set the
 * flag through its property, while Unpack assigns the backing field; equality compares only the
 * flag and the hash folds it into a seed of 17.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class PlannerRunMode
  {
    private bool _isSync;

    public PlannerRunMode()
    {
    }

    public PlannerRunMode(bool isSync)
    {
      this.isSync = isSync;
    }

    public PlannerRunMode(Stream stream)
    {
      Unpack(stream);
    }

    public PlannerRunMode(BinaryReader reader)
    {
      Unpack(reader);
    }

    public bool isSync
    {
      get { return _isSync; }
      set { _isSync = value; }
    }

    public PlannerRunMode Initialize(bool isSync)
    {
      this.isSync = isSync;
      return this;
    }
    
    public void Unpack(Stream stream)
    {
      var reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // ReadBoolean takes one byte and treats any nonzero value as true, so only Pack's 1 or 0
      // round-trips byte for byte.
      _isSync = reader.ReadBoolean();
    }

    public void Pack(Stream stream)
    {
      var writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      writer.Write(_isSync);
    }

    public int Size
    {
      get
      {
        var result = 0;
        result += 1;
        return result;
      }
    }

    /// <summary>
    /// Same element-wise list comparison as the other message classes: the same reference or both
    /// null is equal, and one null or a count mismatch is not.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))
      {
        return true;
      }
      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      {
        return false;
      }
      if (a1.Count != a2.Count)
      {
        return false;
      }
      for (var i = 0; i < a1.Count; i++)
      {
        if (!a1[i].Equals(a2[i]))
        {
          return false;
        }
      }
      return true;
    }

    public static bool operator ==(PlannerRunMode a, PlannerRunMode b)
    {
        if (ReferenceEquals(a, null))
        {
            return ReferenceEquals(b, null);
        }

        return a.Equals(b);
    }

    public static bool operator !=(PlannerRunMode a, PlannerRunMode b)
    {
        return !(a == b);
    }

    public override bool Equals(object obj)
    {
        return Equals(obj as PlannerRunMode);
    }

    public bool Equals(PlannerRunMode p)
    {
        if (ReferenceEquals(p, null))
        {
            return false;
        }

        if (!_isSync.Equals(p._isSync)) return false;
      return true;
    }

    public override int GetHashCode()
    {
        var result = 17;
      unchecked
      {
          // unchecked wraps on overflow; with a bool hashing to 1 or 0 the result is 392 or 391.
          result = result*23 + _isSync.GetHashCode();
      }
      return result;
    }
  }
}
