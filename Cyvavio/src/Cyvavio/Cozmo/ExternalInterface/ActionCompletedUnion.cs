/*
 * Holds one action-completion payload and a tag naming its kind, and moves it to and from bytes as
 * a one-byte tag followed by the payload's own bytes. The typed properties, Initialize<T> and
 * Unpack each set _tag and _state together. A typed getter throws unless the stored tag matches
 * it, and a setter given null falls back to INVALID. Pack and Size follow the same tag switch:
 * each takes the tag byte and adds what the stored payload writes or reports. An INVALID union has
 * no body and takes one byte.
 */
using System;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface {
/// <summary>
/// What a finished action reports, by kind. The payloads are the *Completed messages of
/// Cyvavio.Cozmo.
/// </summary>
public class ActionCompletedUnion {
  /// <summary>
  /// Each value is the tag byte on the wire. INVALID (0xFF) marks an empty union and is the
  /// starting state of _tag.
  /// </summary>
  public enum Tag {
    objectInteractionCompleted = 0,
    animationCompleted = 1,
    deviceAudioCompleted = 2,
    trackFaceCompleted = 3,
    readToolCodeCompleted = 4,
    turnInPlaceCompleted = 5,
    defaultCompleted = 6,
    INVALID = 0xFF,
  }

  /// <summary>
  /// Holds the payload for the kind in _tag. The typed getters cast it back to the type their tag
  /// names.
  /// </summary>
  private object _state;
  private Tag _tag = Tag.INVALID;

  public ActionCompletedUnion() {
  }

  public ActionCompletedUnion(Stream stream) {
    Unpack(stream);
  }

  public ActionCompletedUnion(BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// GetTag and GetState let a caller branch on the stored kind without risking the exception the
  /// typed getters throw.
  /// </summary>
  public Tag GetTag() {
    return _tag;
  }

  public object GetState() {
    return _state;
  }

  /// <summary>
  /// The getter throws when another kind is stored. For example, after Unpack reads tag 5, reading
  /// this property throws and names turnInPlaceCompleted. Assigning null empties the union instead
  /// of storing a null payload.
  /// </summary>
  public ObjectInteractionCompleted objectInteractionCompleted {
    get {
      if (_tag != Tag.objectInteractionCompleted) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"objectInteractionCompleted\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (ObjectInteractionCompleted)_state;
    }
    set {
      _tag = value != null ? Tag.objectInteractionCompleted : Tag.INVALID;
      _state = value;
    }
  }

  public AnimationCompleted animationCompleted {
    get {
      if (_tag != Tag.animationCompleted) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"animationCompleted\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (AnimationCompleted)_state;
    }
    set {
      _tag = value != null ? Tag.animationCompleted : Tag.INVALID;
      _state = value;
    }
  }

  public DeviceAudioCompleted deviceAudioCompleted {
    get {
      if (_tag != Tag.deviceAudioCompleted) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"deviceAudioCompleted\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (DeviceAudioCompleted)_state;
    }
    set {
      _tag = value != null ? Tag.deviceAudioCompleted : Tag.INVALID;
      _state = value;
    }
  }

  public TrackFaceCompleted trackFaceCompleted {
    get {
      if (_tag != Tag.trackFaceCompleted) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"trackFaceCompleted\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (TrackFaceCompleted)_state;
    }
    set {
      _tag = value != null ? Tag.trackFaceCompleted : Tag.INVALID;
      _state = value;
    }
  }

  public ReadToolCodeCompleted readToolCodeCompleted {
    get {
      if (_tag != Tag.readToolCodeCompleted) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"readToolCodeCompleted\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (ReadToolCodeCompleted)_state;
    }
    set {
      _tag = value != null ? Tag.readToolCodeCompleted : Tag.INVALID;
      _state = value;
    }
  }

  public TurnInPlaceCompleted turnInPlaceCompleted {
    get {
      if (_tag != Tag.turnInPlaceCompleted) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"turnInPlaceCompleted\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (TurnInPlaceCompleted)_state;
    }
    set {
      _tag = value != null ? Tag.turnInPlaceCompleted : Tag.INVALID;
      _state = value;
    }
  }

  public DefaultCompleted defaultCompleted {
    get {
      if (_tag != Tag.defaultCompleted) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"defaultCompleted\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (DefaultCompleted)_state;
    }
    set {
      _tag = value != null ? Tag.defaultCompleted : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The tag is chosen from the compile-time T, not from the runtime type of state.
  /// Initialize&lt;object&gt;(anAnimationCompleted) matches no branch, so it clears the state and
  /// sets INVALID. Returns this so the call can be chained.
  /// </summary>
  public ActionCompletedUnion Initialize<T>(T state) {
    _state = state;
    if (typeof(T) == typeof(ObjectInteractionCompleted)) {
      _tag = Tag.objectInteractionCompleted;
    }
    else if (typeof(T) == typeof(AnimationCompleted)) {
      _tag = Tag.animationCompleted;
    }
    else if (typeof(T) == typeof(DeviceAudioCompleted)) {
      _tag = Tag.deviceAudioCompleted;
    }
    else if (typeof(T) == typeof(TrackFaceCompleted)) {
      _tag = Tag.trackFaceCompleted;
    }
    else if (typeof(T) == typeof(ReadToolCodeCompleted)) {
      _tag = Tag.readToolCodeCompleted;
    }
    else if (typeof(T) == typeof(TurnInPlaceCompleted)) {
      _tag = Tag.turnInPlaceCompleted;
    }
    else if (typeof(T) == typeof(DefaultCompleted)) {
      _tag = Tag.defaultCompleted;
    }
    else {
      _state = null;
      _tag = Tag.INVALID;
    }
    return this;
  }

  public void Unpack(Stream stream) {
    Unpack(new BinaryReader(stream));
  }

  public void Unpack(BinaryReader reader) {
    // The first byte is the tag. The cast does no range check, so any byte value becomes a Tag.
    Tag tag = (Tag)reader.ReadByte();
    switch (tag) {
    // Each case assigns through the typed property, which sets both fields. The payload
    // constructor reads its own bytes from the same reader, so the reader ends just past the
    // payload.
    case Tag.objectInteractionCompleted:
      objectInteractionCompleted = new ObjectInteractionCompleted(reader);
      break;
    case Tag.animationCompleted:
      animationCompleted = new AnimationCompleted(reader);
      break;
    case Tag.deviceAudioCompleted:
      deviceAudioCompleted = new DeviceAudioCompleted(reader);
      break;
    case Tag.trackFaceCompleted:
      trackFaceCompleted = new TrackFaceCompleted(reader);
      break;
    case Tag.readToolCodeCompleted:
      readToolCodeCompleted = new ReadToolCodeCompleted(reader);
      break;
    case Tag.turnInPlaceCompleted:
      turnInPlaceCompleted = new TurnInPlaceCompleted(reader);
      break;
    case Tag.defaultCompleted:
      defaultCompleted = new DefaultCompleted(reader);
      break;
    // A byte that names no kind, 0xFF included, reads no body and leaves no payload.
    default:
      _state = null;
      break;
    }
    // The tag is assigned after the switch so the byte just read is kept in every branch,
    // including default, where no setter ran. Byte 0xFF leaves the union in the same state as a
    // new one.
    _tag = tag;
  }

  public void Pack(Stream stream) {
    Pack(new BinaryWriter(stream));
  }

  public void Pack(BinaryWriter writer) {
    // The tag byte is written first in every case, so an empty union packs as the single byte
    // 0xFF.
    writer.Write((byte)_tag);
    if (_tag == Tag.INVALID) {
      return;
    }
    // A real tag without a payload cannot be written, because the reader would expect a body after
    // the tag.
    if (_state == null) {
      throw new InvalidOperationException("Messages may not have null members.");
    }
    // Each case reads through its typed getter, which cannot throw here because the tag was just
    // matched.
    switch (_tag) {
    case Tag.objectInteractionCompleted:
      objectInteractionCompleted.Pack(writer);
      break;
    case Tag.animationCompleted:
      animationCompleted.Pack(writer);
      break;
    case Tag.deviceAudioCompleted:
      deviceAudioCompleted.Pack(writer);
      break;
    case Tag.trackFaceCompleted:
      trackFaceCompleted.Pack(writer);
      break;
    case Tag.readToolCodeCompleted:
      readToolCodeCompleted.Pack(writer);
      break;
    case Tag.turnInPlaceCompleted:
      turnInPlaceCompleted.Pack(writer);
      break;
    case Tag.defaultCompleted:
      defaultCompleted.Pack(writer);
      break;
    }
  }

  public int Size {
    get {
      // Starts at 1 for the tag byte. An INVALID union gives 1; an animationCompleted payload
      // whose Size is 8 gives 9.
      int size = 1;
      if (_tag != Tag.INVALID && _state == null) {
        throw new InvalidOperationException("Messages may not have null members.");
      }
      switch (_tag) {
      case Tag.objectInteractionCompleted:
        size += objectInteractionCompleted.Size;
        break;
      case Tag.animationCompleted:
        size += animationCompleted.Size;
        break;
      case Tag.deviceAudioCompleted:
        size += deviceAudioCompleted.Size;
        break;
      case Tag.trackFaceCompleted:
        size += trackFaceCompleted.Size;
        break;
      case Tag.readToolCodeCompleted:
        size += readToolCodeCompleted.Size;
        break;
      case Tag.turnInPlaceCompleted:
        size += turnInPlaceCompleted.Size;
        break;
      case Tag.defaultCompleted:
        size += defaultCompleted.Size;
        break;
      }
      return size;
    }
  }

  /// <summary>
  /// Two nulls are equal and null never equals an instance. Otherwise the operator defers to
  /// Equals, so == compares contents, not references.
  /// </summary>
  public static bool operator ==(ActionCompletedUnion a, ActionCompletedUnion b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(ActionCompletedUnion a, ActionCompletedUnion b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    // The as-cast turns an object of any other type into null, which Equals(ActionCompletedUnion)
    // answers with false.
    return Equals(obj as ActionCompletedUnion);
  }

  public bool Equals(ActionCompletedUnion p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // Both the tag and the payload must match. The static object.Equals is true when both payloads
    // are null and otherwise uses the payload's own Equals.
    return _tag == p._tag && Equals(_state, p._state);
  }

  public override int GetHashCode() {
    // Mixes the tag and then the payload hash with the 17/23 pattern. Equal unions hash alike as
    // long as each payload's GetHashCode agrees with its Equals.
    int hash = 17;
    hash = hash * 23 + _tag.GetHashCode();
    hash = hash * 23 + (_state == null ? 0 : _state.GetHashCode());
    return hash;
  }
} // end class ActionCompletedUnion
} // end namespace Cyvavio.Cozmo.ExternalInterface
