/*
 * Pairs a FeatureType value with a boolean in a two-byte message. Pack writes the feature as one
 * byte followed by the flag, and Unpack reads them back in that order, so the layout is feature
 * then value and Size is 1 + 1 = 2. Equals and GetHashCode cover both fields.
 */
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface {
public class SetFeatureToggle {
  private FeatureType _feature;
  private bool _value;

  public FeatureType feature {
    get { return _feature; }
    set {
      _feature = value;
    }
  }

  public bool value {
    get { return _value; }
    set {
      _value = value;
    }
  }

  public SetFeatureToggle() {
    _feature = default(FeatureType);
    _value = default(bool);
  }

  public SetFeatureToggle(FeatureType feature, bool value) {
    this.feature = feature;
    this.value = value;
  }

  public SetFeatureToggle Initialize(FeatureType feature, bool value) {
    this.feature = feature;
    this.value = value;
    return this;
  }

  public SetFeatureToggle(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SetFeatureToggle(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // Any byte from 0 to 255 is cast to FeatureType without checking that it names a defined
    // member, so an unknown value read from the stream is kept as is.
    _feature = (FeatureType)reader.ReadByte();
    _value = reader.ReadBoolean();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  /// <summary>
  /// The (byte) cast sends only the low 8 bits of the feature. The feature must be written first
  /// because Unpack reads it first.
  /// </summary>
  public void Pack(System.IO.BinaryWriter writer) {
    { writer.Write((byte)_feature); }
    { writer.Write(_value); }
  }

  /// <summary>
  /// 1 byte for the feature plus 1 for the boolean, matching Pack.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      { ret += 1; }
      { ret += 1; }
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

  public static bool operator ==(SetFeatureToggle a, SetFeatureToggle b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(SetFeatureToggle a, SetFeatureToggle b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as SetFeatureToggle);
  }

  public bool Equals(SetFeatureToggle p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // Both fields must match, so an instance with the same feature but the opposite flag is
    // unequal.
    return (_feature.Equals(p._feature)) && (_value.Equals(p._value));
  }

  /// <summary>
  /// Combines feature then value: (17 * 23 + featureHash) * 23 + valueHash, where valueHash is 1 or
  /// 0.
  /// </summary>
  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _feature.GetHashCode();
    ret = ret * 23 + _value.GetHashCode();
    return ret;
  }
} // end class SetFeatureToggle
} // end namespace Cyvavio.Cozmo.ExternalInterface
