/*
 * Carries a switch group, the switch value within it and a target object, packed as three 4-byte
 * unsigned integers. The constructors, Initialize or Unpack fill the fields. Pack writes them in
 * the order Unpack reads them, and equality and hashing compare all three.
 */
using System;

namespace Cyvavio.Cozmo.Audio
{
  /// <summary>
  /// A switch group event (see StateManager.cs)
  /// </summary>
  public class PostAudioSwitchState
  {
    public PostAudioSwitchState() {}
    public PostAudioSwitchState(Cyvavio.Cozmo.Audio.SwitchState.SwitchGroupType switchStateGroup, Cyvavio.Cozmo.Audio.SwitchState.GenericSwitch switchStateValue, GameObjectType gameObject)
    {
      this.switchStateGroup = switchStateGroup;
      this.switchStateValue = switchStateValue;
      this.gameObject = gameObject;
    }
    public PostAudioSwitchState(System.IO.Stream stream) { Unpack(stream); }
    public PostAudioSwitchState(System.IO.BinaryReader reader) { Unpack(reader); }

    public Cyvavio.Cozmo.Audio.SwitchState.SwitchGroupType switchStateGroup
    {
      get { return _switchStateGroup; }
      set { _switchStateGroup = value; }
    }

    public Cyvavio.Cozmo.Audio.SwitchState.GenericSwitch switchStateValue
    {
      get { return _switchStateValue; }
      set { _switchStateValue = value; }
    }

    public GameObjectType gameObject
    {
      get { return _gameObject; }
      set { _gameObject = value; }
    }
    
    /// <summary>
    /// Sets all three fields and returns this, so it can be chained after the parameterless
    /// constructor.
    /// </summary>
    public PostAudioSwitchState Initialize(Cyvavio.Cozmo.Audio.SwitchState.SwitchGroupType switchStateGroup, Cyvavio.Cozmo.Audio.SwitchState.GenericSwitch switchStateValue, GameObjectType gameObject)
    {
      this.switchStateGroup = switchStateGroup;
      this.switchStateValue = switchStateValue;
      this.gameObject = gameObject;
      return this;
    }
    
    public void Unpack(System.IO.Stream stream)
    {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream) ;
      Unpack(reader);
    }

    /// <summary>
    /// Reads 12 bytes: group, value, then object. Each is a little-endian uint cast to its enum
    /// without a range check, so numbers with no named member pass through unchanged.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader)
    {
      _switchStateGroup = (Cyvavio.Cozmo.Audio.SwitchState.SwitchGroupType)reader.ReadUInt32();
      _switchStateValue = (Cyvavio.Cozmo.Audio.SwitchState.GenericSwitch)reader.ReadUInt32();
      _gameObject = (GameObjectType)reader.ReadUInt32();
    }
    
    public void Pack(System.IO.Stream stream)
    {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    
    /// <summary>
    /// Same order as Unpack. Swapping any two writes would make the reader take group and value
    /// from each other's bytes.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer)
    {
      writer.Write((uint)_switchStateGroup);
      writer.Write((uint)_switchStateValue);
      writer.Write((uint)_gameObject);
    }

    /// <summary>
    /// 12 = three 4-byte fields. Inside a message the tag byte makes it 13.
    /// </summary>
    public int Size
    {
      get
      {
        return 12;
      }
    }

    /// <summary>
    /// List comparison by element Equals. Same reference or both null gives true; one null or a
    /// different count gives false; otherwise the first unequal pair gives false.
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

    public override bool Equals(object obj) { return this.Equals(obj as PostAudioSwitchState); }

    /// <summary>
    /// True only when group, value and object all match by enum value.
    /// </summary>
    public bool Equals(PostAudioSwitchState p)
    {
      if (object.ReferenceEquals(p, null)) { return false; }
      return _switchStateGroup.Equals(p._switchStateGroup) && _switchStateValue.Equals(p._switchStateValue) && _gameObject.Equals(p._gameObject);
    }

    /// <summary>
    /// Mixes the same three fields Equals uses with a 17/23 multiply-add, so equal instances always
    /// hash alike. Unchecked lets the products wrap.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _switchStateGroup.GetHashCode();
        hash = hash * 23 + _switchStateValue.GetHashCode();
        hash = hash * 23 + _gameObject.GetHashCode();
        return hash;
      }
    }

    /// <summary>
    /// Tests the left side for null first: null equals only null, and anything else is decided by
    /// Equals.
    /// </summary>
    public static bool operator ==(PostAudioSwitchState a, PostAudioSwitchState b)
    {
      if (object.ReferenceEquals(a, null)) { return object.ReferenceEquals(b, null); }
      return a.Equals(b);
    }

    public static bool operator !=(PostAudioSwitchState a, PostAudioSwitchState b)
    {
      return !(a == b);
    }

    private Cyvavio.Cozmo.Audio.SwitchState.SwitchGroupType _switchStateGroup;
    private Cyvavio.Cozmo.Audio.SwitchState.GenericSwitch _switchStateValue;
    private GameObjectType _gameObject;
  }
} // end namespace Cyvavio.Cozmo.Audio
