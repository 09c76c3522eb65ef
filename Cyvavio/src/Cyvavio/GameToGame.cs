/*
 * Holds two single-byte counters and two UTF-8 strings, and converts them to and from a fixed
 * binary layout: index byte, count byte, one-byte length plus the type bytes, then a two-byte
 * length plus the payload bytes. Pack and Unpack must walk the fields in this same order, and Size
 * must add up the same widths, or a reader will go out of step with the stream. The property
 * setters bound the string byte lengths so each length prefix can hold its value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {

public class GameToGame {
  // Local storage for members
  private byte _messagePartIndex;
  private byte _messagePartCount;
  private string _messageType;
  private string _payload;

  // Default constructor
  public GameToGame() {}

  public GameToGame(byte messagePartIndex, byte messagePartCount, string messageType, string payload) {
    this.messagePartIndex = messagePartIndex;
    this.messagePartCount = messagePartCount;
    this.messageType = messageType;
    this.payload = payload;
  }

  // Constructor from byte stream
  public GameToGame(Stream stream) {
    this.Unpack(stream);
  }

  // Constructor from BinaryReader
  public GameToGame(BinaryReader reader) {
    this.Unpack(reader);
  }

  //
  // Properties/Getters/Setters for members 
  //
  public byte messagePartIndex {
    get { return _messagePartIndex; }
    set { _messagePartIndex = value; }
  }

  public byte messagePartCount {
    get { return _messagePartCount; }
    set { _messagePartCount = value; }
  }

  public string messageType {
    get { return _messageType; }
    set {
      // The limit counts UTF-8 bytes, not characters, because Pack stores the byte count in one
      // byte; for example, 128 two-byte characters make 256 bytes and are rejected. Null and empty
      // strings skip the check.
      if (!string.IsNullOrEmpty(value) && Encoding.UTF8.GetByteCount(value) > 255) {
        throw new System.ArgumentException("messageType string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _messageType = value;
    }
  }

  public string payload {
    get { return _payload; }
    set {
      // Same rule as messageType, but bounded by the two-byte UInt16 length prefix that Pack
      // writes for the payload.
      if (!string.IsNullOrEmpty(value) && Encoding.UTF8.GetByteCount(value) > 65535) {
        throw new System.ArgumentException("payload string is too long. Must decode to less than or equal to 65535 bytes.", "value");
      }
      _payload = value;
    }
  }

  // Initializer 
  public GameToGame Initialize(byte messagePartIndex, byte messagePartCount, string messageType, string payload) {
    this.messagePartIndex = messagePartIndex;
    this.messagePartCount = messagePartCount;
    this.messageType = messageType;
    this.payload = payload;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    this.Unpack(reader);
  }

  // Unpack members from BinaryReader 
  public void Unpack(BinaryReader reader) {
    // The backing fields are set directly, bypassing the setters; values read through a one-byte
    // or UInt16 prefix cannot exceed those limits.
    this._messagePartIndex = reader.ReadByte();
    this._messagePartCount = reader.ReadByte();
    // ReadBytes returns fewer bytes than asked if the stream ends early, so a short stream gives a
    // shorter string rather than an error here.
    int messageTypeLength = reader.ReadByte();
    byte[] messageTypeBytes = reader.ReadBytes(messageTypeLength);
    this._messageType = Encoding.UTF8.GetString(messageTypeBytes);
    // BinaryReader reads the two-byte length little-endian, matching the UInt16 that Pack writes.
    int payloadLength = reader.ReadUInt16();
    byte[] payloadBytes = reader.ReadBytes(payloadLength);
    this._payload = Encoding.UTF8.GetString(payloadBytes);
  }

  // Packing function 
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    this.Pack(writer);
  }

  // Pack members to BinaryWriter 
  public void Pack(BinaryWriter writer) {
    writer.Write(this._messagePartIndex);
    writer.Write(this._messagePartCount);
    // A null string is written as length zero, so after a round trip Unpack yields an empty
    // string, and Equals will not match it against the original null.
    if (this._messageType != null) {
      byte[] messageTypeBytes = Encoding.UTF8.GetBytes(this._messageType);
      writer.Write((byte)messageTypeBytes.Length);
      writer.Write(messageTypeBytes);
    } else {
      writer.Write((byte)0);
    }
    if (this._payload != null) {
      byte[] payloadBytes = Encoding.UTF8.GetBytes(this._payload);
      writer.Write((UInt16)payloadBytes.Length);
      writer.Write(payloadBytes);
    } else {
      writer.Write((UInt16)0);
    }
  }

  // Returns the total number of bytes this message will take when Packed for transmission.
  public int Size {
    // Example: messageType "ab" and a null payload give 1 + 1 + 1 + 2 + 2 = 7 bytes.
    get {
      int size = 0;
      size += 1; // this._messagePartIndex
      size += 1; // this._messagePartCount
      size += 1; // this._messageType
      if (messageType != null) {
        size += Encoding.UTF8.GetByteCount(messageType);
      }
      size += 2; // this._payload
      if (payload != null) {
        size += Encoding.UTF8.GetByteCount(payload);
      }
      return size;
    }
  }

  // Compares two IList<T> for equality. 
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    // The same reference, including both null, counts as equal; elements are then compared in
    // order using each element's own Equals.
    if (ReferenceEquals(a1, a2))
      return true;
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      return false;
    if (a1.Count != a2.Count)
      return false;
    for (int i=0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }
    return true;
  }

  // Comparison operators, useful for unit tests but don't pick apart the messages for performance
  public static bool operator == (GameToGame a, GameToGame b) {
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator != (GameToGame a, GameToGame b) {
    return !(a == b);
  }

  // Comparison functions, useful for unit tests but don't pick apart the messages for performance
  public override bool Equals(object obj) { return Equals(obj as GameToGame); }
  public bool Equals(GameToGame p) {
    if (ReferenceEquals(p, null))
      return false;

    return
        this._messagePartIndex.Equals(p._messagePartIndex) &&
        this._messagePartCount.Equals(p._messagePartCount) &&
        string.Equals(this._messageType, p._messageType) &&
        string.Equals(this._payload, p._payload);
  }

  /// <summary>
  /// Only the two byte fields feed the hash; the strings are left out. Objects that are Equal still
  /// share a hash, because Equals also requires these two fields to match.
  /// </summary>
  public override int GetHashCode() {
    int hash = 17;
    unchecked {
      hash = hash * 23 + this._messagePartIndex.GetHashCode();
      hash = hash * 23 + this._messagePartCount.GetHashCode();
    }
    return hash;
  }

}

} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
