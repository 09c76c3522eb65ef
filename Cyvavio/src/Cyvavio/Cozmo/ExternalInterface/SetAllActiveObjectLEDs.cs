using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  // message to set lights on all active objects
  public class SetAllActiveObjectLEDs
  {
    /// <summary>
    /// Layout order on the wire follows the declaration order here: ID, seven 4-entry arrays,
    /// rotation period, two floats, then the mode byte.
    /// </summary>
    private uint _objectID;
    private uint[] _onColor;
    private uint[] _offColor;
    private uint[] _onPeriod_ms;
    private uint[] _offPeriod_ms;
    private uint[] _transitionOnPeriod_ms;
    private uint[] _transitionOffPeriod_ms;
    private int[] _offset;
    private uint _rotationPeriod_ms;
    private float _relativeToX;
    private float _relativeToY;
    private MakeRelativeMode _makeRelative;

    /// <summary>
    /// Goes through the setters so every array is non-null with length 4, which Pack relies on
    /// because it indexes 0..3 with no null check.
    /// </summary>
    public SetAllActiveObjectLEDs()
    {
      onColor = new uint[4];
      offColor = new uint[4];
      onPeriod_ms = new uint[4];
      offPeriod_ms = new uint[4];
      transitionOnPeriod_ms = new uint[4];
      transitionOffPeriod_ms = new uint[4];
      offset = new int[4];
    }

    /// <summary>
    /// Each array setter throws ArgumentException on null or on a length other than 4, so a bad
    /// argument stops construction partway through.
    /// </summary>
    public SetAllActiveObjectLEDs(uint objectID, uint[] onColor, uint[] offColor, uint[] onPeriod_ms, uint[] offPeriod_ms, uint[] transitionOnPeriod_ms, uint[] transitionOffPeriod_ms, int[] offset, uint rotationPeriod_ms, float relativeToX, float relativeToY, MakeRelativeMode makeRelative)
    {
      this.objectID = objectID;
      this.onColor = onColor;
      this.offColor = offColor;
      this.onPeriod_ms = onPeriod_ms;
      this.offPeriod_ms = offPeriod_ms;
      this.transitionOnPeriod_ms = transitionOnPeriod_ms;
      this.transitionOffPeriod_ms = transitionOffPeriod_ms;
      this.offset = offset;
      this.rotationPeriod_ms = rotationPeriod_ms;
      this.relativeToX = relativeToX;
      this.relativeToY = relativeToY;
      this.makeRelative = makeRelative;
    }

    // constructors
    public SetAllActiveObjectLEDs(Stream stream)
    {
      Unpack(stream);
    }

    public SetAllActiveObjectLEDs(BinaryReader reader)
    {
      Unpack(reader);
    }

    // accessors
    public uint objectID                 
    { 
      get { return _objectID; } 
      set { _objectID = value; } 
    }
    public uint[] onColor                
    { 
      get { return _onColor; } 
      set
      {
        // Null is rejected rather than kept, so Pack and Equals never meet a null array after a
        // setter.
        if (value == null)
        {
          throw new System.ArgumentException("onColor fixed-length array is null. Must have a length of 4.", "value");
        }
        if (value.Length != 4)
        {
          throw new System.ArgumentException("onColor fixed-length array is the wrong size. Must have a length of 4.", "value");
        }
        // Keeps the caller's array reference rather than a copy. Later edits to that array change
        // this message and its packed bytes.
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
          throw new System.ArgumentException("offColor fixed-length array is null. Must have a length of 4.", "value");
        }
        if (value.Length != 4)
        {
          throw new System.ArgumentException("offColor fixed-length array is the wrong size. Must have a length of 4.", "value");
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
          throw new System.ArgumentException("onPeriod_ms fixed-length array is null. Must have a length of 4.", "value");
        }
        if (value.Length != 4)
        {
          throw new System.ArgumentException("onPeriod_ms fixed-length array is the wrong size. Must have a length of 4.", "value");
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
          throw new System.ArgumentException("offPeriod_ms fixed-length array is null. Must have a length of 4.", "value");
        }
        if (value.Length != 4)
        {
          throw new System.ArgumentException("offPeriod_ms fixed-length array is the wrong size. Must have a length of 4.", "value");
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
          throw new System.ArgumentException("transitionOnPeriod_ms fixed-length array is null. Must have a length of 4.", "value");
        }
        if (value.Length != 4)
        {
          throw new System.ArgumentException("transitionOnPeriod_ms fixed-length array is the wrong size. Must have a length of 4.", "value");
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
          throw new System.ArgumentException("transitionOffPeriod_ms fixed-length array is null. Must have a length of 4.", "value");
        }
        if (value.Length != 4)
        {
          throw new System.ArgumentException("transitionOffPeriod_ms fixed-length array is the wrong size. Must have a length of 4.", "value");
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
          throw new System.ArgumentException("offset fixed-length array is null. Must have a length of 4.", "value");
        }
        if (value.Length != 4)
        {
          throw new System.ArgumentException("offset fixed-length array is the wrong size. Must have a length of 4.", "value");
        }
        _offset = value;
      }
    }
    public uint rotationPeriod_ms        
    { 
      get { return _rotationPeriod_ms; } 
      set { _rotationPeriod_ms = value; } 
    }
    public float relativeToX             
    { 
      get { return _relativeToX; } 
      set { _relativeToX = value; } 
    }
    public float relativeToY             
    { 
      get { return _relativeToY; } 
      set { _relativeToY = value; } 
    }
    public MakeRelativeMode makeRelative 
    { 
      get { return _makeRelative; } 
      set { _makeRelative = value; } 
    }

    // initializer
    public SetAllActiveObjectLEDs Initialize(uint objectID, uint[] onColor, uint[] offColor, uint[] onPeriod_ms, uint[] offPeriod_ms, uint[] transitionOnPeriod_ms, uint[] transitionOffPeriod_ms, int[] offset, uint rotationPeriod_ms, float relativeToX, float relativeToY, MakeRelativeMode makeRelative)
    {
      this.objectID = objectID;
      this.onColor = onColor;
      this.offColor = offColor;
      this.onPeriod_ms = onPeriod_ms;
      this.offPeriod_ms = offPeriod_ms;
      this.transitionOnPeriod_ms = transitionOnPeriod_ms;
      this.transitionOffPeriod_ms = transitionOffPeriod_ms;
      this.offset = offset;
      this.rotationPeriod_ms = rotationPeriod_ms;
      this.relativeToX = relativeToX;
      this.relativeToY = relativeToY;
      this.makeRelative = makeRelative;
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
      // Fields are assigned directly, bypassing the setters. The arrays are rebuilt at the fixed
      // length of 4, so the length rule still holds.
      _objectID = reader.ReadUInt32();
      _onColor = new uint[4];
      for (int i_onColor = 0; i_onColor < 4; ++i_onColor)
      {
        _onColor[i_onColor] = reader.ReadUInt32();
      }
      _offColor = new uint[4];
      for (int i_offColor = 0; i_offColor < 4; ++i_offColor)
      {
        _offColor[i_offColor] = reader.ReadUInt32();
      }
      _onPeriod_ms = new uint[4];
      for (int i_onPeriod_ms = 0; i_onPeriod_ms < 4; ++i_onPeriod_ms)
      {
        _onPeriod_ms[i_onPeriod_ms] = reader.ReadUInt32();
      }
      _offPeriod_ms = new uint[4];
      for (int i_offPeriod_ms = 0; i_offPeriod_ms < 4; ++i_offPeriod_ms)
      {
        _offPeriod_ms[i_offPeriod_ms] = reader.ReadUInt32();
      }
      _transitionOnPeriod_ms = new uint[4];
      for (int i_transitionOnPeriod_ms = 0; i_transitionOnPeriod_ms < 4; ++i_transitionOnPeriod_ms)
      {
        _transitionOnPeriod_ms[i_transitionOnPeriod_ms] = reader.ReadUInt32();
      }
      _transitionOffPeriod_ms = new uint[4];
      for (int i_transitionOffPeriod_ms = 0; i_transitionOffPeriod_ms < 4; ++i_transitionOffPeriod_ms)
      {
        _transitionOffPeriod_ms[i_transitionOffPeriod_ms] = reader.ReadUInt32();
      }
      _offset = new int[4];
      for (int i_offset = 0; i_offset < 4; ++i_offset)
      {
        _offset[i_offset] = reader.ReadInt32();
      }
      _rotationPeriod_ms = reader.ReadUInt32();
      _relativeToX = reader.ReadSingle();
      _relativeToY = reader.ReadSingle();
      // The byte is cast without a range check, so an undefined mode value is kept as it is.
      _makeRelative = (MakeRelativeMode)reader.ReadByte();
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
      // Field order must match Unpack exactly, or a round trip misreads every later field.
      writer.Write(_objectID);
      for (int i_onColor = 0; i_onColor < 4; ++i_onColor)
      {
        writer.Write(_onColor[i_onColor]);
      }
      for (int i_offColor = 0; i_offColor < 4; ++i_offColor)
      {
        writer.Write(_offColor[i_offColor]);
      }
      for (int i_onPeriod_ms = 0; i_onPeriod_ms < 4; ++i_onPeriod_ms)
      {
        writer.Write(_onPeriod_ms[i_onPeriod_ms]);
      }
      for (int i_offPeriod_ms = 0; i_offPeriod_ms < 4; ++i_offPeriod_ms)
      {
        writer.Write(_offPeriod_ms[i_offPeriod_ms]);
      }
      for (int i_transitionOnPeriod_ms = 0; i_transitionOnPeriod_ms < 4; ++i_transitionOnPeriod_ms)
      {
        writer.Write(_transitionOnPeriod_ms[i_transitionOnPeriod_ms]);
      }
      for (int i_transitionOffPeriod_ms = 0; i_transitionOffPeriod_ms < 4; ++i_transitionOffPeriod_ms)
      {
        writer.Write(_transitionOffPeriod_ms[i_transitionOffPeriod_ms]);
      }
      for (int i_offset = 0; i_offset < 4; ++i_offset)
      {
        writer.Write(_offset[i_offset]);
      }
      writer.Write(_rotationPeriod_ms);
      writer.Write(_relativeToX);
      writer.Write(_relativeToY);
      // Only one byte is written for the mode, so any mode value above 255 would be truncated.
      writer.Write((byte)_makeRelative);
    }

    // packed size
    public int Size
    {
      get
      {
        // 4 (ID) + 7 arrays × 4 entries × 4 bytes (112) + 4 (rotation) + 4 + 4 (floats) + 1 (mode
        // byte) = 129. Update this when a field changes.
        return 129;
      }
    }

    // equality/hash operators
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      // The same reference, including both null, counts as equal before any element is compared.
      if (ReferenceEquals(a1, a2))
      {
        return true;
      }
      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      {
        return false;
      }
      // Arrays of different lengths are never equal. Elements are compared in order with Equals.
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

    /// <summary>
    /// A null on the left is equal only to another null. Otherwise this defers to Equals, which
    /// returns false for a null right side.
    /// </summary>
    public static bool operator ==(SetAllActiveObjectLEDs a, SetAllActiveObjectLEDs b)
    {
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(SetAllActiveObjectLEDs a, SetAllActiveObjectLEDs b)
    {
      return !(a == b);
    }

    public override bool Equals(System.Object obj)
    {
      return Equals(obj as SetAllActiveObjectLEDs);
    }

    public bool Equals(SetAllActiveObjectLEDs p)
    {
      if (ReferenceEquals(p, null))
      {
        return false;
      }
      // Float fields use float.Equals, so two NaN values compare equal here, unlike with ==.
      return (_objectID.Equals(p._objectID) && ArrayEquals(_onColor, p._onColor) && ArrayEquals(_offColor, p._offColor) && ArrayEquals(_onPeriod_ms, p._onPeriod_ms) && ArrayEquals(_offPeriod_ms, p._offPeriod_ms) && ArrayEquals(_transitionOnPeriod_ms, p._transitionOnPeriod_ms) && ArrayEquals(_transitionOffPeriod_ms, p._transitionOffPeriod_ms) && ArrayEquals(_offset, p._offset) && _rotationPeriod_ms.Equals(p._rotationPeriod_ms) && _relativeToX.Equals(p._relativeToX) && _relativeToY.Equals(p._relativeToY) && _makeRelative.Equals(p._makeRelative));
    }

    public override int GetHashCode()
    {
      // Only the scalar fields feed the hash. Messages that differ only in array contents share a
      // hash, which is still consistent with Equals.
      int result = 17;
      result = result * 23 + _objectID.GetHashCode();
      result = result * 23 + _rotationPeriod_ms.GetHashCode();
      result = result * 23 + _relativeToX.GetHashCode();
      result = result * 23 + _relativeToY.GetHashCode();
      result = result * 23 + _makeRelative.GetHashCode();
      return result;
    }
  } // end class SetAllActiveObjectLEDs
} // end namespace Cyvavio.Cozmo.ExternalInterface
