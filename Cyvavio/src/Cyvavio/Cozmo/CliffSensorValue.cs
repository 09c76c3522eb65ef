/*
 * Wraps one unsigned 16-bit reading and serializes it as two bytes. Pack and Unpack are exact
 * inverses, and equality and hashing depend only on that value. Instances come from a value, from
 * the parameterless constructor with the reading left at 0, or directly from a stream or reader.
 */
using System;

namespace Cyvavio.Cozmo {

public class CliffSensorValue
{
  /// <summary>
  /// Range 0 to 65535, always packed as two bytes.
  /// </summary>
  private UInt16 _val;

  public CliffSensorValue()
  {
  }

  public CliffSensorValue(UInt16 val)
  {
    this.val = val;
  }

  public CliffSensorValue(System.IO.Stream stream)
  {
    Unpack(stream);
  }

  public CliffSensorValue(System.IO.BinaryReader reader)
  {
    Unpack(reader);
  }

  public UInt16 val {
    get { return _val; }
    set { _val = value; }
  }

  public CliffSensorValue Initialize(UInt16 val)
  {
    // Goes through the property, which stores any value without checks, and returns this for
    // chaining.
    this.val = val;
    return this;
  }

  // Unpack a bitstream into this instance.
  public void Unpack(System.IO.Stream stream)
  {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader)
  {
    // BinaryReader takes the two bytes little-endian, the same order BinaryWriter uses in Pack, so
    // the value round-trips on any host.
    _val = reader.ReadUInt16();
  }

  // Pack this instance into a bitstream.
  public void Pack(System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer)
  {
    writer.Write(_val);
  }

  // Serialized size in bytes.
  public Int32 Size { get { return 2; } }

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
      // Each pair is compared through a1's element, so for reference types a1 must hold no null
      // elements; nulls in a2 only make the comparison false.
      if (!(a1[i].Equals(a2[i]))) {
        return false;
      }
    }
    return true;
  }

  public static bool operator==(CliffSensorValue a, CliffSensorValue b)
  {
    if (System.Object.ReferenceEquals(a, null))
      return System.Object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!=(CliffSensorValue a, CliffSensorValue b)
  {
    return !(a == b);
  }

  public sealed override bool Equals(object obj)
  {
    // The as-cast turns null, or an object of another type, into null, which the typed Equals
    // reports as unequal.
    return this.Equals(obj as CliffSensorValue);
  }

  public bool Equals(CliffSensorValue p)
  {
    if (System.Object.ReferenceEquals(p, null))
      return false;
    return (_val.Equals(p._val));
  }

  public sealed override int GetHashCode()
  {
    int hash = 17;
    // A UInt16 hashes to its own value, so a reading of 1000 hashes to 17 * 23 + 1000 = 1391.
    hash = hash * 23 + _val.GetHashCode();
    return hash;
  }

}

} // Cyvavio.Cozmo
