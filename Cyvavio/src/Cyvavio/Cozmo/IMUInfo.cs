/*
 * Wraps one single-precision value, named as a rate in degrees per second, and serializes it as
 * four bytes. Pack and Unpack are inverses, and equality and hashing use that one float. Instances
 * come from a value, from the parameterless constructor with the value left at 0, or straight from
 * a stream or reader.
 */
using System;

namespace Cyvavio.Cozmo {

public class IMUInfo
{
  /// <summary>
  /// Stored as given; no range or sign is enforced.
  /// </summary>
  private Single _driftRate_degPerSec;

  public IMUInfo()
  {
  }

  public IMUInfo(Single driftRate_degPerSec)
  {
    this.driftRate_degPerSec = driftRate_degPerSec;
  }

  public IMUInfo(System.IO.Stream stream)
  {
    Unpack(stream);
  }

  public IMUInfo(System.IO.BinaryReader reader)
  {
    Unpack(reader);
  }

  public Single driftRate_degPerSec {
    get { return _driftRate_degPerSec; }
    set { _driftRate_degPerSec = value; }
  }

  public IMUInfo Initialize(Single driftRate_degPerSec)
  {
    // Returns this, so the value can be set in the same expression that creates the instance.
    this.driftRate_degPerSec = driftRate_degPerSec;
    return this;
  }

  // Unpack a bitstream into this instance.
  public void Unpack(System.IO.Stream stream)
  {
    // The reader is left undisposed, so the caller's stream is not closed here.
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader)
  {
    // ReadSingle takes four bytes as an IEEE 754 float, the layout that Write(Single) emits in
    // Pack, so NaN and infinities round-trip as well.
    _driftRate_degPerSec = reader.ReadSingle();
  }

  // Pack this instance into a bitstream.
  public void Pack(System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer)
  {
    writer.Write(_driftRate_degPerSec);
  }

  // Serialized size in bytes.
  public Int32 Size { get { return 4; } }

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

  public static bool operator==(IMUInfo a, IMUInfo b)
  {
    if (System.Object.ReferenceEquals(a, null))
      return System.Object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!=(IMUInfo a, IMUInfo b)
  {
    return !(a == b);
  }

  public sealed override bool Equals(object obj)
  {
    return this.Equals(obj as IMUInfo);
  }

  public bool Equals(IMUInfo p)
  {
    if (System.Object.ReferenceEquals(p, null))
      return false;
    // Unlike ==, Single.Equals treats NaN as equal to NaN. An instance holding NaN therefore still
    // equals itself and its unpacked copy.
    return (_driftRate_degPerSec.Equals(p._driftRate_degPerSec));
  }

  public sealed override int GetHashCode()
  {
    int hash = 17;
    hash = hash * 23 + _driftRate_degPerSec.GetHashCode();
    return hash;
  }

}

} // Cyvavio.Cozmo
