/*
 * Pairs a FirmwareType with a 32-bit integer in a five-byte message. Pack writes the type as one
 * byte and then the integer as four little-endian bytes, and Unpack reads them in that order. Size
 * reports 1 + 4 = 5, and Equals and GetHashCode compare both fields.
 */
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface {
public class UpdateFirmware {
  private FirmwareType _fwType;
  private int _version;

  public FirmwareType fwType {
    get { return _fwType; }
    set {
      _fwType = value;
    }
  }

  public int version {
    get { return _version; }
    set {
      _version = value;
    }
  }

  public UpdateFirmware() {
    _fwType = default(FirmwareType);
    _version = default(int);
  }

  public UpdateFirmware(FirmwareType fwType, int version) {
    this.fwType = fwType;
    this.version = version;
  }

  public UpdateFirmware Initialize(FirmwareType fwType, int version) {
    this.fwType = fwType;
    this.version = version;
    return this;
  }

  public UpdateFirmware(System.IO.Stream stream) {
    Unpack(stream);
  }

  public UpdateFirmware(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // The type byte comes first and is cast without checking that it is a defined member. A stream
    // holding fewer than five bytes makes one of the reads throw EndOfStreamException.
    _fwType = (FirmwareType)reader.ReadByte();
    _version = reader.ReadInt32();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    { writer.Write((byte)_fwType); }
    if ((object)_version != null) { writer.Write(_version); }
  }

  /// <summary>
  /// 1 byte for the type plus 4 for the integer, matching Pack's layout.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      { ret += 1; }
      { ret += 4; }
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

  public static bool operator ==(UpdateFirmware a, UpdateFirmware b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(UpdateFirmware a, UpdateFirmware b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as UpdateFirmware);
  }

  public bool Equals(UpdateFirmware p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return (_fwType.Equals(p._fwType)) && (_version.Equals(p._version));
  }

  /// <summary>
  /// Int32.GetHashCode returns the value itself, so version 7 adds exactly 7 after the type term is
  /// multiplied by 23.
  /// </summary>
  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _fwType.GetHashCode();
    ret = ret * 23 + _version.GetHashCode();
    return ret;
  }
} // end class UpdateFirmware
} // end namespace Cyvavio.Cozmo.ExternalInterface
