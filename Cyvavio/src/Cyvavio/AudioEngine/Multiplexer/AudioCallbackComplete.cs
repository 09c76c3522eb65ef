/*
 * AudioCallbackComplete is a fixed four-byte message that carries a single GenericEvent value.
 * Pack writes that value as an unsigned 32-bit integer and Unpack casts it back, so Size is always
 * 4. Equality and the hash both depend on this one field alone.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.AudioEngine.Multiplexer
{

public class AudioCallbackComplete
{
  // Properties.
  private Cyvavio.AudioMetaData.GameEvent.GenericEvent _eventType;

  // Constructors.
  public AudioCallbackComplete() {
  }

  public AudioCallbackComplete(Cyvavio.AudioMetaData.GameEvent.GenericEvent eventType) {
    this.eventType = eventType;
  }

  public AudioCallbackComplete(Stream stream) {
    Unpack(stream);
  }

  public AudioCallbackComplete(BinaryReader reader) {
    Unpack(reader);
  }

  // Properties.
  public Cyvavio.AudioMetaData.GameEvent.GenericEvent eventType {
    get {
      return _eventType;
    }
    set {
      _eventType = value;
    }
  }

  // Initializer.
  public AudioCallbackComplete Initialize(Cyvavio.AudioMetaData.GameEvent.GenericEvent eventType) {
    this.eventType = eventType;
    return this;
  }
  // Unpack.
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // Casting to the enum does not check that the number is a defined member, so any 32-bit value
    // round-trips unchanged.
    _eventType = (Cyvavio.AudioMetaData.GameEvent.GenericEvent)reader.ReadUInt32();
  }
  // Pack.
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // The cast to uint fixes the wire width at four bytes, matching Unpack and Size.
    writer.Write((uint)_eventType);
  }
  // Size.
  public int Size {
    get {
      int ret = 0;
      // There is one 4-byte field and no variable-length data.
      ret += 4;
      return ret;
    }
  }

  // Comparison operators
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    // Two lists are equal when both are the same reference, or when they have equal counts and
    // each pair of elements is equal under Equals.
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
  /// A null left operand equals only a null right operand.
  /// </summary>
  public static bool operator == (AudioCallbackComplete a, AudioCallbackComplete b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (AudioCallbackComplete a, AudioCallbackComplete b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return this.Equals(obj as AudioCallbackComplete);
  }

  public bool Equals(AudioCallbackComplete p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }

    // Enum Equals compares the underlying numbers.
    return (_eventType.Equals(p._eventType));
  }

  public override int GetHashCode() {
    int hash = 17;
    // With one field, the hash is 17 * 23 plus the hash of the event.
    hash = hash * 23 + _eventType.GetHashCode();
    return hash;
  }
}

}
