using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  // use this message to enable/disable cube lights state transition messages
  public class EnableCubeLightsStateTransitionMessages
  {
    // Enable/disable cube transition messages
    private bool _enable;

    // constructors
    public EnableCubeLightsStateTransitionMessages()
    {
    }

    public EnableCubeLightsStateTransitionMessages(bool enable)
    {
      this.enable = enable;
    }

    public EnableCubeLightsStateTransitionMessages(Stream stream)
    {
      Unpack(stream);
    }

    public EnableCubeLightsStateTransitionMessages(BinaryReader reader)
    {
      Unpack(reader);
    }

    // accessors
    public bool enable 
    { 
      get { return _enable; } 
      set { _enable = value; } 
    }

    // initializer
    public EnableCubeLightsStateTransitionMessages Initialize(bool enable)
    {
      this.enable = enable;
      return this;
    }

    // unpack from a stream
    public void Unpack(Stream stream)
    {
      // The reader is left undisposed, so the stream stays open for the caller.
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    // unpack from a reader
    public void Unpack(BinaryReader reader)
    {
      // Any nonzero byte reads as true. A stream with no bytes left throws instead of defaulting
      // to false.
      _enable = reader.ReadBoolean();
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
      writer.Write(_enable);
    }

    // packed size
    public int Size
    {
      get
      {
        // A single bool is one byte.
        return 1;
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

    public static bool operator ==(EnableCubeLightsStateTransitionMessages a, EnableCubeLightsStateTransitionMessages b)
    {
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(EnableCubeLightsStateTransitionMessages a, EnableCubeLightsStateTransitionMessages b)
    {
      return !(a == b);
    }

    public override bool Equals(System.Object obj)
    {
      return Equals(obj as EnableCubeLightsStateTransitionMessages);
    }

    public bool Equals(EnableCubeLightsStateTransitionMessages p)
    {
      if (ReferenceEquals(p, null))
      {
        return false;
      }
      // The single flag decides equality, so there are only two distinct values of this message.
      return _enable.Equals(p._enable);
    }

    public override int GetHashCode()
    {
      int result = 17;
      result = result * 23 + _enable.GetHashCode();
      return result;
    }
  } // end class EnableCubeLightsStateTransitionMessages
} // end namespace Cyvavio.Cozmo.ExternalInterface
