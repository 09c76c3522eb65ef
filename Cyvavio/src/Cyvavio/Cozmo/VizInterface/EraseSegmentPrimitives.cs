/*
 * Carries a single identifier string as a one-byte length followed by its UTF-8 bytes, so it takes
 * 1 to 256 bytes on the wire. The setter caps the string at 255 encoded bytes to keep the length
 * in one byte. Pack writes null as length 0, which Unpack reads back as an empty string rather
 * than null.
 */
namespace Cyvavio.Cozmo.VizInterface {
  using System;
  using System.IO;
  using System.Collections;
  using System.Collections.Generic;

  public class EraseSegmentPrimitives {

    private string _identifier;

    public EraseSegmentPrimitives() { }
    public EraseSegmentPrimitives(string identifier) {
      this.identifier = identifier;
    }
    public EraseSegmentPrimitives(Stream stream) { Unpack(stream); }
    public EraseSegmentPrimitives(BinaryReader reader) { Unpack(reader); }

    public string identifier {
      get { return _identifier; }
      set {
        // Null and empty strings pass without encoding; any other string is measured in UTF-8
        // bytes, not characters.
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("identifier string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _identifier = value;
      }
    }

    public EraseSegmentPrimitives Initialize(string identifier) {
      this.identifier = identifier;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader) {
      // The length is read as an unsigned byte, 0 to 255. ReadBytes returns fewer bytes than asked
      // if the stream ends first.
      int identifierLength = reader.ReadByte();
      byte[] identifierByteArray = reader.ReadBytes(identifierLength);
      // Invalid UTF-8 sequences decode to replacement characters instead of throwing.
      _identifier = System.Text.Encoding.UTF8.GetString(identifierByteArray);
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      if (_identifier != null) {
        byte[] identifierByteArray = System.Text.Encoding.UTF8.GetBytes(_identifier);
        writer.Write((byte) identifierByteArray.Length);
        writer.Write(identifierByteArray);
      } else {
        writer.Write((byte) 0);
      }
    }

    /// <summary>
    /// One length byte plus the encoded string; "abc" gives 1 + 3 = 4.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 1;
        if (identifier != null) {
          size += System.Text.Encoding.UTF8.GetByteCount(identifier);
        }
        return size;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }
      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }
      if (a1.Count != a2.Count) {
        return false;
      }
      for (int i = 0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      return true;
    }

    public static bool operator == (EraseSegmentPrimitives a, EraseSegmentPrimitives b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator != (EraseSegmentPrimitives a, EraseSegmentPrimitives b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as EraseSegmentPrimitives);
    }

    /// <summary>
    /// The comparison is ordinal, and a null identifier and an empty one are not equal.
    /// </summary>
    public bool Equals(EraseSegmentPrimitives p) {
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      return (
        string.Equals(_identifier, p._identifier)
      );
    }

    /// <summary>
    /// Returns 17 for every instance, so equal objects share a hash and all distinction is left to
    /// Equals.
    /// </summary>
    public override int GetHashCode() {
      int result = 17;
      return result;
    }
  }
}
