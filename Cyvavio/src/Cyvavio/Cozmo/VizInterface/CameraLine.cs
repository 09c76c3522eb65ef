/*
 * Holds one colored line segment as a fixed 20-byte record. Pack writes color, xStart, yStart,
 * xEnd and yEnd in that order, and Unpack reads them back in the same order, so bytes from Pack
 * restore an equal object through Unpack. Equality and hashing cover all five fields.
 */
namespace Cyvavio.Cozmo.VizInterface {
  using System;
  using System.IO;
  using System.Collections;
  using System.Collections.Generic;

  public class CameraLine {

    private UInt32 _color;
    private float _xStart;
    private float _yStart;
    private float _xEnd;
    private float _yEnd;

    public CameraLine() { }
    public CameraLine(UInt32 color, float xStart, float yStart, float xEnd, float yEnd) {
      this.color = color;
      this.xStart = xStart;
      this.yStart = yStart;
      this.xEnd = xEnd;
      this.yEnd = yEnd;
    }
    /// <summary>
    /// Fills the fields straight from the stream. If the stream ends early, BinaryReader throws
    /// EndOfStreamException, and fields already read keep their new values.
    /// </summary>
    public CameraLine(Stream stream) { Unpack(stream); }
    public CameraLine(BinaryReader reader) { Unpack(reader); }

    public UInt32 color {
      get { return _color; }
      set { _color = value; }
    }

    public float xStart {
      get { return _xStart; }
      set { _xStart = value; }
    }

    public float yStart {
      get { return _yStart; }
      set { _yStart = value; }
    }

    public float xEnd {
      get { return _xEnd; }
      set { _xEnd = value; }
    }

    public float yEnd {
      get { return _yEnd; }
      set { _yEnd = value; }
    }

    public CameraLine Initialize(UInt32 color, float xStart, float yStart, float xEnd, float yEnd) {
      this.color = color;
      this.xStart = xStart;
      this.yStart = yStart;
      this.xEnd = xEnd;
      this.yEnd = yEnd;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader) {
      _color = reader.ReadUInt32();
      _xStart = reader.ReadSingle();
      _yStart = reader.ReadSingle();
      _xEnd = reader.ReadSingle();
      _yEnd = reader.ReadSingle();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_color);
      writer.Write(_xStart);
      writer.Write(_yStart);
      writer.Write(_xEnd);
      writer.Write(_yEnd);
    }

    /// <summary>
    /// One 4-byte UInt32 plus four 4-byte floats: 4 + 4*4 = 20.
    /// </summary>
    public int Size {
      get {
        return 20;
      }
    }

    /// <summary>
    /// The same reference or two nulls give true, and one null or differing counts give false.
    /// Otherwise each pair is compared with the element's own Equals, so a null element in a1
    /// throws NullReferenceException.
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
    /// The null test comes first, so a null left operand never has Equals called on it.
    /// </summary>
    public static bool operator == (CameraLine a, CameraLine b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator != (CameraLine a, CameraLine b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as CameraLine);
    }

    /// <summary>
    /// float.Equals, unlike ==, treats two NaN values as equal.
    /// </summary>
    public bool Equals(CameraLine p) {
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      return (
        _color.Equals(p._color) &&
        _xStart.Equals(p._xStart) &&
        _yStart.Equals(p._yStart) &&
        _xEnd.Equals(p._xEnd) &&
        _yEnd.Equals(p._yEnd)
      );
    }

    /// <summary>
    /// Starts at 17 and folds in each field as result*23 + hash. For color 5 the first step gives
    /// 17*23 + 5 = 396.
    /// </summary>
    public override int GetHashCode() {
      int result = 17;
      result = result * 23 + _color.GetHashCode();
      result = result * 23 + _xStart.GetHashCode();
      result = result * 23 + _yStart.GetHashCode();
      result = result * 23 + _xEnd.GetHashCode();
      result = result * 23 + _yEnd.GetHashCode();
      return result;
    }
  }
}
