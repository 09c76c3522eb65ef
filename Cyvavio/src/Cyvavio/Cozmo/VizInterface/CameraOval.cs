/*
 * Holds a colored oval given by a center and two radii, packed as a fixed 20-byte record in the
 * order color, xCen, yCen, xRad, yRad. The Stream and BinaryReader constructors and overloads all
 * lead into the BinaryReader Unpack and BinaryWriter Pack, which share that field order. Nothing
 * checks that the radii are positive or finite.
 */
namespace Cyvavio.Cozmo.VizInterface {
  using System;
  using System.IO;
  using System.Collections;
  using System.Collections.Generic;

  public class CameraOval {

    private UInt32 _color;
    private float _xCen;
    private float _yCen;
    private float _xRad;
    private float _yRad;

    public CameraOval() { }
    public CameraOval(UInt32 color, float xCen, float yCen, float xRad, float yRad) {
      this.color = color;
      this.xCen = xCen;
      this.yCen = yCen;
      this.xRad = xRad;
      this.yRad = yRad;
    }
    public CameraOval(Stream stream) { Unpack(stream); }
    public CameraOval(BinaryReader reader) { Unpack(reader); }

    public UInt32 color {
      get { return _color; }
      set { _color = value; }
    }

    public float xCen {
      get { return _xCen; }
      set { _xCen = value; }
    }

    public float yCen {
      get { return _yCen; }
      set { _yCen = value; }
    }

    public float xRad {
      get { return _xRad; }
      set { _xRad = value; }
    }

    public float yRad {
      get { return _yRad; }
      set { _yRad = value; }
    }

    /// <summary>
    /// Overwrites every field and returns this, so an existing instance can be refilled and passed
    /// on in one expression.
    /// </summary>
    public CameraOval Initialize(UInt32 color, float xCen, float yCen, float xRad, float yRad) {
      this.color = color;
      this.xCen = xCen;
      this.yCen = yCen;
      this.xRad = xRad;
      this.yRad = yRad;
      return this;
    }

    public void Unpack(Stream stream) {
      // Each call wraps the stream in a new BinaryReader, which reads little-endian values just as
      // BinaryWriter writes them.
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader) {
      _color = reader.ReadUInt32();
      _xCen = reader.ReadSingle();
      _yCen = reader.ReadSingle();
      _xRad = reader.ReadSingle();
      _yRad = reader.ReadSingle();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_color);
      writer.Write(_xCen);
      writer.Write(_yCen);
      writer.Write(_xRad);
      writer.Write(_yRad);
    }

    /// <summary>
    /// Fixed length: 4 bytes of color plus four 4-byte floats, 20 in all.
    /// </summary>
    public int Size {
      get {
        return 20;
      }
    }

    /// <summary>
    /// Generic helper that compares two lists element by element; it does not touch any CameraOval
    /// fields.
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
    /// Two null operands compare equal, and a null and a non-null compare unequal.
    /// </summary>
    public static bool operator == (CameraOval a, CameraOval b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator != (CameraOval a, CameraOval b) {
      return !(a == b);
    }

    /// <summary>
    /// The as cast turns any non-CameraOval argument into null, which the typed overload answers
    /// with false.
    /// </summary>
    public override bool Equals(object obj) {
      return Equals(obj as CameraOval);
    }

    public bool Equals(CameraOval p) {
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      return (
        _color.Equals(p._color) &&
        _xCen.Equals(p._xCen) &&
        _yCen.Equals(p._yCen) &&
        _xRad.Equals(p._xRad) &&
        _yRad.Equals(p._yRad)
      );
    }

    /// <summary>
    /// Combines the same five fields that Equals compares, each step being result*23 + field hash
    /// from a seed of 17.
    /// </summary>
    public override int GetHashCode() {
      int result = 17;
      result = result * 23 + _color.GetHashCode();
      result = result * 23 + _xCen.GetHashCode();
      result = result * 23 + _yCen.GetHashCode();
      result = result * 23 + _xRad.GetHashCode();
      result = result * 23 + _yRad.GetHashCode();
      return result;
    }
  }
}
