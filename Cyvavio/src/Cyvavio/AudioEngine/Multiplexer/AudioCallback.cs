/*
 * AudioCallback is a binary message that pairs a 16-bit callback id with an AudioCallbackInfo
 * union. Pack writes the id as two little-endian bytes and then hands the same writer to the info.
 * Unpack reads back in that same order. Size adds 2 to the info's own size. Equality and hashing
 * cover both fields.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.AudioEngine.Multiplexer
{

public class AudioCallback
{
  // Properties.
  private ushort _callbackId;
  /// <summary>
  /// This field is kept non-null through the property setter and the constructors, because Pack,
  /// Size and Equals all dereference it.
  /// </summary>
  private AudioCallbackInfo _callbackInfo;

  // Constructors.
  public AudioCallback() {
    // An empty info has tag INVALID, so a default callback has Size 2 + 1 = 3 and packs without
    // error.
    callbackInfo = new AudioCallbackInfo ();
  }

  public AudioCallback(ushort callbackId, AudioCallbackInfo callbackInfo) {
    this.callbackId = callbackId;
    this.callbackInfo = callbackInfo;
  }

  public AudioCallback(Stream stream) {
    Unpack(stream);
  }

  public AudioCallback(BinaryReader reader) {
    Unpack(reader);
  }

  // Properties.
  public ushort callbackId {
    get {
      return _callbackId;
    }
    set {
      _callbackId = value;
    }
  }

  public AudioCallbackInfo callbackInfo {
    get {
      return _callbackInfo;
    }
    set {
      if (value == null) {
        throw new System.ArgumentNullException("callbackInfo cannot be null.", "value");
      }
      _callbackInfo = value;
    }
  }

  // Initializer.
  public AudioCallback Initialize(ushort callbackId, AudioCallbackInfo callbackInfo) {
    this.callbackId = callbackId;
    this.callbackInfo = callbackInfo;
    return this;
  }
  // Unpack.
  public void Unpack(Stream stream) {
    // The reader is not disposed, so the caller's stream stays open after reading.
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // The id must be read before the info, mirroring Pack; if the order is swapped, the tag byte
    // is read as part of the id.
    _callbackId = reader.ReadUInt16();
{
      // This reads the tag byte and its payload, taking up the bytes that follow the id.
      _callbackInfo = new AudioCallbackInfo(reader);
    }
  }
  // Pack.
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    writer.Write(_callbackId);
    _callbackInfo.Pack(writer);
  }
  // Size.
  public int Size {
    get {
      int ret = 0;
      ret += 2;
      // The size of the info already counts its own tag byte.
      ret += callbackInfo.Size;
      return ret;
    }
  }

  // Comparison operators
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    // Elements are compared with Equals; two nulls count as equal through the reference check, and
    // one null alone gives false.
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
  /// A null left side is equal only to a null right side; otherwise Equals decides.
  /// </summary>
  public static bool operator == (AudioCallback a, AudioCallback b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (AudioCallback a, AudioCallback b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return this.Equals(obj as AudioCallback);
  }

  public bool Equals(AudioCallback p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }

    // The info comparison checks both the tag and the held payload.
    return (_callbackId.Equals(p._callbackId)) && 
           (_callbackInfo.Equals(p._callbackInfo));
  }

  public override int GetHashCode() {
    // The 17/23 multiply-add scheme makes the field order affect the hash.
    int hash = 17;
    hash = hash * 23 + _callbackId.GetHashCode();
    hash = hash * 23 + _callbackInfo.GetHashCode();
    return hash;
  }
}

}
