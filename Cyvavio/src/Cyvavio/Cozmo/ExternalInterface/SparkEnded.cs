/*
 * Holds one success flag and packs it as a single boolean byte, so Size is 1. Equality, hashing
 * and the == operators all come down to comparing that flag.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface
{

  public class SparkEnded {

    // Member variables.
    private bool _success;

    // Constructors.
    public SparkEnded() {
    }
    /// <summary>
    /// Assigns through the setter, which stores the flag without checks.
    /// </summary>
    public SparkEnded(bool success) {
      this.success = success;
    }
    public SparkEnded(Stream stream) {
      Unpack(stream);
    }
    public SparkEnded(BinaryReader reader) {
      Unpack(reader);
    }

    // Properties.
    public bool success {
      get { return _success; }
      set { _success = value; }
    }

    public SparkEnded Initialize(bool success) {
      this.success = success;
      return this;
    }
      
    // Deserialization.
    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    public void Unpack(BinaryReader reader) {
      // ReadBoolean treats any nonzero byte as true, so only a zero byte reads as false.
      _success = reader.ReadBoolean();
    }

    // Serialization.
    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    public void Pack(BinaryWriter writer) {
      // BinaryWriter writes true as 1 and false as 0, which is always one byte.
      writer.Write(_success);
    }

    // Size.
    public int Size { get { return 1; } }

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
      return Equals(obj as SparkEnded);
    }
    public bool Equals(SparkEnded p) {
      if (ReferenceEquals(p, null)) {
        return false;
      }
      return (_success.Equals(p._success));
    }
    public override int GetHashCode() {
      int hash = 17;
      // Worked example: false gives 17 × 23 + 0 = 391, and true gives 392.
      hash = (hash * 23) + _success.GetHashCode();
      return hash;
    }
    public static bool operator==(SparkEnded a, SparkEnded b) {
      // If both are null the result is true; if only a is null it is false. Otherwise Equals
      // decides.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator!=(SparkEnded a, SparkEnded b) {
      return !(a == b);
    }
  }
}
