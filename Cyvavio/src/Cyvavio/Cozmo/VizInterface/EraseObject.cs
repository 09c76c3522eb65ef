/*
 * Carries three UInt32 identifiers, objectID and a lower and an upper bound, as a fixed 12-byte
 * record written and read in that order. Nothing relates the three values to one another, and
 * nothing checks that the lower bound is at most the upper bound.
 */
namespace Cyvavio.Cozmo.VizInterface {
  using System;
  using System.IO;
  using System.Collections;
  using System.Collections.Generic;

  public class EraseObject {

    private UInt32 _objectID;
    private UInt32 _lower_bound_id;
    private UInt32 _upper_bound_id;

    public EraseObject() { }
    /// <summary>
    /// Values are stored as given, and any UInt32, including 0 and UInt32.MaxValue, is accepted.
    /// </summary>
    public EraseObject(UInt32 objectID, UInt32 lower_bound_id, UInt32 upper_bound_id) {
      this.objectID = objectID;
      this.lower_bound_id = lower_bound_id;
      this.upper_bound_id = upper_bound_id;
    }
    public EraseObject(Stream stream) { Unpack(stream); }
    public EraseObject(BinaryReader reader) { Unpack(reader); }

    public UInt32 objectID {
      get { return _objectID; }
      set { _objectID = value; }
    }

    public UInt32 lower_bound_id {
      get { return _lower_bound_id; }
      set { _lower_bound_id = value; }
    }

    public UInt32 upper_bound_id {
      get { return _upper_bound_id; }
      set { _upper_bound_id = value; }
    }

    public EraseObject Initialize(UInt32 objectID, UInt32 lower_bound_id, UInt32 upper_bound_id) {
      this.objectID = objectID;
      this.lower_bound_id = lower_bound_id;
      this.upper_bound_id = upper_bound_id;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Each ReadUInt32 takes 4 little-endian bytes. A short stream throws EndOfStreamException
    /// after the earlier ids have already been overwritten.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _objectID = reader.ReadUInt32();
      _lower_bound_id = reader.ReadUInt32();
      _upper_bound_id = reader.ReadUInt32();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_objectID);
      writer.Write(_lower_bound_id);
      writer.Write(_upper_bound_id);
    }

    /// <summary>
    /// Three 4-byte UInt32 values: 3*4 = 12.
    /// </summary>
    public int Size {
      get {
        return 12;
      }
    }

    /// <summary>
    /// Compares lists element by element, returning early on reference identity, a null list or a
    /// count mismatch.
    /// </summary>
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

    /// <summary>
    /// A null left operand equals only another null.
    /// </summary>
    public static bool operator == (EraseObject a, EraseObject b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator != (EraseObject a, EraseObject b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as EraseObject);
    }

    public bool Equals(EraseObject p) {
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      return (
        _objectID.Equals(p._objectID) &&
        _lower_bound_id.Equals(p._lower_bound_id) &&
        _upper_bound_id.Equals(p._upper_bound_id)
      );
    }

    /// <summary>
    /// Folds the ids in the same order as Equals compares them. Ids 1, 2 and 3 give 392, then 9018,
    /// then 207417.
    /// </summary>
    public override int GetHashCode() {
      int result = 17;
      result = result * 23 + _objectID.GetHashCode();
      result = result * 23 + _lower_bound_id.GetHashCode();
      result = result * 23 + _upper_bound_id.GetHashCode();
      return result;
    }
  }
}
