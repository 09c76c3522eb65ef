/*
 * Sends a RobotDisconnectReason as a single byte. Pack casts the enum to byte, and Unpack casts
 * the byte it reads back to the enum, so the wire form is the enum's numeric value and Size is 1.
 * Equality and hashing compare that one enum value.
 */
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface {
public class SetRobotDisconnectReason {
  private RobotDisconnectReason _robotDisconnectReason;

  public RobotDisconnectReason robotDisconnectReason {
    get { return _robotDisconnectReason; }
    set {
      _robotDisconnectReason = value;
    }
  }

  public SetRobotDisconnectReason() {
    // default(RobotDisconnectReason) is the enum's zero value, which packs as the byte 0 whether
    // or not a member is defined for it.
    _robotDisconnectReason = default(RobotDisconnectReason);
  }

  public SetRobotDisconnectReason(RobotDisconnectReason robotDisconnectReason) {
    this.robotDisconnectReason = robotDisconnectReason;
  }

  public SetRobotDisconnectReason Initialize(RobotDisconnectReason robotDisconnectReason) {
    this.robotDisconnectReason = robotDisconnectReason;
    return this;
  }

  public SetRobotDisconnectReason(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SetRobotDisconnectReason(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // Any byte is accepted and cast to the enum with no range check; a stream with no bytes left
    // makes ReadByte throw EndOfStreamException.
    _robotDisconnectReason = (RobotDisconnectReason)reader.ReadByte();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  /// <summary>
  /// Writes only the low byte of the enum value, matching the one byte Unpack reads and Size
  /// reports.
  /// </summary>
  public void Pack(System.IO.BinaryWriter writer) {
    { writer.Write((byte)_robotDisconnectReason); }
  }

  public int Size {
    get {
      int ret = 0;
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

  public static bool operator ==(SetRobotDisconnectReason a, SetRobotDisconnectReason b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(SetRobotDisconnectReason a, SetRobotDisconnectReason b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as SetRobotDisconnectReason);
  }

  /// <summary>
  /// Returns false for null instead of throwing, so Equals(object) can pass the result of its as
  /// cast straight through.
  /// </summary>
  public bool Equals(SetRobotDisconnectReason p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return (_robotDisconnectReason.Equals(p._robotDisconnectReason));
  }

  /// <summary>
  /// The hash is 17 * 23 plus the enum value's own hash.
  /// </summary>
  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _robotDisconnectReason.GetHashCode();
    return ret;
  }
} // end class SetRobotDisconnectReason
} // end namespace Cyvavio.Cozmo.ExternalInterface
