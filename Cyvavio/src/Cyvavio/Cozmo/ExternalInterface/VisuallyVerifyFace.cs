/*
 * Holds a face identifier and an image count as two 32-bit signed integers, and converts them to
 * and from an 8-byte little-endian binary form. Unpack and Pack use the same field order. Equality
 * and hashing compare both fields.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class VisuallyVerifyFace
  {
    /// <summary>
    /// Both fields are Int32, so any signed 32-bit value round-trips through Pack and Unpack
    /// unchanged.
    /// </summary>
    private int _faceID;
    private int _numImagesToWait;
    // default constructor
    public VisuallyVerifyFace()
    {
    }

    // constructor for aggregate with all parameters
    public VisuallyVerifyFace(int faceID, int numImagesToWait)
    {
      this.faceID = faceID;
      this.numImagesToWait = numImagesToWait;
    }

    // constructor that unpacks from stream
    public VisuallyVerifyFace(Stream stream)
    {
      Unpack(stream);
    }

    // constructor that unpacks from reader
    public VisuallyVerifyFace(BinaryReader reader)
    {
      Unpack(reader);
    }

    // properties
    public int faceID
    {
      get
      {
        return _faceID;
      }
      set
      {
        _faceID = value;
      }
    }

    public int numImagesToWait
    {
      get
      {
        return _numImagesToWait;
      }
      set
      {
        _numImagesToWait = value;
      }
    }

    // initializer for aggregate with all parameters
    public VisuallyVerifyFace Initialize(int faceID, int numImagesToWait)
    {
      this.faceID = faceID;
      this.numImagesToWait = numImagesToWait;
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
      // The read order must match Pack. Each ReadInt32 takes 4 bytes, and fewer than 8 remaining
      // bytes ends in EndOfStreamException.
      _faceID = reader.ReadInt32();
      _numImagesToWait = reader.ReadInt32();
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
      // faceID is written first, then numImagesToWait, giving 8 bytes in all.
      writer.Write(_faceID);
      writer.Write(_numImagesToWait);
    }

    // get byte size
    public int Size
    {
      get
      {
        // The size is fixed: 2 integers × 4 bytes = 8.
        return 8;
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
    public static bool operator ==(VisuallyVerifyFace a, VisuallyVerifyFace b)
    {
      if (object.ReferenceEquals(a, null))
      {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    // inequality operator
    public static bool operator !=(VisuallyVerifyFace a, VisuallyVerifyFace b)
    {
      return !(a == b);
    }

    // equals override
    public override bool Equals(object obj)
    {
      return Equals(obj as VisuallyVerifyFace);
    }

    // typed equals
    public bool Equals(VisuallyVerifyFace p)
    {
      // Check for null
      if (object.ReferenceEquals(p, null))
      {
        return false;
      }
      return 
          _faceID.Equals(p._faceID) 
        && _numImagesToWait.Equals(p._numImagesToWait) 
      ;
    }

    // hash code
    public override int GetHashCode()
    {
      // Int32.GetHashCode returns the value itself. For faceID 1 and numImagesToWait 2, the hash
      // is 17*23+1 = 392, then 392*23+2 = 9018.
      int result = 17;
      result = result * 23 + _faceID.GetHashCode();
      result = result * 23 + _numImagesToWait.GetHashCode();
      return result;
    }
  }
}
