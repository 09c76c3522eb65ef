/*
 * Carries an unsigned 32-bit seed and a string limited to 255 UTF-8 bytes. Pack writes the seed as
 * four little-endian bytes, then a one-byte length, then the string's UTF-8 bytes. Unpack reads
 * the same layout back, and Size adds 4, 1 and the encoded length. The setter enforces the length
 * limit because the length must fit in that single byte. Equality compares both fields, while the
 * hash uses only the seed.
 */
using System;
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface {
public class StartEngine {
  private uint _random_seed;
  private string _locale;

  public uint random_seed {
    get { return _random_seed; }
    set {
      _random_seed = value;
    }
  }

  public string locale {
    get { return _locale; }
    set {
      // Counts UTF-8 bytes, not characters, since Pack writes bytes: 200 two-byte characters
      // encode to 400 bytes and are rejected. Null and empty strings pass.
      if (!String.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new ArgumentException("locale string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _locale = value;
    }
  }

  public StartEngine() {
    _random_seed = default(uint);
    _locale = default(string);
  }

  public StartEngine(uint random_seed, string locale) {
    this.random_seed = random_seed;
    this.locale = locale;
  }

  public StartEngine Initialize(uint random_seed, string locale) {
    this.random_seed = random_seed;
    this.locale = locale;
    return this;
  }

  public StartEngine(System.IO.Stream stream) {
    Unpack(stream);
  }

  public StartEngine(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    _random_seed = reader.ReadUInt32();

    // One length byte allows 0 to 255. ReadBytes returns fewer bytes if the stream ends early, so
    // a short stream yields a shorter string rather than an exception.
    int localeLength = reader.ReadByte();
    var localeBytes = reader.ReadBytes(localeLength);
    // Assigned to the field directly rather than through the setter; a length of 0 gives an empty
    // string here, never null.
    _locale = System.Text.Encoding.UTF8.GetString(localeBytes);
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_random_seed);

    // A null locale is written as a zero length, so after a round trip through Unpack it comes
    // back as an empty string, not null.
    if (_locale != null) {
      var localeBytes = System.Text.Encoding.UTF8.GetBytes(_locale);
      writer.Write((byte)localeBytes.Length);
      writer.Write(localeBytes);
    }
    else {
      writer.Write((byte)0);
    }
  }

  public int Size {
    get {
      int ret = 0;
      {  // _random_seed
        ret += 4;
      }
      {  // _locale
        ret += 1;  // Size byte

        // Example: "en-US" encodes to 5 bytes, so Size is 4 + 1 + 5 = 10, while a null locale
        // gives 5.
        if (null != locale) {
          ret += System.Text.Encoding.UTF8.GetByteCount(locale);
        }
      }
      return ret;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1, a2))
      return true;
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
    {
      return false;
    }
    for (int i = 0; i < a1.Count; i++)
    {
      if (!a1[i].Equals(a2[i]))
      {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(StartEngine a, StartEngine b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(StartEngine a, StartEngine b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as StartEngine);
  }

  public bool Equals(StartEngine p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // The two-argument String.Equals is ordinal and treats two nulls as equal, while null and an
    // empty string differ.
    return (_random_seed.Equals(p._random_seed)) && (String.Equals(_locale, p._locale));
  }

  /// <summary>
  /// Only the seed is hashed. This stays consistent with Equals because equal instances always
  /// share a seed.
  /// </summary>
  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _random_seed.GetHashCode();
    return ret;
  }
} // end class StartEngine
} // end namespace Cyvavio.Cozmo.ExternalInterface
