/*
 * PostAudioEvent is a fixed ten-byte message: a GenericEvent and a GameObjectType, each written as
 * an unsigned 32-bit integer, then a 16-bit callback id. The id has the same width as the one in
 * AudioCallback. Pack and Unpack share one field order, and Size adds up those fixed widths.
 * Equals and the hash cover all three fields.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.AudioEngine.Multiplexer
{

public class PostAudioEvent
{
  // Properties.
  private Cyvavio.AudioMetaData.GameEvent.GenericEvent _audioEvent;
  private Cyvavio.AudioMetaData.GameObjectType _gameObject;
  /// <summary>
  /// The callback id is a 16-bit value on the wire, ranging from 0 to 65535.
  /// </summary>
  private ushort _callbackId;

  // Constructors.
  public PostAudioEvent() {
  }

  public PostAudioEvent(Cyvavio.AudioMetaData.GameEvent.GenericEvent audioEvent, Cyvavio.AudioMetaData.GameObjectType gameObject, ushort callbackId) {
    this.audioEvent = audioEvent;
    this.gameObject = gameObject;
    this.callbackId = callbackId;
  }

  public PostAudioEvent(Stream stream) {
    Unpack(stream);
  }

  public PostAudioEvent(BinaryReader reader) {
    Unpack(reader);
  }

  // Properties.
  public Cyvavio.AudioMetaData.GameEvent.GenericEvent audioEvent {
    get {
      return _audioEvent;
    }
    set {
      _audioEvent = value;
    }
  }

  public Cyvavio.AudioMetaData.GameObjectType gameObject {
    get {
      return _gameObject;
    }
    set {
      _gameObject = value;
    }
  }

  public ushort callbackId {
    get {
      return _callbackId;
    }
    set {
      _callbackId = value;
    }
  }

  // Initializer.
  public PostAudioEvent Initialize(Cyvavio.AudioMetaData.GameEvent.GenericEvent audioEvent, Cyvavio.AudioMetaData.GameObjectType gameObject, ushort callbackId) {
    this.audioEvent = audioEvent;
    this.gameObject = gameObject;
    this.callbackId = callbackId;
    return this;
  }
  // Unpack.
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // The fields are read as event, then object, then id, mirroring Pack. Enum casts keep any
    // 32-bit value, even ones not defined as members.
    _audioEvent = (Cyvavio.AudioMetaData.GameEvent.GenericEvent)reader.ReadUInt32();
    _gameObject = (Cyvavio.AudioMetaData.GameObjectType)reader.ReadUInt32();
    _callbackId = reader.ReadUInt16();
  }
  // Pack.
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // The uint casts fix each enum at four bytes, whatever the enum's underlying type is.
    writer.Write((uint)_audioEvent);
    writer.Write((uint)_gameObject);
    // A ushort write produces two little-endian bytes.
    writer.Write(_callbackId);
  }
  // Size.
  public int Size {
    get {
      // 4 + 4 + 2 = 10 bytes, with no variable-length data.
      int ret = 0;
      ret += 4;
      ret += 4;
      ret += 2;
      return ret;
    }
  }

  // Comparison operators
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    // Elements are compared with Equals, and a null list equals only another null list.
    if (ReferenceEquals(a1, a2)) {
      return true;
    }

    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) {
      return false;
    }

    if (a1.Count != a2.Count) {
      return false;
    }

    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }

    return true;
  }

  /// <summary>
  /// A null left side equals only a null right side.
  /// </summary>
  public static bool operator == (PostAudioEvent a, PostAudioEvent b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (PostAudioEvent a, PostAudioEvent b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return this.Equals(obj as PostAudioEvent);
  }

  public bool Equals(PostAudioEvent p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }

    // All three fields must match; the enums compare by their underlying numbers.
    return (_audioEvent.Equals(p._audioEvent)) && 
           (_gameObject.Equals(p._gameObject)) && 
           (_callbackId.Equals(p._callbackId));
  }

  public override int GetHashCode() {
    int hash = 17;
    // Each field is folded in with multiply by 23 and add, starting from 17.
    hash = hash * 23 + _audioEvent.GetHashCode();
    hash = hash * 23 + _gameObject.GetHashCode();
    hash = hash * 23 + _callbackId.GetHashCode();
    return hash;
  }
}

}
