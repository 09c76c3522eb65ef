/*
 * Holds a fixed block of 64 int amounts and converts it to and from a binary stream as 64
 * consecutive Int32 values, 256 bytes in all. The property setter enforces the 64-length rule for
 * arrays supplied by callers, while Unpack allocates its own array. Equality compares the slots
 * one by one, and the hash code is a constant 17, which keeps equal lists hashing alike.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace Cyvavio.Cozmo {
  public class InventoryList {
    private int[] _inventoryItemAmount;

    public InventoryList() {
      inventoryItemAmount = new int[64];
    }

    public InventoryList(int[] inventoryItemAmount) {
      // Stores the caller's array reference, not a copy, so later writes to that array change this
      // list. A null array or a length other than 64 throws ArgumentException.
      this.inventoryItemAmount = inventoryItemAmount;
    }

    public InventoryList(System.IO.Stream stream) {
      Unpack(stream);
    }

    public InventoryList(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    // Properties
    #region Properties

    public int[] inventoryItemAmount {
      get {
        return _inventoryItemAmount;
      }
      set {
        if (value == null) {
          throw new System.ArgumentException("inventoryItemAmount fixed-length array is null. Must have a length of 64.", "value");
        }
        if (value.Length != 64) {
          throw new System.ArgumentException("inventoryItemAmount fixed-length array is the wrong size. Must have a length of 64.", "value");
        }
        _inventoryItemAmount = value;
      }
    }
    #endregion


    // Initialization

    // Initialize.
    public InventoryList Initialize(int[] inventoryItemAmount) {
      this.inventoryItemAmount = inventoryItemAmount;
      return this;
    }

    // Unpack from stream.
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    // Unpack from reader.
    public void Unpack(System.IO.BinaryReader reader) {
      // Replaces the field before reading. If the stream ends early, the reader throws and the
      // field holds a new array that is only partly filled, with the remaining slots still 0.
      _inventoryItemAmount = new int[64];
      for (int i_1 = 0; i_1 < 64; i_1++) {
        _inventoryItemAmount[i_1] = reader.ReadInt32();
      }
    }

    // Pack to stream.
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    // Pack to writer.
    public void Pack(System.IO.BinaryWriter writer) {
      // Relies on the field being non-null with 64 entries, which the setter and Unpack provide.
      // Each int goes out as four little-endian bytes.
      for (int i_1 = 0; i_1 < 64; i_1++) {
        writer.Write(_inventoryItemAmount[i_1]);
      }
    }

    // Get the size of this message.
    public int Size {
      get {
        int size = 0;
        // 4 bytes per Int32 times 64 slots gives 256.
        size += 4*64;  // inventoryItemAmount
        return size;
      }
    }

    // Operators and utilities
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // Two null references count as equal here and a single null as unequal. After that, lengths
      // are compared, then elements are compared with the default comparer for T.
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      }

      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) {
        return false;
      }

      var comparer = EqualityComparer<T>.Default;
      for (int i = 0; i < a1.Count; i++) {
        if (!comparer.Equals(a1[i], a2[i])) {
          return false;
        }
      }
      return true;
    }

    public static bool operator ==(InventoryList a, InventoryList b)
    {
      if (System.Object.ReferenceEquals(a, null)) {
        return System.Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(InventoryList a, InventoryList b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return this.Equals(obj as InventoryList);
    }

    public bool Equals(InventoryList p) {
      if (object.ReferenceEquals(p, null)) {
        return false;
      }
      return ArrayEquals(_inventoryItemAmount, p._inventoryItemAmount)
      ;
    }

    public override int GetHashCode() {
      // Returns 17 for every instance regardless of contents, so any two lists get the same hash,
      // which stays consistent with Equals.
      int hash = 17;
      return hash;
    }
  }  // class InventoryList
} // namespace Cyvavio.Cozmo
