/*
 * AudioCallbackInfo is a tagged union: one object field holds a duration, marker, complete or
 * error payload, and a Tag records which one it is. Each typed property checks the tag when read,
 * and sets the tag and the payload together when written. On the wire the union is one tag byte
 * followed by that payload's own encoding. Size is 1 plus the payload's size. AudioCallback embeds
 * one of these directly after its id.
 */
using System;
using System.IO;

namespace Cyvavio.AudioEngine.Multiplexer
{
public class AudioCallbackInfo
{
  /// <summary>
  /// Each member's number is the byte written on the wire; INVALID means no payload follows the
  /// tag.
  /// </summary>
  public enum Tag {
    callbackDuration = 0,
    callbackMarker = 1,
    callbackComplete = 2,
    callbackError = 3,
    INVALID = 0xFF
  };

  /// <summary>
  /// _state and _tag must agree, because each getter casts _state to the type the tag names.
  /// </summary>
  private object _state;
  /// <summary>
  /// A new instance starts empty, with a null state and tag INVALID.
  /// </summary>
  private Tag _tag = Tag.INVALID;

  // Constructors.
  public AudioCallbackInfo() {
  }

  public AudioCallbackInfo(Stream stream) {
    Unpack(stream);
  }

  public AudioCallbackInfo(BinaryReader reader) {
    Unpack(reader);
  }

  // Union access.
  public Tag GetTag() {
    return _tag;
  }

  public object GetState() {
    return _state;
  }

  public AudioCallbackDuration callbackDuration {
    get {
      // Reading the wrong member throws; for example, reading callbackDuration while a marker is
      // stored fails with the stored tag named in the message.
      if (_tag != Tag.callbackDuration) {
        throw new InvalidOperationException(String.Format("Cannot access union member \"callbackDuration\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (AudioCallbackDuration)_state;
    }
    set {
      // Assigning null empties the union with tag INVALID. Assigning any member replaces whatever
      // was stored before.
      _tag = (value != null) ? Tag.callbackDuration : Tag.INVALID;
      _state = value;
    }
  }

  public AudioCallbackMarker callbackMarker {
    get {
      if (_tag != Tag.callbackMarker) {
        throw new InvalidOperationException(String.Format("Cannot access union member \"callbackMarker\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (AudioCallbackMarker)_state;
    }
    set {
      _tag = (value != null) ? Tag.callbackMarker : Tag.INVALID;
      _state = value;
    }
  }

  public AudioCallbackComplete callbackComplete {
    get {
      if (_tag != Tag.callbackComplete) {
        throw new InvalidOperationException(String.Format("Cannot access union member \"callbackComplete\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (AudioCallbackComplete)_state;
    }
    set {
      _tag = (value != null) ? Tag.callbackComplete : Tag.INVALID;
      _state = value;
    }
  }

  public AudioCallbackError callbackError {
    get {
      if (_tag != Tag.callbackError) {
        throw new InvalidOperationException(String.Format("Cannot access union member \"callbackError\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (AudioCallbackError)_state;
    }
    set {
      _tag = (value != null) ? Tag.callbackError : Tag.INVALID;
      _state = value;
    }
  }
  // Initializer.
  public AudioCallbackInfo Initialize<T>(T state) {
    // The tag comes from the compile-time type argument, not the runtime object, so
    // Initialize<object>(someDuration) falls to the else branch and empties the union.
    _state = state;

    if (typeof(T) == typeof(AudioCallbackDuration)) {
      _tag = Tag.callbackDuration;
    } else if (typeof(T) == typeof(AudioCallbackMarker)) {
      _tag = Tag.callbackMarker;
    } else if (typeof(T) == typeof(AudioCallbackComplete)) {
      _tag = Tag.callbackComplete;
    } else if (typeof(T) == typeof(AudioCallbackError)) {
      _tag = Tag.callbackError;
    } else {
      // Unsupported types clear the state, so an INVALID tag never sits beside a stale payload.
      _state = null;
      _tag = Tag.INVALID;
    }

    return this;
  }
  // Unpack.
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
      // A tag byte matching no case reads no payload and leaves _state as it was.
      Tag tag = (Tag)reader.ReadByte();
    switch(tag) {
      case Tag.callbackDuration:
        this.callbackDuration = new AudioCallbackDuration(reader);
        break;
      case Tag.callbackMarker:
        this.callbackMarker = new AudioCallbackMarker(reader);
        break;
      case Tag.callbackComplete:
        this.callbackComplete = new AudioCallbackComplete(reader);
        break;
      case Tag.callbackError:
        this.callbackError = new AudioCallbackError(reader);
        break;
      case Tag.INVALID:
        // Unpack nothing.
        break;
    }
    // The member setters already set the tag. This assignment also covers INVALID and unmatched
    // bytes.
    _tag = tag;
  }
  // Pack.
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // The tag byte is written first, so Unpack can choose which payload reader to run.
    writer.Write((byte)GetTag());
    switch (GetTag()) {
      case Tag.callbackDuration:
        // The state can be null under a non-INVALID tag after Initialize<T>(null); packing then
        // throws instead of writing a tag without its payload.
        if (this.callbackDuration == null) { throw new System.InvalidOperationException("Arrays in messages may not have null entries."); }
        this.callbackDuration.Pack(writer);
        break;
      case Tag.callbackMarker:
        if (this.callbackMarker == null) { throw new System.InvalidOperationException("Arrays in messages may not have null entries."); }
        this.callbackMarker.Pack(writer);
        break;
      case Tag.callbackComplete:
        if (this.callbackComplete == null) { throw new System.InvalidOperationException("Arrays in messages may not have null entries."); }
        this.callbackComplete.Pack(writer);
        break;
      case Tag.callbackError:
        if (this.callbackError == null) { throw new System.InvalidOperationException("Arrays in messages may not have null entries."); }
        this.callbackError.Pack(writer);
        break;
      case Tag.INVALID:
        // Pack nothing.
        break;
    }
  }
  // Size.
  public int Size {
    get {
      // The count starts at 1 for the tag byte. A duration gives 1 + 13 = 14, an error gives 1 + 1
      // = 2, and an empty union gives 1.
      int ret = 1;
      switch (GetTag()) {
        case Tag.callbackDuration:
          if (this.callbackDuration == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          }
          ret += callbackDuration.Size;
          break;
        case Tag.callbackMarker:
          if (this.callbackMarker == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          }
          ret += callbackMarker.Size;
          break;
        case Tag.callbackComplete:
          if (this.callbackComplete == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          }
          ret += callbackComplete.Size;
          break;
        case Tag.callbackError:
          if (this.callbackError == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          }
          ret += callbackError.Size;
          break;
        case Tag.INVALID:
          break;
      }
      return ret;
    }
  }

  public static bool operator == (AudioCallbackInfo a, AudioCallbackInfo b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (AudioCallbackInfo a, AudioCallbackInfo b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return this.Equals(obj as AudioCallbackInfo);
  }

  public bool Equals(AudioCallbackInfo p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }

    // object.Equals makes two null states equal, and otherwise calls the payload's own Equals
    // override.
    return (_tag == p._tag) && object.Equals(_state, p._state);
  }

  public override int GetHashCode() {
    int hash = 17;
    hash = hash * 23 + _tag.GetHashCode();
    // A null state adds 0, so empty unions with the same tag hash alike.
    hash = hash * 23 + (_state != null ? _state.GetHashCode() : 0);
    return hash;
  }
}

}
