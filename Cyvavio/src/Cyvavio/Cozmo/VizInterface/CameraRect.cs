/*
 * Holds a colored rectangle given by a position x, y, a width and a height, plus a flag for
 * filling it. It packs to a fixed 21-byte record: the color, the four floats, then the flag as a
 * single byte, and Unpack reads them back in the same order.
 */
namespace Cyvavio.Cozmo.VizInterface {
  using System;
  using System.IO;
  using System.Collections;
  using System.Collections.Generic;

  public class CameraRect {

    private UInt32 _color;
    private float _x;
    private float _y;
    private float _width;
    private float _height;
    private bool _filled;

    public CameraRect() { }
    /// <summary>
    /// Nothing checks for negative or zero width and height; values are stored as given.
    /// </summary>
    public CameraRect(UInt32 color, float x, float y, float width, float height, bool filled) {
      this.color = color;
      this.x = x;
      this.y = y;
      this.width = width;
      this.height = height;
      this.filled = filled;
    }
    public CameraRect(Stream stream) { Unpack(stream); }
    public CameraRect(BinaryReader reader) { Unpack(reader); }

    public UInt32 color {
      get { return _color; }
      set { _color = value; }
    }

    public float x {
      get { return _x; }
      set { _x = value; }
    }

    public float y {
      get { return _y; }
      set { _y = value; }
    }

    public float width {
      get { return _width; }
      set { _width = value; }
    }

    public float height {
      get { return _height; }
      set { _height = value; }
    }

    public bool filled {
      get { return _filled; }
      set { _filled = value; }
    }

    public CameraRect Initialize(UInt32 color, float x, float y, float width, float height, bool filled) {
      this.color = color;
      this.x = x;
      this.y = y;
      this.width = width;
      this.height = height;
      this.filled = filled;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// ReadBoolean consumes one byte and yields true for any nonzero value, so a record whose last
    /// byte is 2 unpacks as filled and packs back as 1.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _color = reader.ReadUInt32();
      _x = reader.ReadSingle();
      _y = reader.ReadSingle();
      _width = reader.ReadSingle();
      _height = reader.ReadSingle();
      _filled = reader.ReadBoolean();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    /// <summary>
    /// The bool goes last as one byte, 1 for true and 0 for false.
    /// </summary>
    public void Pack(BinaryWriter writer) {
      writer.Write(_color);
      writer.Write(_x);
      writer.Write(_y);
      writer.Write(_width);
      writer.Write(_height);
      writer.Write(_filled);
    }

    /// <summary>
    /// A 4-byte color, four 4-byte floats and a 1-byte flag: 4 + 16 + 1 = 21.
    /// </summary>
    public int Size {
      get {
        return 21;
      }
    }

    /// <summary>
    /// Compares two lists element by element using each element's Equals; it does not use the
    /// rectangle's own fields.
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
    /// Null operands are settled before any Equals call.
    /// </summary>
    public static bool operator == (CameraRect a, CameraRect b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator != (CameraRect a, CameraRect b) {
      return !(a == b);
    }

    /// <summary>
    /// Any argument that is not a CameraRect becomes null through as, so the result is false.
    /// </summary>
    public override bool Equals(object obj) {
      return Equals(obj as CameraRect);
    }

    public bool Equals(CameraRect p) {
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      return (
        _color.Equals(p._color) &&
        _x.Equals(p._x) &&
        _y.Equals(p._y) &&
        _width.Equals(p._width) &&
        _height.Equals(p._height) &&
        _filled.Equals(p._filled)
      );
    }

    /// <summary>
    /// Includes filled, so rectangles that differ only in that flag get hashes exactly 1 apart,
    /// because true hashes to 1 and false to 0.
    /// </summary>
    public override int GetHashCode() {
      int result = 17;
      result = result * 23 + _color.GetHashCode();
      result = result * 23 + _x.GetHashCode();
      result = result * 23 + _y.GetHashCode();
      result = result * 23 + _width.GetHashCode();
      result = result * 23 + _height.GetHashCode();
      result = result * 23 + _filled.GetHashCode();
      return result;
    }
  }
}
