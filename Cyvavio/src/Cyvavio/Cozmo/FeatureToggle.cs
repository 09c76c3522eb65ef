/*
 * Pairs a UTF-8 string with a flag and serializes them as a one-byte length, the string's bytes,
 * and then one byte for the flag. The name setter caps the encoded length at 255 bytes so that it
 * fits the length byte, and the value constructor and Initialize both pass through that setter.
 * Size adds up the same three parts that Pack writes. Unpack reads them back in that order.
 */
using System;
using System.IO;
using System.Text;

namespace Cyvavio.Cozmo {

public class FeatureToggle
{
  private String _name;
  private Boolean _enabled;

  public FeatureToggle()
  {
  }

  public FeatureToggle(String name, Boolean enabled)
  {
    this.name = name;
    this.enabled = enabled;
  }

  public FeatureToggle(System.IO.Stream stream)
  {
    Unpack(stream);
  }

  public FeatureToggle(System.IO.BinaryReader reader)
  {
    Unpack(reader);
  }

  public String name {
    get { return _name; }
    set {
      // Counts encoded bytes, not characters. A 200-character name whose characters take two UTF-8
      // bytes each encodes to 400 bytes and is refused. Null and empty names skip the check.
      if (!String.IsNullOrEmpty(value) && Encoding.UTF8.GetByteCount(value) > 255) {
        throw new System.ArgumentException("name string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _name = value;
    }
  }

  public Boolean enabled {
    get { return _enabled; }
    set { _enabled = value; }
  }

  public FeatureToggle Initialize(String name, Boolean enabled)
  {
    this.name = name;
    this.enabled = enabled;
    return this;
  }

  // Unpack a bitstream into this instance.
  public void Unpack(System.IO.Stream stream)
  {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader)
  {
    // The length byte gives a value from 0 to 255. If the stream ends early, ReadBytes returns
    // fewer bytes, and the following ReadBoolean then throws.
    int nameBytes = reader.ReadByte();
    byte[] nameBuffer = reader.ReadBytes(nameBytes);
    // A zero length decodes to an empty string. A null name packed by Pack therefore reads back as
    // empty, and String.Equals does not count null and empty as equal.
    _name = Encoding.UTF8.GetString(nameBuffer);
    _enabled = reader.ReadBoolean();
  }

  // Pack this instance into a bitstream.
  public void Pack(System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer)
  {
    // A null name is written as length 0, the same byte an empty name produces.
    if (_name != null) {
      byte[] nameBuffer = Encoding.UTF8.GetBytes(_name);
      // For a name assigned through the setter, the 255-byte cap keeps this length within one
      // byte.
      writer.Write((byte)nameBuffer.Length);
      writer.Write(nameBuffer);
    }
    else {
      writer.Write((byte)0);
    }
    writer.Write(_enabled);
  }

  // Serialized size in bytes.
  public Int32 Size {
    get {
      // For the name "abc" the total is 1 + 3 + 1 = 5. A null name counts only the two fixed
      // bytes.
      int result = 0;
      result += 1;
      if (name != null)
        result += Encoding.UTF8.GetByteCount(name);
      result += 1;
      return result;
    }
  }

  // Return true iff arrays a1 and a2 contain the same values.
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, 
                                    System.Collections.Generic.IList<T> a2) 
  {
    if (System.Object.ReferenceEquals(a1, a2))
      return true;
    if (System.Object.ReferenceEquals(a1, null) || System.Object.ReferenceEquals(a2, null))
      return false;
    if (a1.Count != a2.Count)
      return false;
    for (int i = 0; i < a1.Count; ++i)
    {
      if (!(a1[i].Equals(a2[i]))) {
        return false;
      }
    }
    return true;
  }

  public static bool operator==(FeatureToggle a, FeatureToggle b)
  {
    if (System.Object.ReferenceEquals(a, null))
      return System.Object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!=(FeatureToggle a, FeatureToggle b)
  {
    return !(a == b);
  }

  public sealed override bool Equals(object obj)
  {
    return this.Equals(obj as FeatureToggle);
  }

  public bool Equals(FeatureToggle p)
  {
    if (System.Object.ReferenceEquals(p, null))
      return false;
    // String.Equals compares ordinally and treats two nulls as equal.
    return (String.Equals(_name, p._name) && 
            _enabled.Equals(p._enabled));
  }

  public sealed override int GetHashCode()
  {
    int hash = 17;
    // Only the flag feeds the hash, so each toggle gets one of two hash codes. This is still
    // consistent with Equals, because equal toggles always have the same flag.
    hash = hash * 23 + _enabled.GetHashCode();
    return hash;
  }

}

} // Cyvavio.Cozmo
