using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  // use this message to enable/disable cube sleep
  public class EnableCubeSleep
  {
    // Enable/disable cube sleep
    private bool _enable;
    // Should we skip the animation on sleeping
    private bool _skipAnimation;

    // constructors
    public EnableCubeSleep()
    {
    }

    public EnableCubeSleep(bool enable, bool skipAnimation)
    {
      this.enable = enable;
      this.skipAnimation = skipAnimation;
    }

    public EnableCubeSleep(Stream stream)
    {
      Unpack(stream);
    }

    public EnableCubeSleep(BinaryReader reader)
    {
      Unpack(reader);
    }

    // accessors
    public bool enable 
    { 
      get { return _enable; } 
      set { _enable = value; } 
    }
    public bool skipAnimation 
    { 
      get { return _skipAnimation; } 
      set { _skipAnimation = value; } 
    }

    // initializer
    public EnableCubeSleep Initialize(bool enable, bool skipAnimation)
    {
      this.enable = enable;
      this.skipAnimation = skipAnimation;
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
      // Any nonzero byte reads as true, so a round trip can change the raw byte value but not the
      // meaning.
      _enable = reader.ReadBoolean();
      _skipAnimation = reader.ReadBoolean();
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
      writer.Write(_skipAnimation);
    }

    // packed size
    public int Size
    {
      get
      {
        // Two one-byte bools make 2 bytes. Update this if a field is added.
        return 2;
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

    public static bool operator ==(EnableCubeSleep a, EnableCubeSleep b)
    {
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(EnableCubeSleep a, EnableCubeSleep b)
    {
      return !(a == b);
    }

    public override bool Equals(System.Object obj)
    {
      return Equals(obj as EnableCubeSleep);
    }

    public bool Equals(EnableCubeSleep p)
    {
      if (ReferenceEquals(p, null))
      {
        return false;
      }
      // Both flags must match. The hash combines the same two fields, so it stays consistent with
      // equality.
      return (_enable.Equals(p._enable) && _skipAnimation.Equals(p._skipAnimation));
    }

    public override int GetHashCode()
    {
      int result = 17;
      // With 17 as the seed and 23 as the multiplier, the four flag combinations hash to distinct
      // values.
      result = result * 23 + _enable.GetHashCode();
      result = result * 23 + _skipAnimation.GetHashCode();
      return result;
    }
  } // end class EnableCubeSleep
} // end namespace Cyvavio.Cozmo.ExternalInterface
