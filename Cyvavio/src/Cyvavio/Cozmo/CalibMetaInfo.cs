/*
 * Holds one byte-sized mask and moves it to and from a binary stream as exactly one byte, with
 * value equality over that byte. An instance can be built empty, from a value, or straight from a
 * stream or reader. Pack and Unpack mirror each other, so bytes written by Pack read back through
 * Unpack into an equal instance.
 */
using System;

namespace Cyvavio.Cozmo {

public class CalibMetaInfo
{
  /// <summary>
  /// The only state. It is read and written raw, with no check on which bits are set.
  /// </summary>
  private Byte _dotsFoundMask;

  public CalibMetaInfo()
  {
  }

  public CalibMetaInfo(Byte dotsFoundMask)
  {
    this.dotsFoundMask = dotsFoundMask;
  }

  public CalibMetaInfo(System.IO.Stream stream)
  {
    Unpack(stream);
  }

  public CalibMetaInfo(System.IO.BinaryReader reader)
  {
    Unpack(reader);
  }

  public Byte dotsFoundMask {
    get { return _dotsFoundMask; }
    set { _dotsFoundMask = value; }
  }

  public CalibMetaInfo Initialize(Byte dotsFoundMask)
  {
    this.dotsFoundMask = dotsFoundMask;
    // Returns the same instance, so a call can be chained onto the parameterless constructor.
    return this;
  }

  // Unpack a bitstream into this instance.
  public void Unpack(System.IO.Stream stream)
  {
    // The reader is never disposed here, so the caller's stream stays open for further reads.
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader)
  {
    // Consumes one byte. On an exhausted stream BinaryReader throws EndOfStreamException, and the
    // old mask is left unchanged.
    _dotsFoundMask = reader.ReadByte();
  }

  // Pack this instance into a bitstream.
  public void Pack(System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer)
  {
    writer.Write(_dotsFoundMask);
  }

  // Serialized size in bytes.
  public Int32 Size { get { return 1; } }

  // Return true iff arrays a1 and a2 contain the same values.
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, 
                                    System.Collections.Generic.IList<T> a2) 
  {
    if (System.Object.ReferenceEquals(a1, a2))
      return true;
    if (System.Object.ReferenceEquals(a1, null) || System.Object.ReferenceEquals(a2, null))
      return false;
    if (a1.Count != a2.Count)
      return false;
    for (int i = 0; i < a1.Count; ++i)
    {
      if (!(a1[i].Equals(a2[i]))) {
        return false;
      }
    }
    return true;
  }

  public static bool operator==(CalibMetaInfo a, CalibMetaInfo b)
  {
    // Two null references compare equal. A null left side is handled here so that Equals is never
    // called on null.
    if (System.Object.ReferenceEquals(a, null))
      return System.Object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!=(CalibMetaInfo a, CalibMetaInfo b)
  {
    return !(a == b);
  }

  public sealed override bool Equals(object obj)
  {
    return this.Equals(obj as CalibMetaInfo);
  }

  public bool Equals(CalibMetaInfo p)
  {
    if (System.Object.ReferenceEquals(p, null))
      return false;
    return (_dotsFoundMask.Equals(p._dotsFoundMask));
  }

  public sealed override int GetHashCode()
  {
    int hash = 17;
    // A byte hashes to its own value, so a mask of 5 hashes to 17 * 23 + 5 = 396.
    hash = hash * 23 + _dotsFoundMask.GetHashCode();
    return hash;
  }

}

} // Cyvavio.Cozmo
