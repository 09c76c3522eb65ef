/*
 * Holds a trick unlock id and a comparison kind, both enums, and serialises them as two 32-bit
 * integers in field order. The constructors and Initialize set the pair directly, while the Stream
 * and BinaryReader paths decode it through Unpack. Pack writes exactly what Unpack reads, which
 * gives the fixed Size of 8 bytes. Equality and hashing cover both fields.
 */
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo
{
  public class NotificationTrickBased
  {
    private UnlockId _trickUnlockId;

    private TrickBasedParam _comparisonType;

    public NotificationTrickBased()
    {
    }

    public NotificationTrickBased(UnlockId trickUnlockId, TrickBasedParam comparisonType)
    {
      this.trickUnlockId = trickUnlockId;
      this.comparisonType = comparisonType;
    }

    public NotificationTrickBased(Stream stream)
    {
      Unpack(stream);
    }

    public NotificationTrickBased(BinaryReader reader)
    {
      Unpack(reader);
    }

    public UnlockId trickUnlockId
    {
      get { return _trickUnlockId; }
      set { _trickUnlockId = value; }
    }

    public TrickBasedParam comparisonType
    {
      get { return _comparisonType; }
      set { _comparisonType = value; }
    }

    public NotificationTrickBased Initialize(UnlockId trickUnlockId, TrickBasedParam comparisonType)
    {
      this.trickUnlockId = trickUnlockId;
      this.comparisonType = comparisonType;
      return this;
    }

    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // The unlock id must come first and the comparison type second. The casts accept any int, so
      // values that match no named member of the enums pass through unchanged.
      _trickUnlockId = (UnlockId)reader.ReadInt32();
      _comparisonType = (TrickBasedParam)reader.ReadInt32();
    }

    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      // Each enum is written as its int value, 4 bytes in BinaryWriter's little-endian layout, in
      // the same order that Unpack reads them.
      writer.Write((int)_trickUnlockId);
      writer.Write((int)_comparisonType);
    }

    public int Size
    {
      // Two 4-byte integers give 4 + 4 = 8.
      get { return 8; }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (object.ReferenceEquals(a1, a2))
        return true;
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
        return false;
      if (a1.Count != a2.Count)
        return false;
      for (int i = 0; i < a1.Count; i++)
      {
        // Lists of different lengths were already rejected, so the loop returns false at the first
        // position whose elements differ under Equals.
        if (!a1[i].Equals(a2[i]))
          return false;
      }
      return true;
    }

    public static bool operator ==(NotificationTrickBased a, NotificationTrickBased b)
    {
      if ((object)a == null)
        return (object)b == null;

      return a.Equals(b);
    }

    public static bool operator !=(NotificationTrickBased a, NotificationTrickBased b)
    {
      return !(a == b);
    }

    public override bool Equals(object obj)
    {
      return this.Equals(obj as NotificationTrickBased);
    }

    public bool Equals(NotificationTrickBased p)
    {
      if ((object)p == null)
        return false;

      // Both fields must match. Operator == routes here after its own null checks, and a null
      // argument returns false.
      return (_trickUnlockId.Equals(p._trickUnlockId)) && (_comparisonType.Equals(p._comparisonType));
    }

    public override int GetHashCode()
    {
      int hash = 17;
      // Each field is folded into the 17/23 hash in the same order that Equals checks them, so
      // equal instances get equal hashes.
      hash = hash * 23 + _trickUnlockId.GetHashCode();
      hash = hash * 23 + _comparisonType.GetHashCode();
      return hash;
    }
  } // class NotificationTrickBased
} // namespace Cyvavio.Cozmo
