/*
 * Holds a four-cornered shape with two color values, packed as a fixed 40-byte record. Pack and
 * Unpack walk the fields in one shared order: color, topColor, then the x and y of the upper-left,
 * lower-left, upper-right and lower-right corners, which is not a walk around the outline. Any
 * change to that order must be made in Pack and Unpack together, or records written by one are
 * misread by the other.
 */
namespace Cyvavio.Cozmo.VizInterface {
  using System;
  using System.IO;
  using System.Collections;
  using System.Collections.Generic;

  public class CameraQuad {

    private UInt32 _color;
    private UInt32 _topColor;
    private float _xUpperLeft;
    private float _yUpperLeft;
    private float _xLowerLeft;
    private float _yLowerLeft;
    private float _xUpperRight;
    private float _yUpperRight;
    private float _xLowerRight;
    private float _yLowerRight;

    public CameraQuad() { }
    /// <summary>
    /// All ten values are positional and eight of them are floats, so the compiler cannot catch
    /// swapped corner arguments. The parameter order matches the wire order, not a clockwise path.
    /// </summary>
    public CameraQuad(UInt32 color, UInt32 topColor, float xUpperLeft, float yUpperLeft, float xLowerLeft, float yLowerLeft, float xUpperRight, float yUpperRight, float xLowerRight, float yLowerRight) {
      this.color = color;
      this.topColor = topColor;
      this.xUpperLeft = xUpperLeft;
      this.yUpperLeft = yUpperLeft;
      this.xLowerLeft = xLowerLeft;
      this.yLowerLeft = yLowerLeft;
      this.xUpperRight = xUpperRight;
      this.yUpperRight = yUpperRight;
      this.xLowerRight = xLowerRight;
      this.yLowerRight = yLowerRight;
    }
    /// <summary>
    /// Reads 40 bytes into the fields. A stream that ends early throws EndOfStreamException and
    /// leaves changed the fields read before that point.
    /// </summary>
    public CameraQuad(Stream stream) { Unpack(stream); }
    public CameraQuad(BinaryReader reader) { Unpack(reader); }

    public UInt32 color {
      get { return _color; }
      set { _color = value; }
    }

    public UInt32 topColor {
      get { return _topColor; }
      set { _topColor = value; }
    }

    public float xUpperLeft {
      get { return _xUpperLeft; }
      set { _xUpperLeft = value; }
    }

    public float yUpperLeft {
      get { return _yUpperLeft; }
      set { _yUpperLeft = value; }
    }

    public float xLowerLeft {
      get { return _xLowerLeft; }
      set { _xLowerLeft = value; }
    }

    public float yLowerLeft {
      get { return _yLowerLeft; }
      set { _yLowerLeft = value; }
    }

    public float xUpperRight {
      get { return _xUpperRight; }
      set { _xUpperRight = value; }
    }

    public float yUpperRight {
      get { return _yUpperRight; }
      set { _yUpperRight = value; }
    }

    public float xLowerRight {
      get { return _xLowerRight; }
      set { _xLowerRight = value; }
    }

    public float yLowerRight {
      get { return _yLowerRight; }
      set { _yLowerRight = value; }
    }

    /// <summary>
    /// Makes the same assignments as the full constructor, but on an existing instance, and returns
    /// it for chaining.
    /// </summary>
    public CameraQuad Initialize(UInt32 color, UInt32 topColor, float xUpperLeft, float yUpperLeft, float xLowerLeft, float yLowerLeft, float xUpperRight, float yUpperRight, float xLowerRight, float yLowerRight) {
      this.color = color;
      this.topColor = topColor;
      this.xUpperLeft = xUpperLeft;
      this.yUpperLeft = yUpperLeft;
      this.xLowerLeft = xLowerLeft;
      this.yLowerLeft = yLowerLeft;
      this.xUpperRight = xUpperRight;
      this.yUpperRight = yUpperRight;
      this.xLowerRight = xLowerRight;
      this.yLowerRight = yLowerRight;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// The two UInt32 colors come first, then the eight floats; the corner order here must mirror
    /// Pack line for line.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _color = reader.ReadUInt32();
      _topColor = reader.ReadUInt32();
      _xUpperLeft = reader.ReadSingle();
      _yUpperLeft = reader.ReadSingle();
      _xLowerLeft = reader.ReadSingle();
      _yLowerLeft = reader.ReadSingle();
      _xUpperRight = reader.ReadSingle();
      _yUpperRight = reader.ReadSingle();
      _xLowerRight = reader.ReadSingle();
      _yLowerRight = reader.ReadSingle();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    /// <summary>
    /// BinaryWriter emits each UInt32 and float as 4 little-endian bytes.
    /// </summary>
    public void Pack(BinaryWriter writer) {
      writer.Write(_color);
      writer.Write(_topColor);
      writer.Write(_xUpperLeft);
      writer.Write(_yUpperLeft);
      writer.Write(_xLowerLeft);
      writer.Write(_yLowerLeft);
      writer.Write(_xUpperRight);
      writer.Write(_yUpperRight);
      writer.Write(_xLowerRight);
      writer.Write(_yLowerRight);
    }

    /// <summary>
    /// Two 4-byte colors plus eight 4-byte floats: 2*4 + 8*4 = 40.
    /// </summary>
    public int Size {
      get {
        return 40;
      }
    }

    /// <summary>
    /// Returns true for the same reference and false when exactly one list is null or the counts
    /// differ. Otherwise it compares element pairs in index order and stops at the first mismatch.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }
      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }
      if (a1.Count != a2.Count) {
        return false;
      }
      for (int i = 0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Handles a null left operand itself and otherwise defers to the typed Equals.
    /// </summary>
    public static bool operator == (CameraQuad a, CameraQuad b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator != (CameraQuad a, CameraQuad b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as CameraQuad);
    }

    /// <summary>
    /// Compares all ten fields with Equals and stops at the first difference. float.Equals treats
    /// NaN as equal to NaN, so a quad holding NaN still equals its own copy.
    /// </summary>
    public bool Equals(CameraQuad p) {
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      return (
        _color.Equals(p._color) &&
        _topColor.Equals(p._topColor) &&
        _xUpperLeft.Equals(p._xUpperLeft) &&
        _yUpperLeft.Equals(p._yUpperLeft) &&
        _xLowerLeft.Equals(p._xLowerLeft) &&
        _yLowerLeft.Equals(p._yLowerLeft) &&
        _xUpperRight.Equals(p._xUpperRight) &&
        _yUpperRight.Equals(p._yUpperRight) &&
        _xLowerRight.Equals(p._xLowerRight) &&
        _yLowerRight.Equals(p._yLowerRight)
      );
    }

    /// <summary>
    /// Hashes the fields in the same order as Equals compares them. With color 0 and topColor 0,
    /// the first two steps give 17*23 = 391 and then 391*23 = 8993.
    /// </summary>
    public override int GetHashCode() {
      int result = 17;
      result = result * 23 + _color.GetHashCode();
      result = result * 23 + _topColor.GetHashCode();
      result = result * 23 + _xUpperLeft.GetHashCode();
      result = result * 23 + _yUpperLeft.GetHashCode();
      result = result * 23 + _xLowerLeft.GetHashCode();
      result = result * 23 + _yLowerLeft.GetHashCode();
      result = result * 23 + _xUpperRight.GetHashCode();
      result = result * 23 + _yUpperRight.GetHashCode();
      result = result * 23 + _xLowerRight.GetHashCode();
      result = result * 23 + _yLowerRight.GetHashCode();
      return result;
    }
  }
}
