/*
 * AudioCallbackMarker is a message made of two unsigned 32-bit numbers and a UTF-8 label. The
 * label is written after a one-byte length prefix, so the setter limits it to 255 encoded bytes.
 * Pack, Unpack and Size share one layout: 4 + 4 + 1 + the label's byte count. Equality compares
 * all three fields, while the hash uses only the two numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Cyvavio.AudioEngine.Multiplexer
{

public class AudioCallbackMarker
{
  // Properties.
  private uint _identifier;
  private uint _position;
  /// <summary>
  /// The label is checked against the byte limit only when it goes through the property; Unpack
  /// assigns the field directly.
  /// </summary>
  private string _labelTitle;

  // Constructors.
  public AudioCallbackMarker() {
  }

  public AudioCallbackMarker(uint identifier, uint position, string labelTitle) {
    this.identifier = identifier;
    this.position = position;
    this.labelTitle = labelTitle;
  }

  public AudioCallbackMarker(Stream stream) {
    Unpack(stream);
  }

  public AudioCallbackMarker(BinaryReader reader) {
    Unpack(reader);
  }

  // Properties.
  public uint identifier {
    get {
      return _identifier;
    }
    set {
      _identifier = value;
    }
  }

  public uint position {
    get {
      return _position;
    }
    set {
      _position = value;
    }
  }

  public string labelTitle {
    get {
      return _labelTitle;
    }
    set {
      // The limit counts UTF-8 bytes, not characters: 128 two-byte characters make 256 bytes and
      // are rejected. Null and empty strings pass.
      if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new ArgumentException("labelTitle string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }

      _labelTitle = value;
    }
  }

  // Initializer.
  public AudioCallbackMarker Initialize(uint identifier, uint position, string labelTitle) {
    this.identifier = identifier;
    this.position = position;
    this.labelTitle = labelTitle;
    return this;
  }
  // Unpack.
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    _identifier = reader.ReadUInt32();
    _position = reader.ReadUInt32();
    // The length prefix is one unsigned byte, from 0 to 255.
    int _labelTitleCount = reader.ReadByte();
    // ReadBytes can return fewer bytes than asked for if the stream ends early.
    byte[] _labelTitleBytes = reader.ReadBytes(_labelTitleCount);
    _labelTitle = System.Text.Encoding.UTF8.GetString(_labelTitleBytes);
  }
  // Pack.
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    writer.Write(_identifier);
    writer.Write(_position);
    // A null title is written as length 0, so it reads back as an empty string.
    if (_labelTitle != null) {
      byte[] data = System.Text.Encoding.UTF8.GetBytes(_labelTitle);
      // The byte cast depends on the setter's 255-byte limit to keep the length exact.
      writer.Write((byte)data.Length);
      writer.Write(data);
    } else {
      writer.Write((byte)0);
    }
  }
  // Size.
  public int Size {
    get {
      int ret = 0;
      ret += 4;
      ret += 4;
      ret += 1;
      // The title "abc" gives 4 + 4 + 1 + 3 = 12; a null title gives 9.
      if (labelTitle != null) {
        ret += System.Text.Encoding.UTF8.GetByteCount(labelTitle);
      }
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
  public static bool operator == (AudioCallbackMarker a, AudioCallbackMarker b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (AudioCallbackMarker a, AudioCallbackMarker b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return this.Equals(obj as AudioCallbackMarker);
  }

  public bool Equals(AudioCallbackMarker p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }

    // string.Equals is ordinal and accepts nulls; null and an empty string are not equal.
    return (_identifier.Equals(p._identifier)) && 
           (_position.Equals(p._position)) && 
           string.Equals(_labelTitle, p._labelTitle);
  }

  public override int GetHashCode() {
    int hash = 17;
    // The label is left out of the hash. Objects equal under Equals share both numbers, so they
    // still hash alike.
    hash = hash * 23 + _identifier.GetHashCode();
    hash = hash * 23 + _position.GetHashCode();
    return hash;
  }
}

}
