/*
 * Encodes and decodes audio commands carried by a tagged union, MessageAudioClient, whose payload
 * is one of seven message kinds; five of them are the fixed-size classes defined before it. Each
 * payload class keeps plain fields behind properties. It can be filled by a constructor, by the
 * chainable Initialize, or by Unpack from a stream, and Pack writes the fields back in exactly the
 * order Unpack reads them. The union writes a one-byte tag first and then hands the same writer to
 * the payload's Pack. On read it takes the tag byte, builds the matching payload from the same
 * reader and records the tag. Size reports the byte count Pack emits, and equality and hashing
 * compare field values rather than references.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;
namespace Cyvavio {
namespace AudioEngine {
namespace Multiplexer {
#region ENUMS

#endregion
#region STRUCTS

/// <summary>
/// Message carrying a single game object identifier, serialized as one 32-bit unsigned value for a
/// total of 4 bytes.
/// </summary>
public class StopAllAudioEvents
{
  private Cyvavio.AudioMetaData.GameObjectType _gameObject;

  /// <summary>
  /// Leaves the game object at its enum default, the zero value, which is what Pack writes until a
  /// value is assigned.
  /// </summary>
  public StopAllAudioEvents() { }
  public StopAllAudioEvents(Cyvavio.AudioMetaData.GameObjectType gameObject)
  {
    this.gameObject = gameObject;
  }
  /// <summary>
  /// Reads the payload from the stream's current position; fewer than Size remaining bytes makes
  /// BinaryReader throw EndOfStreamException.
  /// </summary>
  public StopAllAudioEvents(Stream stream) { Unpack(stream); }
  /// <summary>
  /// Lets a caller already parsing a larger message, such as MessageAudioClient.Unpack, keep
  /// reading from its own reader without wrapping the stream again.
  /// </summary>
  public StopAllAudioEvents(BinaryReader reader) { Unpack(reader); }
  public Cyvavio.AudioMetaData.GameObjectType gameObject
  {
    get { return _gameObject; }
    set { _gameObject = value; }
  }

  /// <summary>
  /// Returns the same instance so an existing object can be refilled and passed on in one
  /// expression, for example new StopAllAudioEvents().Initialize(obj).
  /// </summary>
  public StopAllAudioEvents Initialize(Cyvavio.AudioMetaData.GameObjectType gameObject) {
    this.gameObject = gameObject;
    return this;
  }

  /// <summary>
  /// Wraps the stream in a fresh BinaryReader that is never disposed, so the caller's stream stays
  /// open and its position simply advances by the bytes read.
  /// </summary>
  public void Unpack(Stream stream)
  {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  public void Unpack(BinaryReader reader)
  {
    // The cast does not check the value, so any 32-bit number read becomes an enum value even when
    // no named member matches it.
    _gameObject = (Cyvavio.AudioMetaData.GameObjectType)reader.ReadUInt32();
  }
  public void Pack(Stream stream)
  {
    // The writer is left undisposed so packing does not close the caller's stream.
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  public void Pack(BinaryWriter writer)
  {
    // Written as a uint in little-endian order, as BinaryWriter always encodes integers; Unpack
    // must read it back with ReadUInt32 to stay aligned.
    writer.Write((uint)_gameObject);
  }
  /// <summary>
  /// Fixed at 4 because the one enum field is always written as a uint; adding a field means
  /// changing this constant together with Pack and Unpack.
  /// </summary>
  public int Size
  {
    get { return 4; }
  }

  /// <summary>
  /// Element-wise list comparison: the same instance or two null lists compare equal, a single null
  /// list does not, and lists with different Count differ before any element is checked. Elements
  /// are compared with their own Equals, so payload classes compare by value.
  /// </summary>
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
  {
    if (object.ReferenceEquals(a1, a2)) return true;
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) return false;
    if (a1.Count != a2.Count) return false;
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) return false;
    }
    return true;
  }

  /// <summary>
  /// Handles null on either side: null == null is true, a null left side with a non-null right side
  /// is false, and otherwise it defers to Equals, which returns false for a null right side.
  /// </summary>
  public static bool operator==(StopAllAudioEvents a, StopAllAudioEvents b) {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!=(StopAllAudioEvents a, StopAllAudioEvents b) {
    return !(a == b);
  }

  /// <summary>
  /// The as cast yields null for an object of any other class, so such a comparison returns false
  /// instead of throwing.
  /// </summary>
  public override bool Equals(object obj) {
    return Equals(obj as StopAllAudioEvents);
  }

  public bool Equals(StopAllAudioEvents p)
  {
    if (object.ReferenceEquals(p, null)) return false;
    return (_gameObject.Equals(p._gameObject));
  }

  /// <summary>
  /// Multiply-add hash seeded with 17 and stepped by 23; with one field the result is 391 plus the
  /// field's hash, since 17 * 23 = 391. It uses exactly the fields Equals compares, so equal
  /// messages hash equally.
  /// </summary>
  public override int GetHashCode ()
  {
    int hash = 17;
    hash = hash * 23 + _gameObject.GetHashCode();
    return hash;
  }
}
/// <summary>
/// Message pairing a state group with the state to set in it; two uint fields, group first, give 8
/// bytes on the wire.
/// </summary>
public class PostAudioGameState
{
  private Cyvavio.AudioMetaData.GameState.StateGroupType _stateGroup;
  private Cyvavio.AudioMetaData.GameState.GenericState _stateValue;

  public PostAudioGameState() { }
  public PostAudioGameState(Cyvavio.AudioMetaData.GameState.StateGroupType stateGroup, Cyvavio.AudioMetaData.GameState.GenericState stateValue)
  {
    this.stateGroup = stateGroup;
    this.stateValue = stateValue;
  }
  public PostAudioGameState(Stream stream) { Unpack(stream); }
  public PostAudioGameState(BinaryReader reader) { Unpack(reader); }
  public Cyvavio.AudioMetaData.GameState.StateGroupType stateGroup
  {
    get { return _stateGroup; }
    set { _stateGroup = value; }
  }
  public Cyvavio.AudioMetaData.GameState.GenericState stateValue
  {
    get { return _stateValue; }
    set { _stateValue = value; }
  }

  public PostAudioGameState Initialize(Cyvavio.AudioMetaData.GameState.StateGroupType stateGroup, Cyvavio.AudioMetaData.GameState.GenericState stateValue) {
    this.stateGroup = stateGroup;
    this.stateValue = stateValue;
    return this;
  }

  public void Unpack(Stream stream)
  {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  /// <summary>
  /// Group is read before value; swapping these reads would exchange the two fields for every
  /// message packed by the matching Pack.
  /// </summary>
  public void Unpack(BinaryReader reader)
  {
    _stateGroup = (Cyvavio.AudioMetaData.GameState.StateGroupType)reader.ReadUInt32();
    _stateValue = (Cyvavio.AudioMetaData.GameState.GenericState)reader.ReadUInt32();
  }
  public void Pack(Stream stream)
  {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  public void Pack(BinaryWriter writer)
  {
    writer.Write((uint)_stateGroup);
    writer.Write((uint)_stateValue);
  }
  public int Size
  {
    // 4 bytes for the group plus 4 for the value.
    get { return 8; }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
  {
    if (object.ReferenceEquals(a1, a2)) return true;
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) return false;
    if (a1.Count != a2.Count) return false;
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) return false;
    }
    return true;
  }

  public static bool operator==(PostAudioGameState a, PostAudioGameState b) {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!=(PostAudioGameState a, PostAudioGameState b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as PostAudioGameState);
  }

  public bool Equals(PostAudioGameState p)
  {
    if (object.ReferenceEquals(p, null)) return false;
    // Both fields must match, so the same state value under a different group is a different
    // message.
    return (_stateGroup.Equals(p._stateGroup) && _stateValue.Equals(p._stateValue));
  }

  public override int GetHashCode ()
  {
    // Folds group then value, so exchanging two values gives a different hash: 17 * 23 +
    // hash(group), then times 23 plus hash(value).
    int hash = 17;
    hash = hash * 23 + _stateGroup.GetHashCode();
    hash = hash * 23 + _stateValue.GetHashCode();
    return hash;
  }
}
/// <summary>
/// Message setting a switch value in a switch group for one game object; three uint fields in the
/// order group, value, object make 12 bytes.
/// </summary>
public class PostAudioSwitchState
{
  private Cyvavio.AudioMetaData.SwitchState.SwitchGroupType _switchStateGroup;
  private Cyvavio.AudioMetaData.SwitchState.GenericSwitch _switchStateValue;
  private Cyvavio.AudioMetaData.GameObjectType _gameObject;

  public PostAudioSwitchState() { }
  public PostAudioSwitchState(Cyvavio.AudioMetaData.SwitchState.SwitchGroupType switchStateGroup, Cyvavio.AudioMetaData.SwitchState.GenericSwitch switchStateValue, Cyvavio.AudioMetaData.GameObjectType gameObject)
  {
    this.switchStateGroup = switchStateGroup;
    this.switchStateValue = switchStateValue;
    this.gameObject = gameObject;
  }
  public PostAudioSwitchState(Stream stream) { Unpack(stream); }
  public PostAudioSwitchState(BinaryReader reader) { Unpack(reader); }
  public Cyvavio.AudioMetaData.SwitchState.SwitchGroupType switchStateGroup
  {
    get { return _switchStateGroup; }
    set { _switchStateGroup = value; }
  }
  public Cyvavio.AudioMetaData.SwitchState.GenericSwitch switchStateValue
  {
    get { return _switchStateValue; }
    set { _switchStateValue = value; }
  }
  public Cyvavio.AudioMetaData.GameObjectType gameObject
  {
    get { return _gameObject; }
    set { _gameObject = value; }
  }

  public PostAudioSwitchState Initialize(Cyvavio.AudioMetaData.SwitchState.SwitchGroupType switchStateGroup, Cyvavio.AudioMetaData.SwitchState.GenericSwitch switchStateValue, Cyvavio.AudioMetaData.GameObjectType gameObject) {
    this.switchStateGroup = switchStateGroup;
    this.switchStateValue = switchStateValue;
    this.gameObject = gameObject;
    return this;
  }

  public void Unpack(Stream stream)
  {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  /// <summary>
  /// Reads the three fields in the order Pack writes them; a stream with fewer than 12 remaining
  /// bytes throws partway through, with the earlier fields already assigned.
  /// </summary>
  public void Unpack(BinaryReader reader)
  {
    _switchStateGroup = (Cyvavio.AudioMetaData.SwitchState.SwitchGroupType)reader.ReadUInt32();
    _switchStateValue = (Cyvavio.AudioMetaData.SwitchState.GenericSwitch)reader.ReadUInt32();
    _gameObject = (Cyvavio.AudioMetaData.GameObjectType)reader.ReadUInt32();
  }
  public void Pack(Stream stream)
  {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  public void Pack(BinaryWriter writer)
  {
    writer.Write((uint)_switchStateGroup);
    writer.Write((uint)_switchStateValue);
    writer.Write((uint)_gameObject);
  }
  public int Size
  {
    // Three fields of 4 bytes each.
    get { return 12; }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
  {
    if (object.ReferenceEquals(a1, a2)) return true;
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) return false;
    if (a1.Count != a2.Count) return false;
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) return false;
    }
    return true;
  }

  public static bool operator==(PostAudioSwitchState a, PostAudioSwitchState b) {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!=(PostAudioSwitchState a, PostAudioSwitchState b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as PostAudioSwitchState);
  }

  public bool Equals(PostAudioSwitchState p)
  {
    if (object.ReferenceEquals(p, null)) return false;
    // Value equality across all three fields, so the same switch posted on another game object
    // compares unequal.
    return (_switchStateGroup.Equals(p._switchStateGroup) && _switchStateValue.Equals(p._switchStateValue) && _gameObject.Equals(p._gameObject));
  }

  public override int GetHashCode ()
  {
    int hash = 17;
    hash = hash * 23 + _switchStateGroup.GetHashCode();
    hash = hash * 23 + _switchStateValue.GetHashCode();
    hash = hash * 23 + _gameObject.GetHashCode();
    return hash;
  }
}
/// <summary>
/// Message setting a game parameter on a game object, with a float value, an int duration in
/// milliseconds and a curve type; the mixed field widths total 17 bytes.
/// </summary>
public class PostAudioParameter
{
  private Cyvavio.AudioMetaData.GameParameter.ParameterType _parameter;
  /// <summary>
  /// Stored and sent as a 4-byte IEEE single-precision value.
  /// </summary>
  private float _parameterValue;
  private Cyvavio.AudioMetaData.GameObjectType _gameObject;
  /// <summary>
  /// Signed, unlike the music message's unsigned minimum duration; it is read with ReadInt32, so
  /// negative values survive a round trip.
  /// </summary>
  private int _timeInMilliSeconds;
  /// <summary>
  /// Sent as a single byte, so only curve values from 0 to 255 come back from Pack and Unpack
  /// unchanged.
  /// </summary>
  private CurveType _curve;

  public PostAudioParameter() { }
  public PostAudioParameter(Cyvavio.AudioMetaData.GameParameter.ParameterType parameter, float parameterValue, Cyvavio.AudioMetaData.GameObjectType gameObject, int timeInMilliSeconds, CurveType curve)
  {
    this.parameter = parameter;
    this.parameterValue = parameterValue;
    this.gameObject = gameObject;
    this.timeInMilliSeconds = timeInMilliSeconds;
    this.curve = curve;
  }
  public PostAudioParameter(Stream stream) { Unpack(stream); }
  public PostAudioParameter(BinaryReader reader) { Unpack(reader); }
  public Cyvavio.AudioMetaData.GameParameter.ParameterType parameter
  {
    get { return _parameter; }
    set { _parameter = value; }
  }
  public float parameterValue
  {
    get { return _parameterValue; }
    set { _parameterValue = value; }
  }
  public Cyvavio.AudioMetaData.GameObjectType gameObject
  {
    get { return _gameObject; }
    set { _gameObject = value; }
  }
  public int timeInMilliSeconds
  {
    get { return _timeInMilliSeconds; }
    set { _timeInMilliSeconds = value; }
  }
  public CurveType curve
  {
    get { return _curve; }
    set { _curve = value; }
  }

  public PostAudioParameter Initialize(Cyvavio.AudioMetaData.GameParameter.ParameterType parameter, float parameterValue, Cyvavio.AudioMetaData.GameObjectType gameObject, int timeInMilliSeconds, CurveType curve) {
    this.parameter = parameter;
    this.parameterValue = parameterValue;
    this.gameObject = gameObject;
    this.timeInMilliSeconds = timeInMilliSeconds;
    this.curve = curve;
    return this;
  }

  public void Unpack(Stream stream)
  {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  /// <summary>
  /// Wire order is parameter, value, game object, time, curve, with widths 4, 4, 4, 4 and 1 bytes;
  /// each read must match the width Pack used or every later field is misaligned.
  /// </summary>
  public void Unpack(BinaryReader reader)
  {
    _parameter = (Cyvavio.AudioMetaData.GameParameter.ParameterType)reader.ReadUInt32();
    _parameterValue = reader.ReadSingle();
    _gameObject = (Cyvavio.AudioMetaData.GameObjectType)reader.ReadUInt32();
    _timeInMilliSeconds = reader.ReadInt32();
    _curve = (CurveType)reader.ReadByte();
  }
  public void Pack(Stream stream)
  {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  public void Pack(BinaryWriter writer)
  {
    writer.Write((uint)_parameter);
    writer.Write(_parameterValue);
    writer.Write((uint)_gameObject);
    writer.Write(_timeInMilliSeconds);
    // The byte cast fixes the curve's wire width at one byte, matching ReadByte in Unpack.
    writer.Write((byte)_curve);
  }
  public int Size
  {
    // 4 (parameter) + 4 (float value) + 4 (game object) + 4 (time) + 1 (curve) = 17.
    get { return 17; }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
  {
    if (object.ReferenceEquals(a1, a2)) return true;
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) return false;
    if (a1.Count != a2.Count) return false;
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) return false;
    }
    return true;
  }

  public static bool operator==(PostAudioParameter a, PostAudioParameter b) {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!=(PostAudioParameter a, PostAudioParameter b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as PostAudioParameter);
  }

  public bool Equals(PostAudioParameter p)
  {
    if (object.ReferenceEquals(p, null)) return false;
    // The float field uses float.Equals, which treats two NaN values as equal, unlike the ==
    // operator; a message whose value is NaN therefore still equals its own unpacked copy.
    return (_parameter.Equals(p._parameter) && _parameterValue.Equals(p._parameterValue) && _gameObject.Equals(p._gameObject) && _timeInMilliSeconds.Equals(p._timeInMilliSeconds) && _curve.Equals(p._curve));
  }

  public override int GetHashCode ()
  {
    // Folds the five fields in the same order Equals compares them.
    int hash = 17;
    hash = hash * 23 + _parameter.GetHashCode();
    hash = hash * 23 + _parameterValue.GetHashCode();
    hash = hash * 23 + _gameObject.GetHashCode();
    hash = hash * 23 + _timeInMilliSeconds.GetHashCode();
    hash = hash * 23 + _curve.GetHashCode();
    return hash;
  }
}
/// <summary>
/// Message choosing a music state, whether it may interrupt, and a minimum duration in
/// milliseconds; 9 bytes on the wire.
/// </summary>
public class PostAudioMusicState
{
  private Cyvavio.AudioMetaData.GameState.GenericState _stateValue;
  private bool _interrupt;
  /// <summary>
  /// Unsigned, so a value read from the stream is never negative and the full range up to
  /// uint.MaxValue is kept.
  /// </summary>
  private uint _minDurationInMilliSeconds;

  public PostAudioMusicState() { }
  public PostAudioMusicState(Cyvavio.AudioMetaData.GameState.GenericState stateValue, bool interrupt, uint minDurationInMilliSeconds)
  {
    this.stateValue = stateValue;
    this.interrupt = interrupt;
    this.minDurationInMilliSeconds = minDurationInMilliSeconds;
  }
  public PostAudioMusicState(Stream stream) { Unpack(stream); }
  public PostAudioMusicState(BinaryReader reader) { Unpack(reader); }
  public Cyvavio.AudioMetaData.GameState.GenericState stateValue
  {
    get { return _stateValue; }
    set { _stateValue = value; }
  }
  public bool interrupt
  {
    get { return _interrupt; }
    set { _interrupt = value; }
  }
  public uint minDurationInMilliSeconds
  {
    get { return _minDurationInMilliSeconds; }
    set { _minDurationInMilliSeconds = value; }
  }

  public PostAudioMusicState Initialize(Cyvavio.AudioMetaData.GameState.GenericState stateValue, bool interrupt, uint minDurationInMilliSeconds) {
    this.stateValue = stateValue;
    this.interrupt = interrupt;
    this.minDurationInMilliSeconds = minDurationInMilliSeconds;
    return this;
  }

  public void Unpack(Stream stream)
  {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  public void Unpack(BinaryReader reader)
  {
    _stateValue = (Cyvavio.AudioMetaData.GameState.GenericState)reader.ReadUInt32();
    // ReadBoolean consumes one byte and returns true for any nonzero byte.
    _interrupt = reader.ReadBoolean();
    _minDurationInMilliSeconds = reader.ReadUInt32();
  }
  public void Pack(Stream stream)
  {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  public void Pack(BinaryWriter writer)
  {
    writer.Write((uint)_stateValue);
    // BinaryWriter writes a bool as one byte, 1 for true and 0 for false, which is why the flag
    // adds only one byte to Size.
    writer.Write(_interrupt);
    writer.Write(_minDurationInMilliSeconds);
  }
  public int Size
  {
    // 4 (state) + 1 (interrupt flag) + 4 (minimum duration) = 9.
    get { return 9; }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
  {
    if (object.ReferenceEquals(a1, a2)) return true;
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) return false;
    if (a1.Count != a2.Count) return false;
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) return false;
    }
    return true;
  }

  public static bool operator==(PostAudioMusicState a, PostAudioMusicState b) {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!=(PostAudioMusicState a, PostAudioMusicState b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as PostAudioMusicState);
  }

  public bool Equals(PostAudioMusicState p)
  {
    if (object.ReferenceEquals(p, null)) return false;
    return (_stateValue.Equals(p._stateValue) && _interrupt.Equals(p._interrupt) && _minDurationInMilliSeconds.Equals(p._minDurationInMilliSeconds));
  }

  public override int GetHashCode ()
  {
    int hash = 17;
    hash = hash * 23 + _stateValue.GetHashCode();
    hash = hash * 23 + _interrupt.GetHashCode();
    hash = hash * 23 + _minDurationInMilliSeconds.GetHashCode();
    return hash;
  }
}
#endregion
#region UNIONS
/// <summary>
/// Tagged union holding at most one payload: _tag says which kind _state holds, and each typed
/// property checks the tag before casting. On the wire it is a one-byte tag followed by that
/// payload's bytes.
/// </summary>
public class MessageAudioClient
{
  /// <summary>
  /// Starts as INVALID with no state, so a new, empty union packs to the single byte 255 and Size
  /// reports 1.
  /// </summary>
  private Tag _tag = Tag.INVALID;
  /// <summary>
  /// Typed as object so one field can hold any payload kind; the tag, not the runtime type, decides
  /// how the payload is written and read back.
  /// </summary>
  private object _state;
  /// <summary>
  /// The numeric values are the tag bytes on the wire, so renumbering a member changes the format;
  /// INVALID is 255 so it still fits the byte the tag is written as.
  /// </summary>
  public enum Tag {
    PostAudioEvent = 0,
    StopAllAudioEvents = 1,
    PostAudioGameState = 2,
    PostAudioSwitchState = 3,
    PostAudioParameter = 4,
    PostAudioMusicState = 5,
    AudioCallback = 6,
    INVALID = 255
  }

  public MessageAudioClient() { }
  public MessageAudioClient(Stream stream) { Unpack(stream); }
  public MessageAudioClient(BinaryReader reader) { Unpack(reader); }
  public Tag GetTag()
  {
    return _tag;
  }

  /// <summary>
  /// Returns the stored payload as object, without the tag check the typed properties perform.
  /// </summary>
  public object GetState()
  {
    return _state;
  }
  /// <summary>
  /// Every typed property follows this pattern: the getter throws InvalidOperationException unless
  /// the tag matches, and the setter stores the value and sets the tag, or sets INVALID when given
  /// null, so a setter never pairs a valid tag with a null payload.
  /// </summary>
  public PostAudioEvent PostAudioEvent
  {
    get
    {
      if (_tag != Tag.PostAudioEvent) {
        throw new InvalidOperationException("Cannot access union member \"PostAudioEvent\" when a value of type " + _tag.ToString() + " is stored.");
      }
      return (PostAudioEvent)_state;
    }
    set {
      // Assigning any member replaces whatever payload was stored before, since all members share
      // _state and _tag.
      _tag = (value != null) ? Tag.PostAudioEvent : Tag.INVALID;
      _state = value;
    }
  }
  /// <summary>
  /// Same check-then-cast pattern; reading this while, say, a PostAudioGameState is stored throws
  /// with the stored tag's name in the message.
  /// </summary>
  public StopAllAudioEvents StopAllAudioEvents
  {
    get
    {
      if (_tag != Tag.StopAllAudioEvents) {
        throw new InvalidOperationException("Cannot access union member \"StopAllAudioEvents\" when a value of type " + _tag.ToString() + " is stored.");
      }
      return (StopAllAudioEvents)_state;
    }
    set {
      _tag = (value != null) ? Tag.StopAllAudioEvents : Tag.INVALID;
      _state = value;
    }
  }
  public PostAudioGameState PostAudioGameState
  {
    get
    {
      if (_tag != Tag.PostAudioGameState) {
        throw new InvalidOperationException("Cannot access union member \"PostAudioGameState\" when a value of type " + _tag.ToString() + " is stored.");
      }
      return (PostAudioGameState)_state;
    }
    set {
      _tag = (value != null) ? Tag.PostAudioGameState : Tag.INVALID;
      _state = value;
    }
  }
  public PostAudioSwitchState PostAudioSwitchState
  {
    get
    {
      if (_tag != Tag.PostAudioSwitchState) {
        throw new InvalidOperationException("Cannot access union member \"PostAudioSwitchState\" when a value of type " + _tag.ToString() + " is stored.");
      }
      return (PostAudioSwitchState)_state;
    }
    set {
      _tag = (value != null) ? Tag.PostAudioSwitchState : Tag.INVALID;
      _state = value;
    }
  }
  public PostAudioParameter PostAudioParameter
  {
    get
    {
      if (_tag != Tag.PostAudioParameter) {
        throw new InvalidOperationException("Cannot access union member \"PostAudioParameter\" when a value of type " + _tag.ToString() + " is stored.");
      }
      return (PostAudioParameter)_state;
    }
    set {
      _tag = (value != null) ? Tag.PostAudioParameter : Tag.INVALID;
      _state = value;
    }
  }
  public PostAudioMusicState PostAudioMusicState
  {
    get
    {
      if (_tag != Tag.PostAudioMusicState) {
        throw new InvalidOperationException("Cannot access union member \"PostAudioMusicState\" when a value of type " + _tag.ToString() + " is stored.");
      }
      return (PostAudioMusicState)_state;
    }
    set {
      _tag = (value != null) ? Tag.PostAudioMusicState : Tag.INVALID;
      _state = value;
    }
  }
  /// <summary>
  /// As with the other members, a null assignment resets the tag to INVALID instead of storing a
  /// tagged null.
  /// </summary>
  public AudioCallback AudioCallback
  {
    get
    {
      if (_tag != Tag.AudioCallback) {
        throw new InvalidOperationException("Cannot access union member \"AudioCallback\" when a value of type " + _tag.ToString() + " is stored.");
      }
      return (AudioCallback)_state;
    }
    set {
      _tag = (value != null) ? Tag.AudioCallback : Tag.INVALID;
      _state = value;
    }
  }


  /// <summary>
  /// Chooses the tag from the compile-time type argument, not the object's runtime type:
  /// Initialize&lt;object&gt;(msg) falls through to the last branch and clears the union, while
  /// Initialize(msg) with msg typed as PostAudioParameter sets tag 4. A null state with a matching
  /// T still sets the tag, and for a PostAudioParameter, for example, Pack and Size then throw.
  /// </summary>
  public MessageAudioClient Initialize<T>(T state) {
    _state = state;
    if (typeof(T) == typeof(PostAudioEvent)) {
      _tag = Tag.PostAudioEvent;
    } else if (typeof(T) == typeof(StopAllAudioEvents)) {
      _tag = Tag.StopAllAudioEvents;
    } else if (typeof(T) == typeof(PostAudioGameState)) {
      _tag = Tag.PostAudioGameState;
    } else if (typeof(T) == typeof(PostAudioSwitchState)) {
      _tag = Tag.PostAudioSwitchState;
    } else if (typeof(T) == typeof(PostAudioParameter)) {
      _tag = Tag.PostAudioParameter;
    } else if (typeof(T) == typeof(PostAudioMusicState)) {
      _tag = Tag.PostAudioMusicState;
    } else if (typeof(T) == typeof(AudioCallback)) {
      _tag = Tag.AudioCallback;
    } else {
      // An unrecognized type is dropped rather than stored, so the union never holds a payload its
      // tag cannot describe.
      _state = null;
      _tag = Tag.INVALID;
    }
    return this;
  }
  public void Unpack(Stream stream)
  {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  public void Unpack(BinaryReader reader)
  {
    // Read into a local because each property setter below also writes _tag; the final assignment
    // makes the stored tag exactly the byte read, including values that name no enum member.
    Tag temp_tag = (Tag)reader.ReadByte();
    switch (temp_tag) {
      // Each payload is built from the same reader, so the stream advances by that payload's size
      // right after the tag byte.
      case Tag.PostAudioEvent:  PostAudioEvent = new PostAudioEvent(reader); break;
      case Tag.StopAllAudioEvents:  StopAllAudioEvents = new StopAllAudioEvents(reader); break;
      case Tag.PostAudioGameState:  PostAudioGameState = new PostAudioGameState(reader); break;
      case Tag.PostAudioSwitchState:  PostAudioSwitchState = new PostAudioSwitchState(reader); break;
      case Tag.PostAudioParameter:  PostAudioParameter = new PostAudioParameter(reader); break;
      case Tag.PostAudioMusicState:  PostAudioMusicState = new PostAudioMusicState(reader); break;
      case Tag.AudioCallback:  AudioCallback = new AudioCallback(reader); break;
      // An unrecognized tag reads no payload bytes, so any bytes that followed it stay in the
      // stream for the next read.
      default: break;
    }
    _tag = temp_tag;
  }
  public void Pack(Stream stream)
  {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  public void Pack(BinaryWriter writer)
  {
    // The tag byte goes first so Unpack can choose the payload type before reading its fields; a
    // PostAudioMusicState message, for example, produces 1 + 9 = 10 bytes.
    writer.Write((byte)GetTag());
    switch (GetTag()) {
      case Tag.PostAudioEvent: 
        // The typed getter cannot throw here because the switch already matched the tag; the null
        // check stops a tagged null, which Initialize can produce, from being written as a tag
        // with no payload.
        if (this.PostAudioEvent == null) {
          throw new InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PostAudioEvent.Pack(writer);
        break;
      case Tag.StopAllAudioEvents: 
        if (this.StopAllAudioEvents == null) {
          throw new InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.StopAllAudioEvents.Pack(writer);
        break;
      case Tag.PostAudioGameState: 
        if (this.PostAudioGameState == null) {
          throw new InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PostAudioGameState.Pack(writer);
        break;
      case Tag.PostAudioSwitchState: 
        if (this.PostAudioSwitchState == null) {
          throw new InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PostAudioSwitchState.Pack(writer);
        break;
      case Tag.PostAudioParameter: 
        if (this.PostAudioParameter == null) {
          throw new InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PostAudioParameter.Pack(writer);
        break;
      case Tag.PostAudioMusicState: 
        if (this.PostAudioMusicState == null) {
          throw new InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PostAudioMusicState.Pack(writer);
        break;
      case Tag.AudioCallback: 
        if (this.AudioCallback == null) {
          throw new InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.AudioCallback.Pack(writer);
        break;
      // INVALID and any unknown tag write only the tag byte.
      default: break;
    }
  }
  public int Size
  {
    get
    {
      // Starts at 1 for the tag byte and adds the payload's Size, mirroring the layout Pack
      // writes; a PostAudioSwitchState, for example, gives 1 + 12 = 13.
      int size = 1;
      switch (GetTag()) {
        case Tag.PostAudioEvent: 
          if (this.PostAudioEvent == null) {
            // Throws for a tagged null payload, the same case Pack rejects, rather than reporting
            // a size for bytes that could not be written.
            throw new InvalidOperationException("Messages may not have null members.");
          }
          size += this.PostAudioEvent.Size;
          break;
        case Tag.StopAllAudioEvents: 
          if (this.StopAllAudioEvents == null) {
            throw new InvalidOperationException("Messages may not have null members.");
          }
          size += this.StopAllAudioEvents.Size;
          break;
        case Tag.PostAudioGameState: 
          if (this.PostAudioGameState == null) {
            throw new InvalidOperationException("Messages may not have null members.");
          }
          size += this.PostAudioGameState.Size;
          break;
        case Tag.PostAudioSwitchState: 
          if (this.PostAudioSwitchState == null) {
            throw new InvalidOperationException("Messages may not have null members.");
          }
          size += this.PostAudioSwitchState.Size;
          break;
        case Tag.PostAudioParameter: 
          if (this.PostAudioParameter == null) {
            throw new InvalidOperationException("Messages may not have null members.");
          }
          size += this.PostAudioParameter.Size;
          break;
        case Tag.PostAudioMusicState: 
          if (this.PostAudioMusicState == null) {
            throw new InvalidOperationException("Messages may not have null members.");
          }
          size += this.PostAudioMusicState.Size;
          break;
        case Tag.AudioCallback: 
          if (this.AudioCallback == null) {
            throw new InvalidOperationException("Messages may not have null members.");
          }
          size += this.AudioCallback.Size;
          break;
        // For INVALID or an unknown tag the size is just the 1 tag byte.
        default: break;
      }
      return size;
    }
  }

  public static bool operator==(MessageAudioClient a, MessageAudioClient b) {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!=(MessageAudioClient a, MessageAudioClient b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as MessageAudioClient);
  }

  /// <summary>
  /// Equal when the tags match and object.Equals finds the payloads equal; StopAllAudioEvents
  /// through PostAudioMusicState override Equals, so two separately unpacked copies of the same
  /// bytes compare equal, and two null payloads under the same tag also compare equal.
  /// </summary>
  public bool Equals(MessageAudioClient p)
  {
    if (object.ReferenceEquals(p, null)) return false;
    return (_tag == p._tag && object.Equals(_state, p._state));
  }

  public override int GetHashCode ()
  {
    int hash = 17;
    hash = hash * 23 + _tag.GetHashCode();
    // A null payload contributes 0, so an empty union hashes to 17 * 23 plus the INVALID tag's
    // hash.
    hash = hash * 23 + (_state == null ? 0 : _state.GetHashCode());
    return hash;
  }

}

#endregion
} // end namespace Multiplexer
} // end namespace AudioEngine
} // end namespace Cyvavio
