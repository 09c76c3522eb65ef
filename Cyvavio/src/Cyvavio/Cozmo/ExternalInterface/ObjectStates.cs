/*
 * Wraps an array of ObjectState records and serializes it as a one-byte count followed by each
 * record's packed bytes. The count byte limits the array to 255 entries. The objects setter
 * enforces this limit, and Unpack cannot go over it because it reads the count from a single byte.
 * Size is computed from the current array as 1 + 50 × length; for example, 3 objects give 151
 * bytes. A null array and an empty array both pack to a single zero byte, while Unpack always
 * produces an array, never null.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface
{

  public class ObjectStates {

    // Member variables.
    private ObjectState[] _objects;

    // Constructors.
    public ObjectStates() {
    }
    public ObjectStates(ObjectState[] objects) {
      this.objects = objects;
    }
    public ObjectStates(Stream stream) {
      Unpack(stream);
    }
    public ObjectStates(BinaryReader reader) {
      Unpack(reader);
    }

    // Properties.
    public ObjectState[] objects {
      get { return _objects; }
      set {
        // Null is accepted and packs as an empty list. An array of 256 or more entries would not
        // fit in the count byte.
        if ((value != null) && (value.Length > 255)) {
          throw new System.ArgumentException("objects variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _objects = value;
      }
    }

    public ObjectStates Initialize(ObjectState[] objects) {
      this.objects = objects;
      return this;
    }
      
    // Deserialization.
    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    public void Unpack(BinaryReader reader) {
      // The count is a single unsigned byte, so from 0 to 255 records follow.
      int objects_length = reader.ReadByte();
      // The field is assigned directly, bypassing the setter. A count of zero gives an empty
      // array, not null.
      _objects = new ObjectState[objects_length];
      for (int objects_index = 0; objects_index < objects_length; objects_index++) {
        // Each record reads its own 50 bytes from the same reader, one after another.
        _objects[objects_index] = new ObjectState(reader);
      }
    }

    // Serialization.
    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    public void Pack(BinaryWriter writer) {
      if (_objects != null) {
        // The setter and Unpack both keep Length at 255 or below, so the count byte written here
        // matches the number of entries that follow.
        writer.Write((Byte)_objects.Length);
        for (int objects_index = 0; objects_index < _objects.Length; objects_index++) {
          // Entries are checked one at a time while writing. When this throws, the count byte and
          // any earlier entries are already in the writer.
          if (_objects[objects_index] == null) {
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          }
          _objects[objects_index].Pack(writer);
        }
      }
      else {
        writer.Write((Byte)0);  // Empty array. 
      }
    }

    // Size.
    public int Size { 
      get {
        int size = 0;
        size += 1;  // Advance past array length byte.
        if (objects != null) {
          // The 50 per entry matches ObjectState.Size.
          size += objects.Length * 50;  // Advance past an array of 50-byte values times the length of the array.
        }
        return size;
      }
    }

    // Check if Lists are equal.
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1,a2))
        return true;

      if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      EqualityComparer<T> comparer = EqualityComparer<T>.Default;
      for (int i = 0; i < a1.Count; i++) {
        if (!comparer.Equals(a1[i], a2[i])) return false;
      }
      return true;
    }

    // Value equality.
    public override bool Equals(System.Object obj) {
      return Equals(obj as ObjectStates);
    }
    public bool Equals(ObjectStates p) {
      if (ReferenceEquals(p, null)) {
        return false;
      }
      // Compares element by element with ObjectState equality. A null array and an empty array
      // compare unequal here, even though they pack to the same byte.
      return (ArrayEquals<ObjectState>(_objects, p._objects));
    }
    public override int GetHashCode() {
      // Every instance hashes to 17, which stays consistent with Equals whatever the array holds.
      int hash = 17;
      return hash;
    }
    public static bool operator==(ObjectStates a, ObjectStates b) {
      // If both are null the result is true; if only a is null it is false. Otherwise Equals
      // decides.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator!=(ObjectStates a, ObjectStates b) {
      return !(a == b);
    }
  }
}
