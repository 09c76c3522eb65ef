/*
 * Holds one flag saying whether minigames are unlocked, and converts it to and from a one-byte
 * binary form. An instance is built empty, from the flag, or by reading a stream or reader. Pack
 * writes the same byte that Unpack reads, so Size stays 1. Equality and hashing depend only on the
 * flag.
 */
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo
{
  public class NotificationMinigamesUnlocked
  {
    private bool _minigamesUnlocked;

    public NotificationMinigamesUnlocked()
    {
    }

    public NotificationMinigamesUnlocked(bool minigamesUnlocked)
    {
      this.minigamesUnlocked = minigamesUnlocked;
    }

    public NotificationMinigamesUnlocked(Stream stream)
    {
      Unpack(stream);
    }

    public NotificationMinigamesUnlocked(BinaryReader reader)
    {
      Unpack(reader);
    }

    public bool minigamesUnlocked
    {
      get { return _minigamesUnlocked; }
      set { _minigamesUnlocked = value; }
    }

    public NotificationMinigamesUnlocked Initialize(bool minigamesUnlocked)
    {
      this.minigamesUnlocked = minigamesUnlocked;
      return this;
    }

    public void Unpack(Stream stream)
    {
      // Wraps the stream in a new BinaryReader and hands off to the reader overload, so both input
      // paths decode the same way.
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // ReadBoolean consumes exactly one byte, and any nonzero byte reads as true; this is why
      // Size reports 1.
      _minigamesUnlocked = reader.ReadBoolean();
    }

    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      // Writes one byte, 1 for true and 0 for false, which Unpack reads back.
      writer.Write(_minigamesUnlocked);
    }

    public int Size
    {
      get { return 1; }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      // Two references to the same list count as equal, including when both are null, before any
      // null check runs. After that, lists of equal length are compared element by element in
      // order.
      if (object.ReferenceEquals(a1, a2))
        return true;
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
        return false;
      if (a1.Count != a2.Count)
        return false;
      for (int i = 0; i < a1.Count; i++)
      {
        if (!a1[i].Equals(a2[i]))
          return false;
      }
      return true;
    }

    public static bool operator ==(NotificationMinigamesUnlocked a, NotificationMinigamesUnlocked b)
    {
      // The cast to object stops this check from calling the operator again. Two nulls are equal,
      // and one null is unequal.
      if ((object)a == null)
        return (object)b == null;

      return a.Equals(b);
    }

    public static bool operator !=(NotificationMinigamesUnlocked a, NotificationMinigamesUnlocked b)
    {
      return !(a == b);
    }

    public override bool Equals(object obj)
    {
      return this.Equals(obj as NotificationMinigamesUnlocked);
    }

    public bool Equals(NotificationMinigamesUnlocked p)
    {
      if ((object)p == null)
        return false;

      return (_minigamesUnlocked.Equals(p._minigamesUnlocked));
    }

    public override int GetHashCode()
    {
      int hash = 17;
      // Boolean hashes to 1 or 0, so true gives 17*23+1 = 392 and false gives 391. This agrees
      // with Equals, which also looks only at this field.
      hash = hash * 23 + _minigamesUnlocked.GetHashCode();
      return hash;
    }
  } // class NotificationMinigamesUnlocked
} // namespace Cyvavio.Cozmo
