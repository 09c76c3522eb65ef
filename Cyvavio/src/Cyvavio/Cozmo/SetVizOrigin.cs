/*
 * Carries a rotation, given as an angle with a three-component axis, plus a three-component
 * translation, as seven floats packed into 28 bytes. Pack writes the angle, then axis x, y and z,
 * then translation x, y and z, and Unpack reads the same sequence, so those two methods and Size
 * must change together. The axis is stored exactly as given: nothing here normalizes it or checks
 * that it is non-zero. Equality compares all seven floats exactly, and the hash folds in all
 * seven.
 */
using System;

namespace Cyvavio.Cozmo {

public class SetVizOrigin
{
  /// <summary>
  /// The rotation angle. Its axis is held in the next three fields.
  /// </summary>
  private Single _rot_rad;
  private Single _rot_axis_x;
  private Single _rot_axis_y;
  private Single _rot_axis_z;
  private Single _trans_x_mm;
  private Single _trans_y_mm;
  private Single _trans_z_mm;

  public SetVizOrigin()
  {
  }

  /// <summary>
  /// Copies each argument through its setter. The setters do no validation, so any float is
  /// accepted, including NaN or a zero axis.
  /// </summary>
  public SetVizOrigin(Single rot_rad, Single rot_axis_x, Single rot_axis_y, Single rot_axis_z, Single trans_x_mm, Single trans_y_mm, Single trans_z_mm)
  {
    this.rot_rad = rot_rad;
    this.rot_axis_x = rot_axis_x;
    this.rot_axis_y = rot_axis_y;
    this.rot_axis_z = rot_axis_z;
    this.trans_x_mm = trans_x_mm;
    this.trans_y_mm = trans_y_mm;
    this.trans_z_mm = trans_z_mm;
  }

  public SetVizOrigin(System.IO.Stream stream)
  {
    Unpack(stream);
  }

  public SetVizOrigin(System.IO.BinaryReader reader)
  {
    Unpack(reader);
  }

  public Single rot_rad {
    get { return _rot_rad; }
    set { _rot_rad = value; }
  }

  public Single rot_axis_x {
    get { return _rot_axis_x; }
    set { _rot_axis_x = value; }
  }

  public Single rot_axis_y {
    get { return _rot_axis_y; }
    set { _rot_axis_y = value; }
  }

  public Single rot_axis_z {
    get { return _rot_axis_z; }
    set { _rot_axis_z = value; }
  }

  public Single trans_x_mm {
    get { return _trans_x_mm; }
    set { _trans_x_mm = value; }
  }

  public Single trans_y_mm {
    get { return _trans_y_mm; }
    set { _trans_y_mm = value; }
  }

  public Single trans_z_mm {
    get { return _trans_z_mm; }
    set { _trans_z_mm = value; }
  }

  public SetVizOrigin Initialize(Single rot_rad, Single rot_axis_x, Single rot_axis_y, Single rot_axis_z, Single trans_x_mm, Single trans_y_mm, Single trans_z_mm)
  {
    this.rot_rad = rot_rad;
    this.rot_axis_x = rot_axis_x;
    this.rot_axis_y = rot_axis_y;
    this.rot_axis_z = rot_axis_z;
    this.trans_x_mm = trans_x_mm;
    this.trans_y_mm = trans_y_mm;
    this.trans_z_mm = trans_z_mm;
    // Returns this, so an instance can be filled in the same expression that creates it.
    return this;
  }

  // Unpack a bitstream into this instance.
  public void Unpack(System.IO.Stream stream)
  {
    // The reader is not disposed, so the caller's stream is not closed here.
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader)
  {
    // Reads 4 + 3 * 4 + 3 * 4 = 28 bytes. If the stream ends partway, the fields read up to that
    // point have already been overwritten.
    _rot_rad = reader.ReadSingle();
    _rot_axis_x = reader.ReadSingle();
    _rot_axis_y = reader.ReadSingle();
    _rot_axis_z = reader.ReadSingle();
    _trans_x_mm = reader.ReadSingle();
    _trans_y_mm = reader.ReadSingle();
    _trans_z_mm = reader.ReadSingle();
  }

  // Pack this instance into a bitstream.
  public void Pack(System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer)
  {
    // Angle first, then axis, then translation: the order Unpack expects.
    writer.Write(_rot_rad);
    writer.Write(_rot_axis_x);
    writer.Write(_rot_axis_y);
    writer.Write(_rot_axis_z);
    writer.Write(_trans_x_mm);
    writer.Write(_trans_y_mm);
    writer.Write(_trans_z_mm);
  }

  // Serialized size in bytes.
  public Int32 Size { get { return 28; } }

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

  public static bool operator==(SetVizOrigin a, SetVizOrigin b)
  {
    if (System.Object.ReferenceEquals(a, null))
      return System.Object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!=(SetVizOrigin a, SetVizOrigin b)
  {
    return !(a == b);
  }

  public sealed override bool Equals(object obj)
  {
    return this.Equals(obj as SetVizOrigin);
  }

  public bool Equals(SetVizOrigin p)
  {
    if (System.Object.ReferenceEquals(p, null))
      return false;
    // All seven floats must match exactly. With the same angle, an axis of (0, 0, 2) and one of
    // (0, 0, 1) compare unequal, because the axis is not normalized before comparing.
    return (_rot_rad.Equals(p._rot_rad) && 
            _rot_axis_x.Equals(p._rot_axis_x) && 
            _rot_axis_y.Equals(p._rot_axis_y) && 
            _rot_axis_z.Equals(p._rot_axis_z) && 
            _trans_x_mm.Equals(p._trans_x_mm) && 
            _trans_y_mm.Equals(p._trans_y_mm) && 
            _trans_z_mm.Equals(p._trans_z_mm));
  }

  public sealed override int GetHashCode()
  {
    int hash = 17;
    // Folds the fields in declaration order, so two instances with the same values assigned to
    // different fields usually hash differently.
    hash = hash * 23 + _rot_rad.GetHashCode();
    hash = hash * 23 + _rot_axis_x.GetHashCode();
    hash = hash * 23 + _rot_axis_y.GetHashCode();
    hash = hash * 23 + _rot_axis_z.GetHashCode();
    hash = hash * 23 + _trans_x_mm.GetHashCode();
    hash = hash * 23 + _trans_y_mm.GetHashCode();
    hash = hash * 23 + _trans_z_mm.GetHashCode();
    return hash;
  }

}

} // Cyvavio.Cozmo
