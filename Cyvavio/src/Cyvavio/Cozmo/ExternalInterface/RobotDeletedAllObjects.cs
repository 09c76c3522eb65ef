/*
 * Carries one unsigned 32-bit robot ID and packs it as exactly four little-endian bytes, which is
 * why Size is fixed at 4. Unpack and Pack mirror each other. Equality, hashing and the ==
 * operators depend only on that ID, so two instances with the same ID are interchangeable.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface
{

  public class RobotDeletedAllObjects {

    // Member variables.
    private uint _robotID;

    // Constructors.
    public RobotDeletedAllObjects() {
    }
    /// <summary>
    /// Assigns through the setter, which stores any value without checks.
    /// </summary>
    public RobotDeletedAllObjects(uint robotID) {
      this.robotID = robotID;
    }
    public RobotDeletedAllObjects(Stream stream) {
      Unpack(stream);
    }
    public RobotDeletedAllObjects(BinaryReader reader) {
      Unpack(reader);
    }

    // Properties.
    public uint robotID {
      get { return _robotID; }
      set { _robotID = value; }
    }

    public RobotDeletedAllObjects Initialize(uint robotID) {
      this.robotID = robotID;
      return this;
    }
      
    // Deserialization.
    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    public void Unpack(BinaryReader reader) {
      // Reads exactly four bytes. If fewer remain, ReadUInt32 throws EndOfStreamException and the
      // field keeps its previous value.
      _robotID = reader.ReadUInt32();
    }

    // Serialization.
    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    public void Pack(BinaryWriter writer) {
      // Writes the four bytes that Unpack reads back.
      writer.Write(_robotID);
    }

    // Size.
    public int Size { get { return 4; } }

    // Check if Lists are equal.
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // The same list, or two nulls, counts as equal before any element is compared.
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
      return Equals(obj as RobotDeletedAllObjects);
    }
    public bool Equals(RobotDeletedAllObjects p) {
      if (ReferenceEquals(p, null)) {
        return false;
      }
      // Only the ID is compared, so equality means the same robot ID.
      return (_robotID.Equals(p._robotID));
    }
    public override int GetHashCode() {
      int hash = 17;
      // Worked example: robotID 5 gives 17 × 23 + 5 = 396, since a uint hashes to its own value.
      hash = (hash * 23) + _robotID.GetHashCode();
      return hash;
    }
    public static bool operator==(RobotDeletedAllObjects a, RobotDeletedAllObjects b) {
      // If both are null the result is true; if only a is null it is false. Otherwise Equals
      // decides.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator!=(RobotDeletedAllObjects a, RobotDeletedAllObjects b) {
      return !(a == b);
    }
  }
}
