/*
 * Holds six floats, three rotation angles named in radians and three translations named in
 * millimetres, and packs them into 24 bytes. The order is the X, Y and Z angles, then the X, Y and
 * Z translations. Unpack reads in that same order, and nothing in the bytes labels the components.
 * Swapping a pair in one method but not the other would quietly exchange components on the wire.
 * Equality compares all six with Single.Equals and the hash folds in all six, so equal poses
 * always hash alike.
 */
using System;

namespace Cyvavio.Cozmo {

public class PoseData
{
  private Single _angleX_rad;
  private Single _angleY_rad;
  private Single _angleZ_rad;
  private Single _transX_mm;
  private Single _transY_mm;
  private Single _transZ_mm;

  public PoseData()
  {
  }

  public PoseData(Single angleX_rad, Single angleY_rad, Single angleZ_rad, Single transX_mm, Single transY_mm, Single transZ_mm)
  {
    // Values are stored as given, with no wrapping of the angles, so an angle of 2π and an angle
    // of 0 make different poses here.
    this.angleX_rad = angleX_rad;
    this.angleY_rad = angleY_rad;
    this.angleZ_rad = angleZ_rad;
    this.transX_mm = transX_mm;
    this.transY_mm = transY_mm;
    this.transZ_mm = transZ_mm;
  }

  public PoseData(System.IO.Stream stream)
  {
    Unpack(stream);
  }

  public PoseData(System.IO.BinaryReader reader)
  {
    Unpack(reader);
  }

  public Single angleX_rad {
    get { return _angleX_rad; }
    set { _angleX_rad = value; }
  }

  public Single angleY_rad {
    get { return _angleY_rad; }
    set { _angleY_rad = value; }
  }

  public Single angleZ_rad {
    get { return _angleZ_rad; }
    set { _angleZ_rad = value; }
  }

  public Single transX_mm {
    get { return _transX_mm; }
    set { _transX_mm = value; }
  }

  public Single transY_mm {
    get { return _transY_mm; }
    set { _transY_mm = value; }
  }

  public Single transZ_mm {
    get { return _transZ_mm; }
    set { _transZ_mm = value; }
  }

  public PoseData Initialize(Single angleX_rad, Single angleY_rad, Single angleZ_rad, Single transX_mm, Single transY_mm, Single transZ_mm)
  {
    this.angleX_rad = angleX_rad;
    this.angleY_rad = angleY_rad;
    this.angleZ_rad = angleZ_rad;
    this.transX_mm = transX_mm;
    this.transY_mm = transY_mm;
    this.transZ_mm = transZ_mm;
    // Returns this, so a pose can be built and filled in one expression.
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
    // Six consecutive four-byte reads: the angles at offsets 0, 4 and 8 and the translations at
    // 12, 16 and 20, 24 bytes in all. If the stream ends partway, the fields read so far are
    // already overwritten.
    _angleX_rad = reader.ReadSingle();
    _angleY_rad = reader.ReadSingle();
    _angleZ_rad = reader.ReadSingle();
    _transX_mm = reader.ReadSingle();
    _transY_mm = reader.ReadSingle();
    _transZ_mm = reader.ReadSingle();
  }

  // Pack this instance into a bitstream.
  public void Pack(System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer)
  {
    // The write order must match the reads in Unpack exactly, or components change places on the
    // round trip.
    writer.Write(_angleX_rad);
    writer.Write(_angleY_rad);
    writer.Write(_angleZ_rad);
    writer.Write(_transX_mm);
    writer.Write(_transY_mm);
    writer.Write(_transZ_mm);
  }

  // Serialized size in bytes.
  public Int32 Size { get { return 24; } }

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

  public static bool operator==(PoseData a, PoseData b)
  {
    if (System.Object.ReferenceEquals(a, null))
      return System.Object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!=(PoseData a, PoseData b)
  {
    return !(a == b);
  }

  public sealed override bool Equals(object obj)
  {
    return this.Equals(obj as PoseData);
  }

  public bool Equals(PoseData p)
  {
    if (System.Object.ReferenceEquals(p, null))
      return false;
    // Comparison is exact, so poses computed along different float paths can differ in the last
    // bit and count as unequal. NaN components match each other under Single.Equals.
    return (_angleX_rad.Equals(p._angleX_rad) && 
            _angleY_rad.Equals(p._angleY_rad) && 
            _angleZ_rad.Equals(p._angleZ_rad) && 
            _transX_mm.Equals(p._transX_mm) && 
            _transY_mm.Equals(p._transY_mm) && 
            _transZ_mm.Equals(p._transZ_mm));
  }

  public sealed override int GetHashCode()
  {
    int hash = 17;
    // Each step multiplies the running value by 23 before adding the next component's hash, so the
    // same six values in another order usually hash differently.
    hash = hash * 23 + _angleX_rad.GetHashCode();
    hash = hash * 23 + _angleY_rad.GetHashCode();
    hash = hash * 23 + _angleZ_rad.GetHashCode();
    hash = hash * 23 + _transX_mm.GetHashCode();
    hash = hash * 23 + _transY_mm.GetHashCode();
    hash = hash * 23 + _transZ_mm.GetHashCode();
    return hash;
  }

}

} // Cyvavio.Cozmo
