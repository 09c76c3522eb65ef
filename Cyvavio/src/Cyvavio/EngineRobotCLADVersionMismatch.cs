/*
 * Holds one message reporting whether engine and robot disagree on two hashes, as two flags plus
 * four hash strings, and converts it to and from a compact binary form. Pack, Unpack and Size
 * share one field order: the two flags as one byte each, then each string as a single length byte
 * followed by its UTF-8 bytes. Any change to one of the three must be mirrored in the other two.
 * The string setters enforce the 255-byte limit that a length byte can carry, but Unpack writes
 * the fields directly and never passes through them. Equality compares all six fields, while the
 * hash code uses only the two flags.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
  public class EngineRobotCLADVersionMismatch  {
    /// <summary>
    /// Packed as the first byte; BinaryWriter writes a bool as a single byte holding 0 or 1.
    /// </summary>
    private bool _engineToRobotMismatch;
    
    private bool _robotToEngineMismatch;
    
    /// <summary>
    /// The four hash strings start as null; Pack emits a zero length for null, and Unpack turns any
    /// zero length into an empty string, so a null value comes back as "" after a round trip.
    /// </summary>
    private string _engineEnginetoRobotHash;
    
    private string _engineRobotToEngineHash;
    
    private string _robotEnginetoRobotHash;
    
    private string _robotRobotToEngineHash;
    
    /// <summary>
    /// Leaves both flags false and all four strings null, which still packs to six bytes.
    /// </summary>
    public EngineRobotCLADVersionMismatch() {
    }
    
    /// <summary>
    /// Assigns through the properties, so a string longer than 255 UTF-8 bytes throws
    /// ArgumentException here rather than at Pack time.
    /// </summary>
    public EngineRobotCLADVersionMismatch(bool engineToRobotMismatch, bool robotToEngineMismatch, string engineEnginetoRobotHash, string engineRobotToEngineHash, string robotEnginetoRobotHash, string robotRobotToEngineHash) {
      this.engineToRobotMismatch = engineToRobotMismatch;
      this.robotToEngineMismatch = robotToEngineMismatch;
      this.engineEnginetoRobotHash = engineEnginetoRobotHash;
      this.engineRobotToEngineHash = engineRobotToEngineHash;
      this.robotEnginetoRobotHash = robotEnginetoRobotHash;
      this.robotRobotToEngineHash = robotRobotToEngineHash;
    }
    
    // unpacking constructor
    public EngineRobotCLADVersionMismatch(Stream stream) {
      // Reads immediately from the stream's current position, using the layout described in
      // Unpack(BinaryReader).
      Unpack(stream);
    }
    
    /// unpacking constructor
    public EngineRobotCLADVersionMismatch(BinaryReader reader) {
      Unpack(reader);
    }
    
    // C# properties
    public bool engineToRobotMismatch {
      get { return _engineToRobotMismatch; }
      set { _engineToRobotMismatch = value; }
    }
    
    public bool robotToEngineMismatch {
      get { return _robotToEngineMismatch; }
      set { _robotToEngineMismatch = value; }
    }
    
    public string engineEnginetoRobotHash {
      get { return this._engineEnginetoRobotHash; }
      // Null and empty strings pass unchecked; the limit counts UTF-8 bytes, not characters, so
      // 128 two-byte characters (256 bytes) are rejected even though the string length is only
      // 128.
      set { if ((!String.IsNullOrEmpty(value)) && ((System.Text.Encoding.UTF8.GetByteCount(value) > 255))) {
        throw new System.ArgumentException("engineEnginetoRobotHash string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _engineEnginetoRobotHash = value; }
    }
    
    public string engineRobotToEngineHash {
      get { return this._engineRobotToEngineHash; }
      // Same 255-byte rule, which Pack relies on because it stores the length in one byte.
      set { if ((!String.IsNullOrEmpty(value)) && ((System.Text.Encoding.UTF8.GetByteCount(value) > 255))) {
        throw new System.ArgumentException("engineRobotToEngineHash string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _engineRobotToEngineHash = value; }
    }
    
    public string robotEnginetoRobotHash {
      get { return this._robotEnginetoRobotHash; }
      set { if ((!String.IsNullOrEmpty(value)) && ((System.Text.Encoding.UTF8.GetByteCount(value) > 255))) {
        throw new System.ArgumentException("robotEnginetoRobotHash string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _robotEnginetoRobotHash = value; }
    }
    
    public string robotRobotToEngineHash {
      get { return this._robotRobotToEngineHash; }
      set { if ((!String.IsNullOrEmpty(value)) && ((System.Text.Encoding.UTF8.GetByteCount(value) > 255))) {
        throw new System.ArgumentException("robotRobotToEngineHash string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _robotRobotToEngineHash = value; }
    }
    /// <summary> Initialize values for this message in one method call </summary>
    public EngineRobotCLADVersionMismatch Initialize(bool engineToRobotMismatch, bool robotToEngineMismatch, string engineEnginetoRobotHash, string engineRobotToEngineHash, string robotEnginetoRobotHash, string robotRobotToEngineHash) {
      // Runs the same setter checks as the constructor, assigning fields in order, so if a later
      // string is too long the earlier fields have already been overwritten when the exception
      // escapes; returns this so the call can be chained.
      this.engineToRobotMismatch = engineToRobotMismatch;
      this.robotToEngineMismatch = robotToEngineMismatch;
      this.engineEnginetoRobotHash = engineEnginetoRobotHash;
      this.engineRobotToEngineHash = engineRobotToEngineHash;
      this.robotEnginetoRobotHash = robotEnginetoRobotHash;
      this.robotRobotToEngineHash = robotRobotToEngineHash;
      return this;
    }
    
    /// <summary> Unpack a message from the given stream </summary>
    /// <param name='stream'> an input stream </param>
    public void Unpack(Stream stream) {
      // The reader is not disposed, so the stream stays open for the caller after reading.
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    
    /// <summary> Unpack a message from the given stream </summary>
    /// <param name='reader'> a binary reader wrapped around an input stream </param>
    public void Unpack(BinaryReader reader) {
      // Fields are read in exactly the order Pack writes them; ReadBytes returns fewer bytes if
      // the stream ends early, and no error is raised for that here.
      _engineToRobotMismatch = reader.ReadBoolean();
      _robotToEngineMismatch = reader.ReadBoolean();
      // A zero length yields an empty array and therefore an empty string, never null.
      int engineEnginetoRobotHashLength = reader.ReadByte();
      byte[] engineEnginetoRobotHashBuffer = reader.ReadBytes(engineEnginetoRobotHashLength);
      _engineEnginetoRobotHash = System.Text.Encoding.UTF8.GetString(engineEnginetoRobotHashBuffer);
      int engineRobotToEngineHashLength = reader.ReadByte();
      byte[] engineRobotToEngineHashBuffer = reader.ReadBytes(engineRobotToEngineHashLength);
      _engineRobotToEngineHash = System.Text.Encoding.UTF8.GetString(engineRobotToEngineHashBuffer);
      int robotEnginetoRobotHashLength = reader.ReadByte();
      byte[] robotEnginetoRobotHashBuffer = reader.ReadBytes(robotEnginetoRobotHashLength);
      _robotEnginetoRobotHash = System.Text.Encoding.UTF8.GetString(robotEnginetoRobotHashBuffer);
      int robotRobotToEngineHashLength = reader.ReadByte();
      byte[] robotRobotToEngineHashBuffer = reader.ReadBytes(robotRobotToEngineHashLength);
      _robotRobotToEngineHash = System.Text.Encoding.UTF8.GetString(robotRobotToEngineHashBuffer);
    }
    
    /// <summary> Pack this message into the given stream </summary>
    /// <param name='stream'> the stream to write to </param>
    public void Pack(Stream stream) {
      // The writer is not disposed, so the stream is left open after packing.
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    
    /// <summary> Pack a message into the given writer </summary>
    /// <param name='writer'> a binary writer wrapped around an output stream </param>
    public void Pack(BinaryWriter writer) {
      // Two one-byte flags first, matching the two ReadBoolean calls in Unpack.
      writer.Write(_engineToRobotMismatch);
      writer.Write(_robotToEngineMismatch);
      // Null is written as a zero length with no bytes; otherwise the byte count is cast to byte,
      // which the setters keep at 255 or less.
      if (_engineEnginetoRobotHash != null) {
        byte[] stringBytesengineEnginetoRobotHash = System.Text.Encoding.UTF8.GetBytes(_engineEnginetoRobotHash);
        writer.Write((byte)(stringBytesengineEnginetoRobotHash.Length));
        writer.Write(stringBytesengineEnginetoRobotHash);
      }
      else {
        writer.Write((byte)0);
      }
      if (_engineRobotToEngineHash != null) {
        byte[] stringBytesengineRobotToEngineHash = System.Text.Encoding.UTF8.GetBytes(_engineRobotToEngineHash);
        writer.Write((byte)(stringBytesengineRobotToEngineHash.Length));
        writer.Write(stringBytesengineRobotToEngineHash);
      }
      else {
        writer.Write((byte)0);
      }
      if (_robotEnginetoRobotHash != null) {
        byte[] stringBytesrobotEnginetoRobotHash = System.Text.Encoding.UTF8.GetBytes(_robotEnginetoRobotHash);
        writer.Write((byte)(stringBytesrobotEnginetoRobotHash.Length));
        writer.Write(stringBytesrobotEnginetoRobotHash);
      }
      else {
        writer.Write((byte)0);
      }
      if (_robotRobotToEngineHash != null) {
        byte[] stringBytesrobotRobotToEngineHash = System.Text.Encoding.UTF8.GetBytes(_robotRobotToEngineHash);
        writer.Write((byte)(stringBytesrobotRobotToEngineHash.Length));
        writer.Write(stringBytesrobotRobotToEngineHash);
      }
      else {
        writer.Write((byte)0);
      }
    }
    
    /// <summary> The packed size of the message </summary>
    public int Size {
      get {
        // Six fixed bytes (two flags and four length bytes) plus each string's UTF-8 byte count;
        // one hash "abcd" and three nulls give 6 + 4 = 10.
        int ret = 0;
        ret += 1; // engineToRobotMismatch
        ret += 1; // robotToEngineMismatch
        ret += 1; // engineEnginetoRobotHash
        if (engineEnginetoRobotHash != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(engineEnginetoRobotHash);
        }
        ret += 1; // engineRobotToEngineHash
        if (engineRobotToEngineHash != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(engineRobotToEngineHash);
        }
        ret += 1; // robotEnginetoRobotHash
        if (robotEnginetoRobotHash != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(robotEnginetoRobotHash);
        }
        ret += 1; // robotRobotToEngineHash
        if (robotRobotToEngineHash != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(robotRobotToEngineHash);
        }
        return ret;
      }
    }
    
    /// <summary> Test whether two arrays contain the same elements, in the same order </summary>
    /// <param name='a1'> the first array </param>
    /// <param name='a2'> the second array </param>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // The same reference, including both null, counts as equal before any null checks.
      if (ReferenceEquals(a1, a2)) {
        return true;
      }
      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) {
        return false;
      }
      if (a1.Count != a2.Count) {
        return false;
      }
      // Compares position by position with each element's Equals, stopping at the first
      // difference.
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      return true;
    }
    
    public static bool operator==(EngineRobotCLADVersionMismatch a, EngineRobotCLADVersionMismatch b) {
      // A null left side is handled here because a.Equals cannot be called on null; two nulls
      // compare equal.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    public static bool operator!=(EngineRobotCLADVersionMismatch a, EngineRobotCLADVersionMismatch b) {
      return !(a == b);
    }
    
    public override bool Equals(object obj) {
      // The as cast gives null for any other type, so the typed Equals returns false.
      return this.Equals(obj as EngineRobotCLADVersionMismatch);
    }
    
    /// <summary>
    /// Flags use bool equality and the strings use String.Equals, so a null hash and an empty hash
    /// count as different.
    /// </summary>
    public bool Equals(EngineRobotCLADVersionMismatch p) {
      if (ReferenceEquals(p, null)) {
        return false;
      }
      
      // String.Equals(string, string) compares ordinally and is case-sensitive.
      return _engineToRobotMismatch.Equals(p._engineToRobotMismatch) && _robotToEngineMismatch.Equals(p._robotToEngineMismatch) && String.Equals(_engineEnginetoRobotHash, p._engineEnginetoRobotHash) && String.Equals(_engineRobotToEngineHash, p._engineRobotToEngineHash) && String.Equals(_robotEnginetoRobotHash, p._robotEnginetoRobotHash) && String.Equals(_robotRobotToEngineHash, p._robotRobotToEngineHash);
    }
    
    public override int GetHashCode() {
      // Combines only the two flags, starting at 17 and multiplying by 23 before each add; true
      // then false gives (17*23 + 1)*23 + 0 = 9016. Leaving the strings out stays consistent with
      // Equals, since equal messages always have equal flags.
      int accumulator = 17;
      accumulator *= 23;
      accumulator += _engineToRobotMismatch.GetHashCode();
      accumulator *= 23;
      accumulator += _robotToEngineMismatch.GetHashCode();
      return accumulator;
    }
  }
}
}
}
