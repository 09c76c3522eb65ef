using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Message of a single float, 4 bytes on the wire.
  /// </summary>
  public class Wait
  {
    private float _time_s;
    // default constructor
    public Wait()
    {
    }

    // constructor for aggregate with all parameters
    public Wait(float time_s)
    {
      // Any float is accepted, including negative, zero or NaN.
      this.time_s = time_s;
    }

    // constructor that unpacks from stream
    public Wait(Stream stream)
    {
      Unpack(stream);
    }

    // constructor that unpacks from reader
    public Wait(BinaryReader reader)
    {
      Unpack(reader);
    }

    // properties
    public float time_s
    {
      get
      {
        return _time_s;
      }
      set
      {
        _time_s = value;
      }
    }

    // initializer for aggregate with all parameters
    public Wait Initialize(float time_s)
    {
      this.time_s = time_s;
      return this;
    }

    // unpack from stream
    public void Unpack(Stream stream)
    {
      // The reader is never disposed, so the stream stays open.
      var reader = new BinaryReader(stream);
      Unpack(reader);
    }

    // unpack from reader
    public void Unpack(BinaryReader reader)
    {
      // With fewer than 4 bytes left, ReadSingle throws EndOfStreamException and _time_s keeps its
      // previous value.
      _time_s = reader.ReadSingle();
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
      writer.Write(_time_s);
    }

    // get byte size
    public int Size
    {
      get
      {
        // One float at 4 bytes.
        return 4;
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
    public static bool operator ==(Wait a, Wait b)
    {
      // ReferenceEquals avoids recursing into this operator; two nulls are equal.
      if (object.ReferenceEquals(a, null))
      {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    // inequality operator
    public static bool operator !=(Wait a, Wait b)
    {
      return !(a == b);
    }

    // equals override
    public override bool Equals(object obj)
    {
      return Equals(obj as Wait);
    }

    // typed equals
    public bool Equals(Wait p)
    {
      // Check for null
      if (object.ReferenceEquals(p, null))
      {
        return false;
      }
      // float.Equals treats NaN as equal to NaN, unlike ==.
      return 
          _time_s.Equals(p._time_s) 
      ;
    }

    // hash code
    public override int GetHashCode()
    {
      // With one field the result is 17 × 23 plus that field's hash, which is 391 plus the hash.
      int result = 17;
      result = result * 23 + _time_s.GetHashCode();
      return result;
    }
  }
}
