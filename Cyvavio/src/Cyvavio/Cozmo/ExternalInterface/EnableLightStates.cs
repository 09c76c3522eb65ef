using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Two-field message: a flag and a signed object ID, with a packed size of 5 bytes.
  /// </summary>
  public class EnableLightStates
  {
    private bool _enable;
    /// <summary>
    /// A new instance starts with objectID -1 rather than 0. The parameterless constructor and
    /// Unpack both leave this default in place until it is overwritten.
    /// </summary>
    private int _objectID = -1;

    // constructors
    public EnableLightStates()
    {
    }

    public EnableLightStates(bool enable, int objectID)
    {
      this.enable = enable;
      this.objectID = objectID;
    }

    public EnableLightStates(Stream stream)
    {
      Unpack(stream);
    }

    public EnableLightStates(BinaryReader reader)
    {
      Unpack(reader);
    }

    // accessors
    public bool enable 
    { 
      get { return _enable; } 
      set { _enable = value; } 
    }
    public int objectID 
    { 
      get { return _objectID; } 
      set { _objectID = value; } 
    }

    // initializer
    public EnableLightStates Initialize(bool enable, int objectID)
    {
      this.enable = enable;
      this.objectID = objectID;
      return this;
    }

    // unpack from a stream
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    // unpack from a reader
    public void Unpack(BinaryReader reader)
    {
      // ReadBoolean treats any nonzero byte as true, so unpack then pack normalises the flag byte.
      _enable = reader.ReadBoolean();
      _objectID = reader.ReadInt32();
    }

    // pack to a stream
    public void Pack(Stream stream)
    {
      // The writer is left undisposed, so the stream stays open for the caller.
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    // pack to a writer
    public void Pack(BinaryWriter writer)
    {
      // The bool is written as one byte, then the ID as four bytes. The order must match Unpack.
      writer.Write(_enable);
      writer.Write(_objectID);
    }

    // packed size
    public int Size
    {
      get
      {
        // 1 (bool) + 4 (int ID) = 5.
        return 5;
      }
    }

    // equality/hash operators
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))
      {
        return true;
      }
      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      {
        return false;
      }
      if (a1.Count != a2.Count)
      {
        return false;
      }
      for (int i = 0; i < a1.Count; ++i)
      {
        if (!a1[i].Equals(a2[i]))
        {
          return false;
        }
      }
      return true;
    }

    public static bool operator ==(EnableLightStates a, EnableLightStates b)
    {
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(EnableLightStates a, EnableLightStates b)
    {
      return !(a == b);
    }

    public override bool Equals(System.Object obj)
    {
      return Equals(obj as EnableLightStates);
    }

    public bool Equals(EnableLightStates p)
    {
      if (ReferenceEquals(p, null))
      {
        return false;
      }
      // Both fields must match. The hash below uses the same two fields, so equal messages always
      // hash alike.
      return (_enable.Equals(p._enable) && _objectID.Equals(p._objectID));
    }

    public override int GetHashCode()
    {
      int result = 17;
      result = result * 23 + _enable.GetHashCode();
      result = result * 23 + _objectID.GetHashCode();
      return result;
    }
  } // end class EnableLightStates
} // end namespace Cyvavio.Cozmo.ExternalInterface
