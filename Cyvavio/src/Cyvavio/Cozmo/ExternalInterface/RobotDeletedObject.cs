/*
 * Pairs a robot ID with an object ID, both unsigned 32-bit, and packs them as two little-endian
 * 4-byte values in that order, giving a fixed Size of 8. Unpack reads them back in the same order.
 * Swapping the order on only one side would quietly exchange the two IDs with no error, since both
 * have the same type and size. Equality and hashing cover both IDs, and the hash depends on their
 * order.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface
{

  public class RobotDeletedObject {

    // Member variables.
    private uint _robotID;
    private uint _objectID;

    // Constructors.
    public RobotDeletedObject() {
    }
    /// <summary>
    /// Assigns through the setters, which store any values without checks.
    /// </summary>
    public RobotDeletedObject(uint robotID, uint objectID) {
      this.robotID = robotID;
      this.objectID = objectID;
    }
    public RobotDeletedObject(Stream stream) {
      Unpack(stream);
    }
    public RobotDeletedObject(BinaryReader reader) {
      Unpack(reader);
    }

    // Properties.
    public uint robotID {
      get { return _robotID; }
      set { _robotID = value; }
    }

    public uint objectID {
      get { return _objectID; }
      set { _objectID = value; }
    }

    public RobotDeletedObject Initialize(uint robotID, uint objectID) {
      this.robotID = robotID;
      this.objectID = objectID;
      return this;
    }
      
    // Deserialization.
    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    public void Unpack(BinaryReader reader) {
      _robotID = reader.ReadUInt32();
      // The object ID is the second 4-byte value, read straight after the robot ID.
      _objectID = reader.ReadUInt32();
    }

    // Serialization.
    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    public void Pack(BinaryWriter writer) {
      // The robot ID must come first, to match the order Unpack reads.
      writer.Write(_robotID);
      writer.Write(_objectID);
    }

    // Size.
    public int Size { get { return 8; } }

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
      return Equals(obj as RobotDeletedObject);
    }
    public bool Equals(RobotDeletedObject p) {
      if (ReferenceEquals(p, null)) {
        return false;
      }
      // Both IDs must match. The robot ID is compared first, and the object ID only if the robot
      // IDs are equal.
      return (_robotID.Equals(p._robotID)) && (_objectID.Equals(p._objectID));
    }
    public override int GetHashCode() {
      int hash = 17;
      // Worked example: robotID 1 and objectID 2 give 17 × 23 + 1 = 392, then 392 × 23 + 2 = 9018.
      // The swapped pair gives 9040, so the multiplication keeps the field order in the hash.
      hash = (hash * 23) + _robotID.GetHashCode();
      hash = (hash * 23) + _objectID.GetHashCode();
      return hash;
    }
    public static bool operator==(RobotDeletedObject a, RobotDeletedObject b) {
      // If both are null the result is true; if only a is null it is false. Otherwise Equals
      // decides.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator!=(RobotDeletedObject a, RobotDeletedObject b) {
      return !(a == b);
    }
  }
}
