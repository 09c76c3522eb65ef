/*
 * Holds a behavior type and a run count, and serializes them as five bytes: one byte for the type,
 * then a little-endian 32-bit count. The constructors and Initialize set the fields directly or
 * read them from a stream or reader. Pack writes the fields in the same order that Unpack reads
 * them, so the two must change together.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface
{
public class ExecuteBehaviorByExecutableType {
private ExecutableBehaviorType _behaviorType;
/// <summary>
/// Starts at -1 only with the parameterless constructor; the other constructors and Unpack
/// overwrite it.
/// </summary>
private Int32 _numRuns = -1;
public ExecuteBehaviorByExecutableType() {
}
public ExecuteBehaviorByExecutableType(ExecutableBehaviorType behaviorType, Int32 numRuns) {
this.behaviorType = behaviorType;
this.numRuns = numRuns;
}
public ExecuteBehaviorByExecutableType(Stream stream) {
  Unpack(stream);
}
public ExecuteBehaviorByExecutableType(BinaryReader reader) {
  Unpack(reader);
}
public ExecutableBehaviorType behaviorType {
  get { return _behaviorType; }
  set { _behaviorType = value; }
}
public Int32 numRuns {
  get { return _numRuns; }
  set { _numRuns = value; }
}
public ExecuteBehaviorByExecutableType Initialize(ExecutableBehaviorType behaviorType, Int32 numRuns) {
  this.behaviorType = behaviorType;
  this.numRuns = numRuns;
  return this;
}
public void Unpack(Stream stream) {
  // The reader is never disposed, so the stream stays open, and reading starts at its current
  // position.
  BinaryReader reader = new BinaryReader(stream);
  Unpack(reader);
}
public void Unpack(BinaryReader reader) {
  // The cast accepts any byte, including values with no named enum member.
  _behaviorType = (ExecutableBehaviorType)reader.ReadByte();
  _numRuns = reader.ReadInt32();
}
public void Pack(Stream stream) {
  BinaryWriter writer = new BinaryWriter(stream);
  Pack(writer);
}
public void Pack(BinaryWriter writer) {
  // Only the low eight bits of the enum value are written, matching the single byte that Unpack
  // reads.
  writer.Write((Byte)_behaviorType);
  writer.Write(_numRuns);
}
public Int32 Size {
  // One byte for the type plus four for the Int32, whatever the values.
  get { return 5; }
}
public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
  if (ReferenceEquals(a1, a2))
    return true;
  if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
    return false;
  if (a1.Count != a2.Count)
      return false;
  for (int n = 0; n < a1.Count; n++) {
    // Compares items by position, so the same items in a different order are unequal.
    if (!a1[n].Equals(a2[n]))
      return false;
  }
  return true;
}
public static bool operator == (ExecuteBehaviorByExecutableType a, ExecuteBehaviorByExecutableType b) {
  if (ReferenceEquals(a, null))
    return ReferenceEquals(b, null);
  return a.Equals(b);
}
public static bool operator != (ExecuteBehaviorByExecutableType a, ExecuteBehaviorByExecutableType b) {
  return !(a == b);
}
public override bool Equals(object obj) {
  return Equals(obj as ExecuteBehaviorByExecutableType);
}
public bool Equals(ExecuteBehaviorByExecutableType p) {
  if (ReferenceEquals(p, null))
    return false;
  return
    _behaviorType.Equals(p._behaviorType) &&
    _numRuns.Equals(p._numRuns);
}
public override int GetHashCode() {
  unchecked {
    // Overflow wraps. For example, hashes of 2 and 3 give (17*23+2)*23+3 = 9042.
    int hash = 17;
    hash = hash * 23 + _behaviorType.GetHashCode();
    hash = hash * 23 + _numRuns.GetHashCode();
    return hash;
  }
}
} // end of class ExecuteBehaviorByExecutableType
} // end of namespace Cyvavio.Cozmo.ExternalInterface
