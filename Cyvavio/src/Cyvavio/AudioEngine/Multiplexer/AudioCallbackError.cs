/*
 * AudioCallbackError is a one-byte message that carries a single CallbackErrorType value. Pack
 * writes the value as a byte and Unpack casts that byte back to the enum, so Size is always 1.
 * Equality and the hash both depend on this one field alone.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.AudioEngine.Multiplexer
{

public class AudioCallbackError
{
  // Properties.
  private CallbackErrorType _callbackError;

  // Constructors.
  public AudioCallbackError() {
  }

  public AudioCallbackError(CallbackErrorType callbackError) {
    this.callbackError = callbackError;
  }

  public AudioCallbackError(Stream stream) {
    Unpack(stream);
  }

  public AudioCallbackError(BinaryReader reader) {
    Unpack(reader);
  }

  // Properties.
  public CallbackErrorType callbackError {
    get {
      return _callbackError;
    }
    set {
      _callbackError = value;
    }
  }

  // Initializer.
  public AudioCallbackError Initialize(CallbackErrorType callbackError) {
    this.callbackError = callbackError;
    return this;
  }
  // Unpack.
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // Casting to the enum does not check the byte against defined members, so an unknown byte is
    // kept as read.
    _callbackError = (CallbackErrorType)reader.ReadByte();
  }
  // Pack.
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // The wire form is a single byte, matching Unpack and Size.
    writer.Write((byte)_callbackError);
  }
  // Size.
  public int Size {
    get {
      int ret = 0;
      // There is exactly one byte and no length prefix.
      ret += 1;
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
  /// A null left side equals only a null right side.
  /// </summary>
  public static bool operator == (AudioCallbackError a, AudioCallbackError b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (AudioCallbackError a, AudioCallbackError b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return this.Equals(obj as AudioCallbackError);
  }

  public bool Equals(AudioCallbackError p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }

    // Enum Equals compares the underlying numbers.
    return (_callbackError.Equals(p._callbackError));
  }

  public override int GetHashCode() {
    int hash = 17;
    // With one field, the hash is 17 * 23 plus the hash of the error value.
    hash = hash * 23 + _callbackError.GetHashCode();
    return hash;
  }
}
}
