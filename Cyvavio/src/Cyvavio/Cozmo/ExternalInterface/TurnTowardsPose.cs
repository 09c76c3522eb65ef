/*
 * Holds a pose command made of ten single-precision floats: a world position (x, y, z) followed by
 * seven turn, pan and tilt limits. It converts these to and from a fixed 40-byte binary form. The
 * values can be set through the constructors, Initialize or the properties, and none of these
 * checks or clamps them. Unpack reads the fields and Pack writes them in one fixed order, so a
 * message packed here unpacks into an equal object. Equality and hashing cover every field, so two
 * instances compare equal exactly when all ten floats match under float.Equals.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class TurnTowardsPose
  {
    /// <summary>
    /// The three world coordinates come first on the wire, ahead of all the limit fields.
    /// </summary>
    private float _world_x;
    private float _world_y;
    private float _world_z;
    /// <summary>
    /// The seven limit values that follow are stored as given; no code in this class applies or
    /// validates them.
    /// </summary>
    private float _maxTurnAngle_rad;
    private float _maxPanSpeed_radPerSec;
    private float _panAccel_radPerSec2;
    private float _panTolerance_rad;
    private float _maxTiltSpeed_radPerSec;
    private float _tiltAccel_radPerSec2;
    private float _tiltTolerance_rad;
    // default constructor
    public TurnTowardsPose()
    {
    }

    // constructor for aggregate with all parameters
    public TurnTowardsPose(float world_x, float world_y, float world_z, float maxTurnAngle_rad, float maxPanSpeed_radPerSec, float panAccel_radPerSec2, float panTolerance_rad, float maxTiltSpeed_radPerSec, float tiltAccel_radPerSec2, float tiltTolerance_rad)
    {
      // Assignment goes through the public properties, which only store the value, so this has the
      // same effect as Initialize without returning the instance.
      this.world_x = world_x;
      this.world_y = world_y;
      this.world_z = world_z;
      this.maxTurnAngle_rad = maxTurnAngle_rad;
      this.maxPanSpeed_radPerSec = maxPanSpeed_radPerSec;
      this.panAccel_radPerSec2 = panAccel_radPerSec2;
      this.panTolerance_rad = panTolerance_rad;
      this.maxTiltSpeed_radPerSec = maxTiltSpeed_radPerSec;
      this.tiltAccel_radPerSec2 = tiltAccel_radPerSec2;
      this.tiltTolerance_rad = tiltTolerance_rad;
    }

    // constructor that unpacks from stream
    public TurnTowardsPose(Stream stream)
    {
      // Reading starts at the stream's current position and consumes 40 bytes; a stream with fewer
      // bytes left makes BinaryReader throw EndOfStreamException.
      Unpack(stream);
    }

    // constructor that unpacks from reader
    public TurnTowardsPose(BinaryReader reader)
    {
      Unpack(reader);
    }

    // properties
    public float world_x
    {
      get
      {
        return _world_x;
      }
      set
      {
        _world_x = value;
      }
    }

    public float world_y
    {
      get
      {
        return _world_y;
      }
      set
      {
        _world_y = value;
      }
    }

    public float world_z
    {
      get
      {
        return _world_z;
      }
      set
      {
        _world_z = value;
      }
    }

    public float maxTurnAngle_rad
    {
      get
      {
        return _maxTurnAngle_rad;
      }
      set
      {
        _maxTurnAngle_rad = value;
      }
    }

    public float maxPanSpeed_radPerSec
    {
      get
      {
        return _maxPanSpeed_radPerSec;
      }
      set
      {
        _maxPanSpeed_radPerSec = value;
      }
    }

    public float panAccel_radPerSec2
    {
      get
      {
        return _panAccel_radPerSec2;
      }
      set
      {
        _panAccel_radPerSec2 = value;
      }
    }

    public float panTolerance_rad
    {
      get
      {
        return _panTolerance_rad;
      }
      set
      {
        _panTolerance_rad = value;
      }
    }

    public float maxTiltSpeed_radPerSec
    {
      get
      {
        return _maxTiltSpeed_radPerSec;
      }
      set
      {
        _maxTiltSpeed_radPerSec = value;
      }
    }

    public float tiltAccel_radPerSec2
    {
      get
      {
        return _tiltAccel_radPerSec2;
      }
      set
      {
        _tiltAccel_radPerSec2 = value;
      }
    }

    public float tiltTolerance_rad
    {
      get
      {
        return _tiltTolerance_rad;
      }
      set
      {
        _tiltTolerance_rad = value;
      }
    }

    // initializer for aggregate with all parameters
    public TurnTowardsPose Initialize(float world_x, float world_y, float world_z, float maxTurnAngle_rad, float maxPanSpeed_radPerSec, float panAccel_radPerSec2, float panTolerance_rad, float maxTiltSpeed_radPerSec, float tiltAccel_radPerSec2, float tiltTolerance_rad)
    {
      this.world_x = world_x;
      this.world_y = world_y;
      this.world_z = world_z;
      this.maxTurnAngle_rad = maxTurnAngle_rad;
      this.maxPanSpeed_radPerSec = maxPanSpeed_radPerSec;
      this.panAccel_radPerSec2 = panAccel_radPerSec2;
      this.panTolerance_rad = panTolerance_rad;
      this.maxTiltSpeed_radPerSec = maxTiltSpeed_radPerSec;
      this.tiltAccel_radPerSec2 = tiltAccel_radPerSec2;
      this.tiltTolerance_rad = tiltTolerance_rad;
      return this;
    }

    // unpack from stream
    public void Unpack(Stream stream)
    {
      // The reader is not disposed here, so this call leaves the caller's stream open and
      // positioned just past the 40 bytes read.
      var reader = new BinaryReader(stream);
      Unpack(reader);
    }

    // unpack from reader
    public void Unpack(BinaryReader reader)
    {
      // This order must mirror Pack exactly. Each ReadSingle consumes 4 little-endian bytes, and
      // fields are assigned as they are read, so a read that fails partway leaves the earlier
      // fields already overwritten.
      _world_x = reader.ReadSingle();
      _world_y = reader.ReadSingle();
      _world_z = reader.ReadSingle();
      _maxTurnAngle_rad = reader.ReadSingle();
      _maxPanSpeed_radPerSec = reader.ReadSingle();
      _panAccel_radPerSec2 = reader.ReadSingle();
      _panTolerance_rad = reader.ReadSingle();
      _maxTiltSpeed_radPerSec = reader.ReadSingle();
      _tiltAccel_radPerSec2 = reader.ReadSingle();
      _tiltTolerance_rad = reader.ReadSingle();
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
      // The write order defines the wire layout: ten 4-byte little-endian floats, 40 bytes in all,
      // matching Size and the read order in Unpack.
      writer.Write(_world_x);
      writer.Write(_world_y);
      writer.Write(_world_z);
      writer.Write(_maxTurnAngle_rad);
      writer.Write(_maxPanSpeed_radPerSec);
      writer.Write(_panAccel_radPerSec2);
      writer.Write(_panTolerance_rad);
      writer.Write(_maxTiltSpeed_radPerSec);
      writer.Write(_tiltAccel_radPerSec2);
      writer.Write(_tiltTolerance_rad);
    }

    // get byte size
    public int Size
    {
      get
      {
        // The value is fixed rather than computed: 10 floats × 4 bytes = 40. It must be updated by
        // hand if a field is added or removed.
        return 40;
      }
    }

    // array comparison helper
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      // The reference check also returns true when both lists are null, before the null test below
      // can reject them.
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
    public static bool operator ==(TurnTowardsPose a, TurnTowardsPose b)
    {
      // A null left operand is handled here because calling a.Equals would throw; two nulls
      // compare equal, and null against an instance does not.
      if (object.ReferenceEquals(a, null))
      {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    // inequality operator
    public static bool operator !=(TurnTowardsPose a, TurnTowardsPose b)
    {
      return !(a == b);
    }

    // equals override
    public override bool Equals(object obj)
    {
      // The as cast yields null for any object that is not a TurnTowardsPose, and the typed Equals
      // then returns false.
      return Equals(obj as TurnTowardsPose);
    }

    // typed equals
    public bool Equals(TurnTowardsPose p)
    {
      // Check for null
      if (object.ReferenceEquals(p, null))
      {
        return false;
      }
      // float.Equals is used rather than ==, so two NaN values in the same field count as equal
      // and the result stays consistent with GetHashCode.
      return 
          _world_x.Equals(p._world_x) 
        && _world_y.Equals(p._world_y) 
        && _world_z.Equals(p._world_z) 
        && _maxTurnAngle_rad.Equals(p._maxTurnAngle_rad) 
        && _maxPanSpeed_radPerSec.Equals(p._maxPanSpeed_radPerSec) 
        && _panAccel_radPerSec2.Equals(p._panAccel_radPerSec2) 
        && _panTolerance_rad.Equals(p._panTolerance_rad) 
        && _maxTiltSpeed_radPerSec.Equals(p._maxTiltSpeed_radPerSec) 
        && _tiltAccel_radPerSec2.Equals(p._tiltAccel_radPerSec2) 
        && _tiltTolerance_rad.Equals(p._tiltTolerance_rad) 
      ;
    }

    // hash code
    public override int GetHashCode()
    {
      // Each field is folded in as result * 23 + hash, starting from 17. Overflow wraps because
      // arithmetic is unchecked by default. Instances with equal fields therefore produce equal
      // hashes.
      int result = 17;
      result = result * 23 + _world_x.GetHashCode();
      result = result * 23 + _world_y.GetHashCode();
      result = result * 23 + _world_z.GetHashCode();
      result = result * 23 + _maxTurnAngle_rad.GetHashCode();
      result = result * 23 + _maxPanSpeed_radPerSec.GetHashCode();
      result = result * 23 + _panAccel_radPerSec2.GetHashCode();
      result = result * 23 + _panTolerance_rad.GetHashCode();
      result = result * 23 + _maxTiltSpeed_radPerSec.GetHashCode();
      result = result * 23 + _tiltAccel_radPerSec2.GetHashCode();
      result = result * 23 + _tiltTolerance_rad.GetHashCode();
      return result;
    }
  }
}
