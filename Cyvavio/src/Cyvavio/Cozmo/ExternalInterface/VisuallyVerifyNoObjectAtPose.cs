/*
 * Holds a position in millimetres and a tolerance for each axis, as six floats. It packs them to,
 * and unpacks them from, a 24-byte little-endian binary form in a single shared order. The three
 * tolerances start at 10 when an instance is built with the default constructor. Every other
 * constructor, Initialize and Unpack replace that default with the value given or read. Equality
 * and hashing cover all six fields.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class VisuallyVerifyNoObjectAtPose
  {
    private float _x_mm;
    private float _y_mm;
    private float _z_mm;
    /// <summary>
    /// The 10f initializers run before any constructor body, so only the default constructor leaves
    /// them in place. The parameterised constructors, Initialize and Unpack all overwrite them.
    /// </summary>
    private float _x_thresh_mm = 10f;
    private float _y_thresh_mm = 10f;
    private float _z_thresh_mm = 10f;
    // default constructor
    public VisuallyVerifyNoObjectAtPose()
    {
    }

    // constructor for aggregate with all parameters
    public VisuallyVerifyNoObjectAtPose(float x_mm, float y_mm, float z_mm, float x_thresh_mm, float y_thresh_mm, float z_thresh_mm)
    {
      // The thresholds are required arguments here, so passing 0 really sets 0; there is no
      // fallback to the 10 default.
      this.x_mm = x_mm;
      this.y_mm = y_mm;
      this.z_mm = z_mm;
      this.x_thresh_mm = x_thresh_mm;
      this.y_thresh_mm = y_thresh_mm;
      this.z_thresh_mm = z_thresh_mm;
    }

    // constructor that unpacks from stream
    public VisuallyVerifyNoObjectAtPose(Stream stream)
    {
      Unpack(stream);
    }

    // constructor that unpacks from reader
    public VisuallyVerifyNoObjectAtPose(BinaryReader reader)
    {
      Unpack(reader);
    }

    // properties
    public float x_mm
    {
      get
      {
        return _x_mm;
      }
      set
      {
        _x_mm = value;
      }
    }

    public float y_mm
    {
      get
      {
        return _y_mm;
      }
      set
      {
        _y_mm = value;
      }
    }

    public float z_mm
    {
      get
      {
        return _z_mm;
      }
      set
      {
        _z_mm = value;
      }
    }

    public float x_thresh_mm
    {
      get
      {
        return _x_thresh_mm;
      }
      set
      {
        _x_thresh_mm = value;
      }
    }

    public float y_thresh_mm
    {
      get
      {
        return _y_thresh_mm;
      }
      set
      {
        _y_thresh_mm = value;
      }
    }

    public float z_thresh_mm
    {
      get
      {
        return _z_thresh_mm;
      }
      set
      {
        _z_thresh_mm = value;
      }
    }

    // initializer for aggregate with all parameters
    public VisuallyVerifyNoObjectAtPose Initialize(float x_mm, float y_mm, float z_mm, float x_thresh_mm, float y_thresh_mm, float z_thresh_mm)
    {
      this.x_mm = x_mm;
      this.y_mm = y_mm;
      this.z_mm = z_mm;
      this.x_thresh_mm = x_thresh_mm;
      this.y_thresh_mm = y_thresh_mm;
      this.z_thresh_mm = z_thresh_mm;
      return this;
    }

    // unpack from stream
    public void Unpack(Stream stream)
    {
      var reader = new BinaryReader(stream);
      Unpack(reader);
    }

    // unpack from reader
    public void Unpack(BinaryReader reader)
    {
      // The read order must match Pack. Six ReadSingle calls consume 24 bytes, and a short stream
      // throws EndOfStreamException after the earlier fields have already been changed.
      _x_mm = reader.ReadSingle();
      _y_mm = reader.ReadSingle();
      _z_mm = reader.ReadSingle();
      _x_thresh_mm = reader.ReadSingle();
      _y_thresh_mm = reader.ReadSingle();
      _z_thresh_mm = reader.ReadSingle();
    }

    // pack to stream
    public void Pack(Stream stream)
    {
      var writer = new BinaryWriter(stream);
      Pack(writer);
    }

    // pack to writer
    public void Pack(BinaryWriter writer)
    {
      // The three coordinates are written before the three thresholds; Unpack depends on this
      // layout.
      writer.Write(_x_mm);
      writer.Write(_y_mm);
      writer.Write(_z_mm);
      writer.Write(_x_thresh_mm);
      writer.Write(_y_thresh_mm);
      writer.Write(_z_thresh_mm);
    }

    // get byte size
    public int Size
    {
      get
      {
        // The size is fixed: 6 floats × 4 bytes = 24.
        return 24;
      }
    }

    // array comparison helper
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      }
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
        return false;
      }
      if (a1.Count != a2.Count) {
        return false;
      }
      for(int i=0; i<a1.Count;i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      return true;
    }

    // equality operator
    public static bool operator ==(VisuallyVerifyNoObjectAtPose a, VisuallyVerifyNoObjectAtPose b)
    {
      if (object.ReferenceEquals(a, null))
      {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    // inequality operator
    public static bool operator !=(VisuallyVerifyNoObjectAtPose a, VisuallyVerifyNoObjectAtPose b)
    {
      return !(a == b);
    }

    // equals override
    public override bool Equals(object obj)
    {
      return Equals(obj as VisuallyVerifyNoObjectAtPose);
    }

    // typed equals
    public bool Equals(VisuallyVerifyNoObjectAtPose p)
    {
      // Check for null
      if (object.ReferenceEquals(p, null))
      {
        return false;
      }
      // float.Equals treats two NaN values as equal, so an instance holding NaN still equals
      // itself field by field.
      return 
          _x_mm.Equals(p._x_mm) 
        && _y_mm.Equals(p._y_mm) 
        && _z_mm.Equals(p._z_mm) 
        && _x_thresh_mm.Equals(p._x_thresh_mm) 
        && _y_thresh_mm.Equals(p._y_thresh_mm) 
        && _z_thresh_mm.Equals(p._z_thresh_mm) 
      ;
    }

    // hash code
    public override int GetHashCode()
    {
      // Uses the same 17/23 folding as the other message types, with unchecked overflow wrapping,
      // in field order.
      int result = 17;
      result = result * 23 + _x_mm.GetHashCode();
      result = result * 23 + _y_mm.GetHashCode();
      result = result * 23 + _z_mm.GetHashCode();
      result = result * 23 + _x_thresh_mm.GetHashCode();
      result = result * 23 + _y_thresh_mm.GetHashCode();
      result = result * 23 + _z_thresh_mm.GetHashCode();
      return result;
    }
  }
}
