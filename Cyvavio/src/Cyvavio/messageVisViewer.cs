/*
 * Defines two binary message types: one carries a quad's ID, color and four 3D corner points, the
 * other carries only a quad ID. Each can be built from values, from an Initialize call that
 * refills an existing instance, or by reading a BinaryReader or Stream. Pack and Unpack write and
 * read the fields in one fixed order, with no header or length prefix, so the order of fields is
 * the wire layout. Size reports the packed byte count. Equality and hashing use every field.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio {
namespace Cozmo{
namespace ExternalInterface {
/// <summary>
/// Holds a quad ID, a color word and four corners, each stored as separate x, y and z floats.
/// </summary>
public class VisualizeQuad {
  private uint _quadID;
  private uint _color;
  private float _xUpperLeft;
  private float _yUpperLeft;
  private float _zUpperLeft;
  private float _xLowerLeft;
  private float _yLowerLeft;
  private float _zLowerLeft;
  private float _xUpperRight;
  private float _yUpperRight;
  private float _zUpperRight;
  private float _xLowerRight;
  private float _yLowerRight;
  private float _zLowerRight;

  /// <summary>
  /// Leaves every field at zero, so a later Initialize or Unpack call can fill the instance.
  /// </summary>
  public VisualizeQuad() { }
  public VisualizeQuad(
    uint quadID
    , uint color
    , float xUpperLeft
    , float yUpperLeft
    , float zUpperLeft
    , float xLowerLeft
    , float yLowerLeft
    , float zLowerLeft
    , float xUpperRight
    , float yUpperRight
    , float zUpperRight
    , float xLowerRight
    , float yLowerRight
    , float zLowerRight
    )
  {
    // Assignment goes through the property setters, which only store into the backing fields.
    this.quadID = quadID;
    this.color = color;
    this.xUpperLeft = xUpperLeft;
    this.yUpperLeft = yUpperLeft;
    this.zUpperLeft = zUpperLeft;
    this.xLowerLeft = xLowerLeft;
    this.yLowerLeft = yLowerLeft;
    this.zLowerLeft = zLowerLeft;
    this.xUpperRight = xUpperRight;
    this.yUpperRight = yUpperRight;
    this.zUpperRight = zUpperRight;
    this.xLowerRight = xLowerRight;
    this.yLowerRight = yLowerRight;
    this.zLowerRight = zLowerRight;
  }

  /// <summary>
  /// Reads 56 bytes from the stream's current position. BinaryReader throws EndOfStreamException if
  /// the stream ends before all fields are read.
  /// </summary>
  public VisualizeQuad(Stream stream) { Unpack(stream); }
  public VisualizeQuad(BinaryReader reader) { Unpack(reader); }

  public uint quadID
  {
    get { return _quadID; }
    set { _quadID = value; }
  }

  public uint color
  {
    get { return _color; }
    set { _color = value; }
  }

  public float xUpperLeft
  {
    get { return _xUpperLeft; }
    set { _xUpperLeft = value; }
  }

  public float yUpperLeft
  {
    get { return _yUpperLeft; }
    set { _yUpperLeft = value; }
  }

  public float zUpperLeft
  {
    get { return _zUpperLeft; }
    set { _zUpperLeft = value; }
  }

  public float xLowerLeft
  {
    get { return _xLowerLeft; }
    set { _xLowerLeft = value; }
  }

  public float yLowerLeft
  {
    get { return _yLowerLeft; }
    set { _yLowerLeft = value; }
  }

  public float zLowerLeft
  {
    get { return _zLowerLeft; }
    set { _zLowerLeft = value; }
  }

  public float xUpperRight
  {
    get { return _xUpperRight; }
    set { _xUpperRight = value; }
  }

  public float yUpperRight
  {
    get { return _yUpperRight; }
    set { _yUpperRight = value; }
  }

  public float zUpperRight
  {
    get { return _zUpperRight; }
    set { _zUpperRight = value; }
  }

  public float xLowerRight
  {
    get { return _xLowerRight; }
    set { _xLowerRight = value; }
  }

  public float yLowerRight
  {
    get { return _yLowerRight; }
    set { _yLowerRight = value; }
  }

  public float zLowerRight
  {
    get { return _zLowerRight; }
    set { _zLowerRight = value; }
  }

  /// <summary>
  /// Overwrites every field and returns this, so a reused instance can be filled and passed on in
  /// one expression.
  /// </summary>
  public VisualizeQuad Initialize(
    uint quadID
    , uint color
    , float xUpperLeft
    , float yUpperLeft
    , float zUpperLeft
    , float xLowerLeft
    , float yLowerLeft
    , float zLowerLeft
    , float xUpperRight
    , float yUpperRight
    , float zUpperRight
    , float xLowerRight
    , float yLowerRight
    , float zLowerRight
    )
  {
    this.quadID = quadID;
    this.color = color;
    this.xUpperLeft = xUpperLeft;
    this.yUpperLeft = yUpperLeft;
    this.zUpperLeft = zUpperLeft;
    this.xLowerLeft = xLowerLeft;
    this.yLowerLeft = yLowerLeft;
    this.zLowerLeft = zLowerLeft;
    this.xUpperRight = xUpperRight;
    this.yUpperRight = yUpperRight;
    this.zUpperRight = zUpperRight;
    this.xLowerRight = xLowerRight;
    this.yLowerRight = yLowerRight;
    this.zLowerRight = zLowerRight;
    return this;
  }

  public void Unpack(Stream stream)
  {
    // Each call wraps the stream in a new reader, so reading starts wherever the stream currently
    // is and leaves it advanced past this message.
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader)
  {
      // This order must match Pack exactly. There are two 4-byte uints followed by twelve 4-byte
      // floats, which gives 8 + 48 = 56 bytes, the value Size returns.
      _quadID = reader.ReadUInt32();
      _color = reader.ReadUInt32();
      _xUpperLeft = reader.ReadSingle();
      _yUpperLeft = reader.ReadSingle();
      _zUpperLeft = reader.ReadSingle();
      _xLowerLeft = reader.ReadSingle();
      _yLowerLeft = reader.ReadSingle();
      _zLowerLeft = reader.ReadSingle();
      _xUpperRight = reader.ReadSingle();
      _yUpperRight = reader.ReadSingle();
      _zUpperRight = reader.ReadSingle();
      _xLowerRight = reader.ReadSingle();
      _yLowerRight = reader.ReadSingle();
      _zLowerRight = reader.ReadSingle();
  }

  public void Pack(Stream stream)
  {
    // As with Unpack, writing starts at the stream's current position.
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer)
  {
      // BinaryWriter writes little-endian, and so does the BinaryReader used by Unpack, so a
      // message packed here unpacks to equal values.
      writer.Write(_quadID);
      writer.Write(_color);
      writer.Write(_xUpperLeft);
      writer.Write(_yUpperLeft);
      writer.Write(_zUpperLeft);
      writer.Write(_xLowerLeft);
      writer.Write(_yLowerLeft);
      writer.Write(_zLowerLeft);
      writer.Write(_xUpperRight);
      writer.Write(_yUpperRight);
      writer.Write(_zUpperRight);
      writer.Write(_xLowerRight);
      writer.Write(_yLowerRight);
      writer.Write(_zLowerRight);
  }

  /// <summary>
  /// A hard-coded count that must be updated by hand if a field is added, removed or retyped.
  /// </summary>
  public int Size {
    get {
      return 56;
    }
  }

  /// <summary>
  /// Both references equal, including both null, gives true. Only one null gives false. Different
  /// counts give false. Otherwise elements are compared pairwise with Equals, stopping at the first
  /// mismatch.
  /// </summary>
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
  {
    if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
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

  /// <summary>
  /// Checking a for null first keeps a.Equals from being called on a null reference.
  /// </summary>
  public static bool operator == (VisualizeQuad a, VisualizeQuad b)
  {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null))
      {
          return ReferenceEquals(b, null);
      }

      return a.Equals(b);
  }

  public static bool operator != (VisualizeQuad a, VisualizeQuad b)
  {
      return !(a == b);
  }

  public override bool Equals(object obj)
  {
      // The as cast yields null for any other type, and Equals(VisualizeQuad) turns that null into
      // false.
      return Equals(obj as VisualizeQuad);
  }

  public bool Equals(VisualizeQuad p)
  {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null))
      {
          return false;
      }

      // float.Equals differs from ==: two NaN values compare equal here, so a quad with NaN
      // coordinates still equals its own copy, while 0f and -0f also compare equal.
      return _quadID.Equals(p._quadID) && 
          _color.Equals(p._color) && 
          _xUpperLeft.Equals(p._xUpperLeft) && 
          _yUpperLeft.Equals(p._yUpperLeft) && 
          _zUpperLeft.Equals(p._zUpperLeft) && 
          _xLowerLeft.Equals(p._xLowerLeft) && 
          _yLowerLeft.Equals(p._yLowerLeft) && 
          _zLowerLeft.Equals(p._zLowerLeft) && 
          _xUpperRight.Equals(p._xUpperRight) && 
          _yUpperRight.Equals(p._yUpperRight) && 
          _zUpperRight.Equals(p._zUpperRight) && 
          _xLowerRight.Equals(p._xLowerRight) && 
          _yLowerRight.Equals(p._yLowerRight) && 
          _zLowerRight.Equals(p._zLowerRight);
  }

  public override int GetHashCode() {
    // Multiply-and-add over every field in the same order Equals checks them. Overflow wraps
    // silently in the default unchecked context, so large values only scramble the result.
    int hash = 17;
    hash = hash * 23 + _quadID.GetHashCode();
    hash = hash * 23 + _color.GetHashCode();
    hash = hash * 23 + _xUpperLeft.GetHashCode();
    hash = hash * 23 + _yUpperLeft.GetHashCode();
    hash = hash * 23 + _zUpperLeft.GetHashCode();
    hash = hash * 23 + _xLowerLeft.GetHashCode();
    hash = hash * 23 + _yLowerLeft.GetHashCode();
    hash = hash * 23 + _zLowerLeft.GetHashCode();
    hash = hash * 23 + _xUpperRight.GetHashCode();
    hash = hash * 23 + _yUpperRight.GetHashCode();
    hash = hash * 23 + _zUpperRight.GetHashCode();
    hash = hash * 23 + _xLowerRight.GetHashCode();
    hash = hash * 23 + _yLowerRight.GetHashCode();
    hash = hash * 23 + _zLowerRight.GetHashCode();
    return hash;
  }
}

/// <summary>
/// The removal message carries only the ID of the quad it targets.
/// </summary>
public class EraseQuad {
  private uint _quadID;

  /// <summary>
  /// Leaves quadID at zero until Initialize or Unpack sets it.
  /// </summary>
  public EraseQuad() { }
  public EraseQuad(
    uint quadID
    )
  {
    this.quadID = quadID;
  }

  /// <summary>
  /// Consumes 4 bytes from the stream's current position.
  /// </summary>
  public EraseQuad(Stream stream) { Unpack(stream); }
  public EraseQuad(BinaryReader reader) { Unpack(reader); }

  public uint quadID
  {
    get { return _quadID; }
    set { _quadID = value; }
  }

  /// <summary>
  /// Returns this so one instance can be refilled and sent repeatedly.
  /// </summary>
  public EraseQuad Initialize(
    uint quadID
    )
  {
    this.quadID = quadID;
    return this;
  }

  public void Unpack(Stream stream)
  {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader)
  {
      // The whole wire form is one little-endian uint.
      _quadID = reader.ReadUInt32();
  }

  public void Pack(Stream stream)
  {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer)
  {
      // Writes the same 4 bytes that Unpack reads.
      writer.Write(_quadID);
  }

  public int Size {
    get {
      // One uint, so 4 bytes.
      return 4;
    }
  }

  /// <summary>
  /// Same null, count and element rules as the helper on the quad message.
  /// </summary>
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
  {
    if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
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

  /// <summary>
  /// A null left side equals only a null right side. Otherwise the comparison goes to Equals.
  /// </summary>
  public static bool operator == (EraseQuad a, EraseQuad b)
  {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null))
      {
          return ReferenceEquals(b, null);
      }

      return a.Equals(b);
  }

  public static bool operator != (EraseQuad a, EraseQuad b)
  {
      return !(a == b);
  }

  public override bool Equals(object obj)
  {
      // Objects of any other type become null here, so the comparison returns false.
      return Equals(obj as EraseQuad);
  }

  public bool Equals(EraseQuad p)
  {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null))
      {
          return false;
      }

      // Identity is the ID alone.
      return _quadID.Equals(p._quadID);
  }

  public override int GetHashCode() {
    int hash = 17;
    // Worked example: quadID 5 gives 17 * 23 + 5 = 396, because a uint hashes to its own value
    // cast to int.
    hash = hash * 23 + _quadID.GetHashCode();
    return hash;
  }
}

} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
