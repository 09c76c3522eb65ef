/*
 * Holds a colored text label at integer x, y coordinates, packed as color, x, y, a one-byte
 * length, then that many UTF-8 bytes. The text setter rejects strings over 255 UTF-8 bytes so that
 * the length fits the byte Pack writes, and Size counts the same bytes. Unpack never yields null:
 * a null text packs as length 0 and reads back as an empty string, which Equals does not treat as
 * equal to null.
 */
namespace Cyvavio.Cozmo.VizInterface {
  using System;
  using System.IO;
  using System.Collections;
  using System.Collections.Generic;

  public class CameraText {

    private UInt32 _color;
    private Int32 _x;
    private Int32 _y;
    private string _text;

    public CameraText() { }
    public CameraText(UInt32 color, Int32 x, Int32 y, string text) {
      this.color = color;
      this.x = x;
      this.y = y;
      this.text = text;
    }
    public CameraText(Stream stream) { Unpack(stream); }
    public CameraText(BinaryReader reader) { Unpack(reader); }

    public UInt32 color {
      get { return _color; }
      set { _color = value; }
    }

    public Int32 x {
      get { return _x; }
      set { _x = value; }
    }

    public Int32 y {
      get { return _y; }
      set { _y = value; }
    }

    public string text {
      get { return _text; }
      set {
        // Counts encoded bytes, not characters. 128 copies of 'é' are 128 characters but 256
        // bytes, so they are rejected.
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("text string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _text = value;
      }
    }

    public CameraText Initialize(UInt32 color, Int32 x, Int32 y, string text) {
      this.color = color;
      this.x = x;
      this.y = y;
      this.text = text;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader) {
      _color = reader.ReadUInt32();
      _x = reader.ReadInt32();
      _y = reader.ReadInt32();
      // The length byte limits the text to 0..255 bytes. If the stream ends first, ReadBytes
      // returns fewer bytes instead of throwing. Assigning _text directly skips the setter check,
      // which this byte range already satisfies.
      int textLength = reader.ReadByte();
      byte[] textByteArray = reader.ReadBytes(textLength);
      _text = System.Text.Encoding.UTF8.GetString(textByteArray);
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_color);
      writer.Write(_x);
      writer.Write(_y);
      if (_text != null) {
        byte[] textByteArray = System.Text.Encoding.UTF8.GetBytes(_text);
        // The setter's 255-byte limit and the one-byte length in Unpack keep this cast from
        // truncating.
        writer.Write((byte) textByteArray.Length);
        writer.Write(textByteArray);
      } else {
        writer.Write((byte) 0);
      }
    }

    /// <summary>
    /// A fixed 13 bytes plus the UTF-8 text; "hi" gives 4 + 4 + 4 + 1 + 2 = 15.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 4;
        size += 4;
        size += 4;
        size += 1;
        if (text != null) {
          size += System.Text.Encoding.UTF8.GetByteCount(text);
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

    public static bool operator == (CameraText a, CameraText b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator != (CameraText a, CameraText b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as CameraText);
    }

    /// <summary>
    /// string.Equals is ordinal and accepts null on either side.
    /// </summary>
    public bool Equals(CameraText p) {
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      return (
        _color.Equals(p._color) &&
        _x.Equals(p._x) &&
        _y.Equals(p._y) &&
        string.Equals(_text, p._text)
      );
    }

    /// <summary>
    /// Leaves text out of the hash, so labels that differ only in text collide. Equal objects still
    /// hash alike, because Equals also requires equal color, x and y.
    /// </summary>
    public override int GetHashCode() {
      int result = 17;
      result = result * 23 + _color.GetHashCode();
      result = result * 23 + _x.GetHashCode();
      result = result * 23 + _y.GetHashCode();
      return result;
    }
  }
}
