/*
 * Holds an unsigned 32-bit object identifier and a signed 32-bit image count, and converts them to
 * and from an 8-byte little-endian binary form. Pack and Unpack share the same field order.
 * Equality and hashing compare both fields.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class VisuallyVerifyObject
  {
    /// <summary>
    /// objectID is unsigned and read with ReadUInt32, so values above int.MaxValue round-trip
    /// without turning negative. numImagesToWait stays signed.
    /// </summary>
    private uint _objectID;
    private int _numImagesToWait;
    // default constructor
    public VisuallyVerifyObject()
    {
    }

    // constructor for aggregate with all parameters
    public VisuallyVerifyObject(uint objectID, int numImagesToWait)
    {
      this.objectID = objectID;
      this.numImagesToWait = numImagesToWait;
    }

    // constructor that unpacks from stream
    public VisuallyVerifyObject(Stream stream)
    {
      Unpack(stream);
    }

    // constructor that unpacks from reader
    public VisuallyVerifyObject(BinaryReader reader)
    {
      Unpack(reader);
    }

    // properties
    public uint objectID
    {
      get
      {
        return _objectID;
      }
      set
      {
        _objectID = value;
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
    public VisuallyVerifyObject Initialize(uint objectID, int numImagesToWait)
    {
      this.objectID = objectID;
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
      // The read order must match Pack: 4 bytes for the identifier, then 4 for the count. A short
      // stream throws EndOfStreamException.
      _objectID = reader.ReadUInt32();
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
      // The BinaryWriter overload is picked by static type, so the uint and int fields each write
      // exactly 4 bytes.
      writer.Write(_objectID);
      writer.Write(_numImagesToWait);
    }

    // get byte size
    public int Size
    {
      get
      {
        // The size is fixed: one uint plus one int, 4 + 4 = 8 bytes.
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
    public static bool operator ==(VisuallyVerifyObject a, VisuallyVerifyObject b)
    {
      if (object.ReferenceEquals(a, null))
      {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    // inequality operator
    public static bool operator !=(VisuallyVerifyObject a, VisuallyVerifyObject b)
    {
      return !(a == b);
    }

    // equals override
    public override bool Equals(object obj)
    {
      return Equals(obj as VisuallyVerifyObject);
    }

    // typed equals
    public bool Equals(VisuallyVerifyObject p)
    {
      // Check for null
      if (object.ReferenceEquals(p, null))
      {
        return false;
      }
      return 
          _objectID.Equals(p._objectID) 
        && _numImagesToWait.Equals(p._numImagesToWait) 
      ;
    }

    // hash code
    public override int GetHashCode()
    {
      int result = 17;
      // UInt32.GetHashCode returns the bits as an int. For objectID 5 and numImagesToWait 3, the
      // hash is 17*23+5 = 396, then 396*23+3 = 9111.
      result = result * 23 + _objectID.GetHashCode();
      result = result * 23 + _numImagesToWait.GetHashCode();
      return result;
    }
  }
}
