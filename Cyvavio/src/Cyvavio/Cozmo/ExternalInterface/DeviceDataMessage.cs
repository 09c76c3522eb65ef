/*
 * Wraps a list of at most 255 DeviceDataPair entries and converts it to and from a binary form:
 * one count byte followed by each entry's own packed bytes. Pack and Unpack hand the same writer
 * or reader to each entry in turn, so every entry must read exactly what it writes for the list to
 * line up. Size adds one byte to the entries' sizes, and equality compares the lists element by
 * element.
 */
using System;
using System.Collections.Generic;
namespace Cyvavio.Cozmo.ExternalInterface {
  public class DeviceDataMessage {
    private DeviceDataPair[] _dataList;
    public DeviceDataPair[] dataList {
      get {
        return _dataList;
      }
      set {
        // The count is sent as a single byte, so 255 entries is the most the format can carry.
        if (value != null && value.Length > 255) {
          throw new System.ArgumentException("dataList variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _dataList = value;
      }
    }


    public DeviceDataMessage() {
    }

    public DeviceDataMessage(DeviceDataPair[] dataList) {
      this.dataList = dataList;
    }

    public DeviceDataMessage(System.IO.Stream stream) {
      Unpack(stream);
    }

    public DeviceDataMessage(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    public DeviceDataMessage Initialize(DeviceDataPair[] dataList) {
      this.dataList = dataList;
      return this;
    }

    public void Unpack(System.IO.Stream stream) {
      var reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      byte _size_dataList = reader.ReadByte();
      // Unpack always produces an array, empty when the count byte is zero, even if a null list
      // was packed.
      _dataList = new DeviceDataPair[_size_dataList];
      for (int i = 0; i < _size_dataList; i++) {
        _dataList[i] = new DeviceDataPair(reader);
      }
    }

    public void Pack(System.IO.Stream stream) {
      var writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      if (_dataList != null) {
        writer.Write((byte)(_dataList.Length));
        for (int i = 0; i < _dataList.Length; i++) {
          // A null entry stops packing with an exception after the count and any earlier entries
          // are already in the writer.
          if (_dataList[i] == null) {
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          }
          _dataList[i].Pack(writer);
        }
      }
      else {
        writer.Write((byte)(0));
      }
    }

    public int Size {
      get {
        int ret = 0;
        // One byte for the count, then each entry's own Size: three entries of 5 bytes give 1 + 15
        // = 16.
        ret++;
        if (dataList != null) {
          for (int i = 0; i < dataList.Length; i++) {
            if (dataList[i] == null) {
              throw new System.InvalidOperationException("Messages may not have null members.");
            }
            ret += dataList[i].Size;
          }
        }
        return ret;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2))
        return true;
      if (ReferenceEquals(a1, null))
        return false;
      if (ReferenceEquals(a2, null))
        return false;
      if (a1.Count != a2.Count)
        return false;
      for (int i = 0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i]))
          return false;
      }
      return true;
    }

    public static bool operator ==(DeviceDataMessage a, DeviceDataMessage b) {
      if (ReferenceEquals(a, null))
        return ReferenceEquals(b, null);
      return a.Equals(b);
    }

    public static bool operator !=(DeviceDataMessage a, DeviceDataMessage b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as DeviceDataMessage);
    }

    public bool Equals(DeviceDataMessage p) {
      if (ReferenceEquals(p, null))
        return false;
      // Two null lists are equal, but a null list and an empty one are not, because ArrayEquals
      // checks references before counts.
      return ArrayEquals(_dataList, p._dataList);
    }

    public override int GetHashCode() {
      // Every instance hashes to 17, which stays consistent with Equals whatever the list holds.
      var ret = 17;
      return ret;
    }
  } // DeviceDataMessage
} // Cyvavio.Cozmo.ExternalInterface
