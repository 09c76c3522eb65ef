/*
 * Carries a music state change with an interrupt flag and a minimum duration. It is packed as a
 * 4-byte state value, a 1-byte flag and a 4-byte duration. Streams are read and written field by
 * field in that fixed order, and equality and hashing cover all three fields.
 */
using System;

namespace Cyvavio.Cozmo.Audio
{
  public class PostAudioMusicState
  {
    public PostAudioMusicState() {}
    public PostAudioMusicState(Cyvavio.Cozmo.Audio.GameState.GenericState stateValue, bool interrupt, uint minDurationInMilliSeconds)
    {
      this.stateValue = stateValue;
      this.interrupt = interrupt;
      this.minDurationInMilliSeconds = minDurationInMilliSeconds;
    }
    public PostAudioMusicState(System.IO.Stream stream) { Unpack(stream); }
    public PostAudioMusicState(System.IO.BinaryReader reader) { Unpack(reader); }

    public Cyvavio.Cozmo.Audio.GameState.GenericState stateValue
    {
      get { return _stateValue; }
      set { _stateValue = value; }
    }

    /// <summary>
    /// Should this music state event force the current music to stop
    /// </summary>
    public bool interrupt
    {
      get { return _interrupt; }
      set { _interrupt = value; }
    }

    /// <summary>
    /// Future music state events will be ignored for at least this amount of time (unless the new state event interrupts it)
    /// </summary>
    public uint minDurationInMilliSeconds
    {
      get { return _minDurationInMilliSeconds; }
      // Unsigned, so the value runs from 0 up to 4294967295 milliseconds and cannot be negative.
      set { _minDurationInMilliSeconds = value; }
    }
    
    /// <summary>
    /// Sets all three fields and returns this, so it can be chained after the parameterless
    /// constructor.
    /// </summary>
    public PostAudioMusicState Initialize(Cyvavio.Cozmo.Audio.GameState.GenericState stateValue, bool interrupt, uint minDurationInMilliSeconds)
    {
      this.stateValue = stateValue;
      this.interrupt = interrupt;
      this.minDurationInMilliSeconds = minDurationInMilliSeconds;
      return this;
    }
    
    public void Unpack(System.IO.Stream stream)
    {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream) ;
      Unpack(reader);
    }

    /// <summary>
    /// Reads 9 bytes. The state comes as a uint cast to the enum, then the flag as one byte where
    /// any nonzero value reads as true, then the duration as a little-endian uint.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader)
    {
      _stateValue = (Cyvavio.Cozmo.Audio.GameState.GenericState)reader.ReadUInt32();
      _interrupt = reader.ReadBoolean();
      _minDurationInMilliSeconds = reader.ReadUInt32();
    }
    
    public void Pack(System.IO.Stream stream)
    {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    
    /// <summary>
    /// Writes the flag as a single byte, 1 or 0, between the two uints. The order must match
    /// Unpack.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer)
    {
      writer.Write((uint)_stateValue);
      writer.Write(_interrupt);
      writer.Write(_minDurationInMilliSeconds);
    }

    /// <summary>
    /// 9 bytes = 4 for the state + 1 for the flag + 4 for the duration, matching what Pack writes.
    /// A whole message with its tag byte comes to 10.
    /// </summary>
    public int Size
    {
      get
      {
        return 9;
      }
    }

    /// <summary>
    /// List comparison by element Equals. Same reference or both null gives true; one null or a
    /// different count gives false.
    /// </summary>
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
    {
      if (object.ReferenceEquals(a1, a2)) { return true; }
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) { return false; } 
      if (a1.Count != a2.Count) { return false; }
      for (int i = 0; i < a1.Count; ++i) 
      { 
        if (!a1[i].Equals(a2[i])) { return false; } 
      }
      return true;
    }

    public override bool Equals(object obj) { return this.Equals(obj as PostAudioMusicState); }

    /// <summary>
    /// True only when state, flag and duration all match. Because each field round-trips unchanged
    /// through Pack and Unpack, an unpacked copy equals the instance it came from.
    /// </summary>
    public bool Equals(PostAudioMusicState p)
    {
      if (object.ReferenceEquals(p, null)) { return false; }
      return _stateValue.Equals(p._stateValue) && _interrupt.Equals(p._interrupt) && _minDurationInMilliSeconds.Equals(p._minDurationInMilliSeconds);
    }

    /// <summary>
    /// Mixes the same three fields that Equals compares with a 17/23 multiply-add, wrapping on
    /// overflow, so equal instances give equal hashes.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _stateValue.GetHashCode();
        hash = hash * 23 + _interrupt.GetHashCode();
        hash = hash * 23 + _minDurationInMilliSeconds.GetHashCode();
        return hash;
      }
    }

    /// <summary>
    /// A null left side equals only a null right side. Otherwise the comparison goes to Equals.
    /// </summary>
    public static bool operator ==(PostAudioMusicState a, PostAudioMusicState b)
    {
      if (object.ReferenceEquals(a, null)) { return object.ReferenceEquals(b, null); }
      return a.Equals(b);
    }

    public static bool operator !=(PostAudioMusicState a, PostAudioMusicState b)
    {
      return !(a == b);
    }

    private Cyvavio.Cozmo.Audio.GameState.GenericState _stateValue;
    private bool _interrupt;
    private uint _minDurationInMilliSeconds;
  }
} // end namespace Cyvavio.Cozmo.Audio
