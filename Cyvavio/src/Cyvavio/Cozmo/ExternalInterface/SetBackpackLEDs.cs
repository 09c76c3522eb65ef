using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  // message to set the backpack lights
  public class SetBackpackLEDs
  {
    /// <summary>
    /// Same layout scheme as the all-object message, but with five entries per array and no scalar
    /// fields.
    /// </summary>
    private uint[] _onColor;
    private uint[] _offColor;
    private uint[] _onPeriod_ms;
    private uint[] _offPeriod_ms;
    private uint[] _transitionOnPeriod_ms;
    private uint[] _transitionOffPeriod_ms;
    private int[] _offset;

    /// <summary>
    /// Uses the setters so every array is non-null with length 5, which Pack needs because it
    /// indexes 0..4 without a null check.
    /// </summary>
    public SetBackpackLEDs()
    {
      onColor = new uint[5];
      offColor = new uint[5];
      onPeriod_ms = new uint[5];
      offPeriod_ms = new uint[5];
      transitionOnPeriod_ms = new uint[5];
      transitionOffPeriod_ms = new uint[5];
      offset = new int[5];
    }

    /// <summary>
    /// Any null or wrongly sized array throws ArgumentException from its setter, leaving the
    /// earlier fields already assigned.
    /// </summary>
    public SetBackpackLEDs(uint[] onColor, uint[] offColor, uint[] onPeriod_ms, uint[] offPeriod_ms, uint[] transitionOnPeriod_ms, uint[] transitionOffPeriod_ms, int[] offset)
    {
      this.onColor = onColor;
      this.offColor = offColor;
      this.onPeriod_ms = onPeriod_ms;
      this.offPeriod_ms = offPeriod_ms;
      this.transitionOnPeriod_ms = transitionOnPeriod_ms;
      this.transitionOffPeriod_ms = transitionOffPeriod_ms;
      this.offset = offset;
    }

    // constructors
    public SetBackpackLEDs(Stream stream)
    {
      Unpack(stream);
    }

    public SetBackpackLEDs(BinaryReader reader)
    {
      Unpack(reader);
    }

    // accessors
    public uint[] onColor                
    { 
      get { return _onColor; } 
      set
      {
        // Rejecting null here keeps Pack and Equals free of null arrays once a setter has run.
        if (value == null)
        {
          throw new System.ArgumentException("onColor fixed-length array is null. Must have a length of 5.", "value");
        }
        if (value.Length != 5)
        {
          throw new System.ArgumentException("onColor fixed-length array is the wrong size. Must have a length of 5.", "value");
        }
        // Stores the caller's array itself, so later edits to that array show up in this message.
        _onColor = value;
      }
    }
    public uint[] offColor               
    { 
      get { return _offColor; } 
      set
      {
        if (value == null)
        {
          throw new System.ArgumentException("offColor fixed-length array is null. Must have a length of 5.", "value");
        }
        if (value.Length != 5)
        {
          throw new System.ArgumentException("offColor fixed-length array is the wrong size. Must have a length of 5.", "value");
        }
        _offColor = value;
      }
    }
    public uint[] onPeriod_ms            
    { 
      get { return _onPeriod_ms; } 
      set
      {
        if (value == null)
        {
          throw new System.ArgumentException("onPeriod_ms fixed-length array is null. Must have a length of 5.", "value");
        }
        if (value.Length != 5)
        {
          throw new System.ArgumentException("onPeriod_ms fixed-length array is the wrong size. Must have a length of 5.", "value");
        }
        _onPeriod_ms = value;
      }
    }
    public uint[] offPeriod_ms           
    { 
      get { return _offPeriod_ms; } 
      set
      {
        if (value == null)
        {
          throw new System.ArgumentException("offPeriod_ms fixed-length array is null. Must have a length of 5.", "value");
        }
        if (value.Length != 5)
        {
          throw new System.ArgumentException("offPeriod_ms fixed-length array is the wrong size. Must have a length of 5.", "value");
        }
        _offPeriod_ms = value;
      }
    }
    public uint[] transitionOnPeriod_ms  
    { 
      get { return _transitionOnPeriod_ms; } 
      set
      {
        if (value == null)
        {
          throw new System.ArgumentException("transitionOnPeriod_ms fixed-length array is null. Must have a length of 5.", "value");
        }
        if (value.Length != 5)
        {
          throw new System.ArgumentException("transitionOnPeriod_ms fixed-length array is the wrong size. Must have a length of 5.", "value");
        }
        _transitionOnPeriod_ms = value;
      }
    }
    public uint[] transitionOffPeriod_ms 
    { 
      get { return _transitionOffPeriod_ms; } 
      set
      {
        if (value == null)
        {
          throw new System.ArgumentException("transitionOffPeriod_ms fixed-length array is null. Must have a length of 5.", "value");
        }
        if (value.Length != 5)
        {
          throw new System.ArgumentException("transitionOffPeriod_ms fixed-length array is the wrong size. Must have a length of 5.", "value");
        }
        _transitionOffPeriod_ms = value;
      }
    }
    public int[] offset                  
    { 
      get { return _offset; } 
      set
      {
        if (value == null)
        {
          throw new System.ArgumentException("offset fixed-length array is null. Must have a length of 5.", "value");
        }
        if (value.Length != 5)
        {
          throw new System.ArgumentException("offset fixed-length array is the wrong size. Must have a length of 5.", "value");
        }
        _offset = value;
      }
    }

    // initializer
    public SetBackpackLEDs Initialize(uint[] onColor, uint[] offColor, uint[] onPeriod_ms, uint[] offPeriod_ms, uint[] transitionOnPeriod_ms, uint[] transitionOffPeriod_ms, int[] offset)
    {
      this.onColor = onColor;
      this.offColor = offColor;
      this.onPeriod_ms = onPeriod_ms;
      this.offPeriod_ms = offPeriod_ms;
      this.transitionOnPeriod_ms = transitionOnPeriod_ms;
      this.transitionOffPeriod_ms = transitionOffPeriod_ms;
      this.offset = offset;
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
      // The arrays are rebuilt at length 5 and the setters are skipped. A stream that ends early
      // throws and leaves the earlier arrays replaced.
      _onColor = new uint[5];
      for (int i_onColor = 0; i_onColor < 5; ++i_onColor)
      {
        _onColor[i_onColor] = reader.ReadUInt32();
      }
      _offColor = new uint[5];
      for (int i_offColor = 0; i_offColor < 5; ++i_offColor)
      {
        _offColor[i_offColor] = reader.ReadUInt32();
      }
      _onPeriod_ms = new uint[5];
      for (int i_onPeriod_ms = 0; i_onPeriod_ms < 5; ++i_onPeriod_ms)
      {
        _onPeriod_ms[i_onPeriod_ms] = reader.ReadUInt32();
      }
      _offPeriod_ms = new uint[5];
      for (int i_offPeriod_ms = 0; i_offPeriod_ms < 5; ++i_offPeriod_ms)
      {
        _offPeriod_ms[i_offPeriod_ms] = reader.ReadUInt32();
      }
      _transitionOnPeriod_ms = new uint[5];
      for (int i_transitionOnPeriod_ms = 0; i_transitionOnPeriod_ms < 5; ++i_transitionOnPeriod_ms)
      {
        _transitionOnPeriod_ms[i_transitionOnPeriod_ms] = reader.ReadUInt32();
      }
      _transitionOffPeriod_ms = new uint[5];
      for (int i_transitionOffPeriod_ms = 0; i_transitionOffPeriod_ms < 5; ++i_transitionOffPeriod_ms)
      {
        _transitionOffPeriod_ms[i_transitionOffPeriod_ms] = reader.ReadUInt32();
      }
      _offset = new int[5];
      for (int i_offset = 0; i_offset < 5; ++i_offset)
      {
        _offset[i_offset] = reader.ReadInt32();
      }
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
      // Writes the arrays in the same order Unpack reads them, with entries in index order.
      for (int i_onColor = 0; i_onColor < 5; ++i_onColor)
      {
        writer.Write(_onColor[i_onColor]);
      }
      for (int i_offColor = 0; i_offColor < 5; ++i_offColor)
      {
        writer.Write(_offColor[i_offColor]);
      }
      for (int i_onPeriod_ms = 0; i_onPeriod_ms < 5; ++i_onPeriod_ms)
      {
        writer.Write(_onPeriod_ms[i_onPeriod_ms]);
      }
      for (int i_offPeriod_ms = 0; i_offPeriod_ms < 5; ++i_offPeriod_ms)
      {
        writer.Write(_offPeriod_ms[i_offPeriod_ms]);
      }
      for (int i_transitionOnPeriod_ms = 0; i_transitionOnPeriod_ms < 5; ++i_transitionOnPeriod_ms)
      {
        writer.Write(_transitionOnPeriod_ms[i_transitionOnPeriod_ms]);
      }
      for (int i_transitionOffPeriod_ms = 0; i_transitionOffPeriod_ms < 5; ++i_transitionOffPeriod_ms)
      {
        writer.Write(_transitionOffPeriod_ms[i_transitionOffPeriod_ms]);
      }
      for (int i_offset = 0; i_offset < 5; ++i_offset)
      {
        writer.Write(_offset[i_offset]);
      }
    }

    // packed size
    public int Size
    {
      get
      {
        // 7 arrays × 5 entries × 4 bytes = 140. There are no other fields.
        return 140;
      }
    }

    // equality/hash operators
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      // The same reference, including both null, counts as equal.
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

    public static bool operator ==(SetBackpackLEDs a, SetBackpackLEDs b)
    {
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }
      // A null left side equals only a null right side.
      return a.Equals(b);
    }

    public static bool operator !=(SetBackpackLEDs a, SetBackpackLEDs b)
    {
      return !(a == b);
    }

    public override bool Equals(System.Object obj)
    {
      return Equals(obj as SetBackpackLEDs);
    }

    public bool Equals(SetBackpackLEDs p)
    {
      if (ReferenceEquals(p, null))
      {
        return false;
      }
      return (ArrayEquals(_onColor, p._onColor) && ArrayEquals(_offColor, p._offColor) && ArrayEquals(_onPeriod_ms, p._onPeriod_ms) && ArrayEquals(_offPeriod_ms, p._offPeriod_ms) && ArrayEquals(_transitionOnPeriod_ms, p._transitionOnPeriod_ms) && ArrayEquals(_transitionOffPeriod_ms, p._transitionOffPeriod_ms) && ArrayEquals(_offset, p._offset));
    }

    public override int GetHashCode()
    {
      // Every instance hashes to 17, which agrees with Equals but puts all instances in the same
      // hash bucket.
      int result = 17;
      return result;
    }
  } // end class SetBackpackLEDs
} // end namespace Cyvavio.Cozmo.ExternalInterface
