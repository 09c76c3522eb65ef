/*
 * Carries an audio state group and a state value as one message, packed as two 4-byte unsigned
 * integers. Fields are set directly, through Initialize, or read from a stream. Pack writes them
 * in the order Unpack reads them, so a packed instance unpacks to an equal one, and equality and
 * hashing use both fields.
 */
using System;

namespace Cyvavio.Cozmo.Audio
{
  /// <summary>
  /// A game state event (see StateManager.cs)
  /// </summary>
  public class PostAudioGameState
  {
    public PostAudioGameState() {}
    public PostAudioGameState(Cyvavio.Cozmo.Audio.GameState.StateGroupType stateGroup, Cyvavio.Cozmo.Audio.GameState.GenericState stateValue)
    {
      this.stateGroup = stateGroup;
      this.stateValue = stateValue;
    }
    public PostAudioGameState(System.IO.Stream stream) { Unpack(stream); }
    public PostAudioGameState(System.IO.BinaryReader reader) { Unpack(reader); }

    public Cyvavio.Cozmo.Audio.GameState.StateGroupType stateGroup
    {
      get { return _stateGroup; }
      set { _stateGroup = value; }
    }

    public Cyvavio.Cozmo.Audio.GameState.GenericState stateValue
    {
      get { return _stateValue; }
      set { _stateValue = value; }
    }
    
    /// <summary>
    /// Sets both fields and returns this, so it can be chained after the parameterless constructor.
    /// </summary>
    public PostAudioGameState Initialize(Cyvavio.Cozmo.Audio.GameState.StateGroupType stateGroup, Cyvavio.Cozmo.Audio.GameState.GenericState stateValue)
    {
      this.stateGroup = stateGroup;
      this.stateValue = stateValue;
      return this;
    }
    
    public void Unpack(System.IO.Stream stream)
    {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream) ;
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader)
    {
      // Reads the group and then the value, each as a little-endian uint cast to its enum. A
      // number with no named enum member is kept as is, because C# enum casts do not validate.
      _stateGroup = (Cyvavio.Cozmo.Audio.GameState.StateGroupType)reader.ReadUInt32();
      _stateValue = (Cyvavio.Cozmo.Audio.GameState.GenericState)reader.ReadUInt32();
    }
    
    public void Pack(System.IO.Stream stream)
    {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    
    public void Pack(System.IO.BinaryWriter writer)
    {
      // Must stay in the same order as Unpack: group first, then value.
      writer.Write((uint)_stateGroup);
      writer.Write((uint)_stateValue);
    }

    /// <summary>
    /// Fixed at 8 bytes for the two 4-byte fields. The enclosing message adds 1 for its tag, giving
    /// 9.
    /// </summary>
    public int Size
    {
      get
      {
        return 8;
      }
    }

    /// <summary>
    /// Compares two lists element by element with Equals. The same reference, including both null,
    /// counts as equal; exactly one null or a different count does not; otherwise the first unequal
    /// pair decides.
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

    public override bool Equals(object obj) { return this.Equals(obj as PostAudioGameState); }

    /// <summary>
    /// Compares both enum fields by value, so copies unpacked from the same bytes are equal.
    /// </summary>
    public bool Equals(PostAudioGameState p)
    {
      if (object.ReferenceEquals(p, null)) { return false; }
      return _stateGroup.Equals(p._stateGroup) && _stateValue.Equals(p._stateValue);
    }

    /// <summary>
    /// Uses the same 17/23 multiply-add over the same two fields that Equals compares, so equal
    /// instances hash alike.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _stateGroup.GetHashCode();
        hash = hash * 23 + _stateValue.GetHashCode();
        return hash;
      }
    }

    /// <summary>
    /// Tests the left side for null first, so comparing a null reference never calls Equals on it.
    /// </summary>
    public static bool operator ==(PostAudioGameState a, PostAudioGameState b)
    {
      if (object.ReferenceEquals(a, null)) { return object.ReferenceEquals(b, null); }
      return a.Equals(b);
    }

    public static bool operator !=(PostAudioGameState a, PostAudioGameState b)
    {
      return !(a == b);
    }

    private Cyvavio.Cozmo.Audio.GameState.StateGroupType _stateGroup;
    private Cyvavio.Cozmo.Audio.GameState.GenericState _stateValue;
  }
} // end namespace Cyvavio.Cozmo.Audio
