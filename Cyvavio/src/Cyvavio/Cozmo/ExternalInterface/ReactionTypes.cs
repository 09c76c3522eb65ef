/*
 * Defines fixed-size binary records: a reaction-trigger-to-behavior pair, accelerometer and gyro
 * readings, and a set of 21 trigger flags. Each type keeps its values in private fields behind
 * properties. Pack writes the fields in a fixed order and Unpack reads them back in that same
 * order, so the two methods must change together. Size gives the byte count Pack produces, which
 * is constant here: 2, 12, 12 and 21 bytes. The stream and reader constructors fill a new object
 * by calling Unpack, and equality compares field values rather than references.
 */
namespace Cyvavio.Cozmo.ExternalInterface {
/// <summary>
/// Maps one reaction trigger to a behavior: 2 bytes on the wire.
/// </summary>
public class ReactionTriggerToBehavior {
  /// <summary>
  /// Held as an enum but carried on the wire as a single byte, so only underlying values 0 to 255
  /// round-trip through Pack and Unpack.
  /// </summary>
  private ReactionTrigger _trigger;
  /// <summary>
  /// Uses the same one-byte encoding as the trigger and is written second, after the trigger byte.
  /// </summary>
  private BehaviorID _behaviorID;

  public ReactionTrigger trigger {
    get { return _trigger; }
    set {
      _trigger = value;
    }
  }

  public BehaviorID behaviorID {
    get { return _behaviorID; }
    set {
      _behaviorID = value;
    }
  }

  public ReactionTriggerToBehavior() {
  }

  /// <summary>
  /// Assigns through the property setters, which do no checking for this type, so any enum value is
  /// accepted here.
  /// </summary>
  public ReactionTriggerToBehavior(ReactionTrigger trigger, BehaviorID behaviorID) {
    this.trigger = trigger;
    this.behaviorID = behaviorID;
  }

  public ReactionTriggerToBehavior(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ReactionTriggerToBehavior(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// Overwrites both fields and returns this same instance, so a reused object can be refilled and
  /// passed on in one expression without allocating.
  /// </summary>
  public ReactionTriggerToBehavior Initialize(ReactionTrigger trigger, BehaviorID behaviorID) {
    this.trigger = trigger;
    this.behaviorID = behaviorID;
    return this;
  }

  /// <summary>
  /// Reads from the stream's current position, which ends 2 bytes further on once both fields are
  /// read.
  /// </summary>
  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // The field order must match Pack: trigger byte first, then behavior byte. If the stream ends
    // early, BinaryReader throws EndOfStreamException.
    _trigger = (ReactionTrigger)reader.ReadByte();
    _behaviorID = (BehaviorID)reader.ReadByte();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    // Each enum is narrowed to a byte before writing, which gives exactly the 2 bytes that Size
    // reports.
    writer.Write((byte)_trigger);
    writer.Write((byte)_behaviorID);
  }

  /// <summary>
  /// Fixed at 1 + 1 = 2 because neither field varies in length.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      ret += 1;
      ret += 1;
      return ret;
    }
  }

  /// <summary>
  /// Compares two lists element by element. The same reference, including both null, counts as
  /// equal. One null or differing counts is unequal. Otherwise elements are compared with Equals in
  /// index order, stopping at the first mismatch: [1, 2] against [1, 3] returns false at index 1.
  /// </summary>
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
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
  /// Null-aware equality: two nulls are equal, and a null left side equals only a null right side.
  /// Otherwise the typed Equals compares field values, not references.
  /// </summary>
  public static bool operator ==(ReactionTriggerToBehavior a, ReactionTriggerToBehavior b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(ReactionTriggerToBehavior a, ReactionTriggerToBehavior b) {
    return !(a == b);
  }

  /// <summary>
  /// The as cast yields null for an object of any other type, and the typed overload reports that
  /// as unequal.
  /// </summary>
  public override bool Equals(object obj) {
    return Equals(obj as ReactionTriggerToBehavior);
  }

  public bool Equals(ReactionTriggerToBehavior p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return _trigger.Equals(p._trigger)
      && _behaviorID.Equals(p._behaviorID);
  }

  /// <summary>
  /// Starts at 17 and folds in each field as ret * 23 + hash, in the same order Equals compares
  /// them, so equal field values give equal hashes. The arithmetic wraps on overflow in C#'s
  /// default unchecked context.
  /// </summary>
  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _trigger.GetHashCode();
    ret = ret * 23 + _behaviorID.GetHashCode();
    return ret;
  }
} // end class ReactionTriggerToBehavior

/// <summary>
/// Accelerometer reading inside RobotState.
/// </summary>
public class AccelData {
  /// <summary>
  /// Three 32-bit floats, serialized in x, y, z order at 4 bytes each.
  /// </summary>
  private float _x;
  private float _y;
  private float _z;

  public float x {
    get { return _x; }
    set {
      _x = value;
    }
  }

  public float y {
    get { return _y; }
    set {
      _y = value;
    }
  }

  public float z {
    get { return _z; }
    set {
      _z = value;
    }
  }

  public AccelData() {
  }

  public AccelData(float x, float y, float z) {
    this.x = x;
    this.y = y;
    this.z = z;
  }

  public AccelData(System.IO.Stream stream) {
    Unpack(stream);
  }

  public AccelData(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public AccelData Initialize(float x, float y, float z) {
    this.x = x;
    this.y = y;
    this.z = z;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // BinaryReader.ReadSingle reads a 4-byte little-endian IEEE 754 value, so the three components
    // take 12 bytes, in the order Pack writes them.
    _x = reader.ReadSingle();
    _y = reader.ReadSingle();
    _z = reader.ReadSingle();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_x);
    writer.Write(_y);
    writer.Write(_z);
  }

  /// <summary>
  /// Constant: 4 + 4 + 4 = 12.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      ret += 4;
      ret += 4;
      ret += 4;
      return ret;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(AccelData a, AccelData b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(AccelData a, AccelData b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as AccelData);
  }

  public bool Equals(AccelData p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // float.Equals, unlike ==, treats two NaN values as equal, so a reading with NaN components
    // still equals an identical reading; 0.0 and -0.0 also compare equal.
    return _x.Equals(p._x)
      && _y.Equals(p._y)
      && _z.Equals(p._z);
  }

  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _x.GetHashCode();
    ret = ret * 23 + _y.GetHashCode();
    ret = ret * 23 + _z.GetHashCode();
    return ret;
  }
} // end class AccelData

/// <summary>
/// Gyro reading inside RobotState.
/// </summary>
public class GyroData {
  /// <summary>
  /// Follows the same 12-byte layout and equality rules as the accelerometer record: three 4-byte
  /// floats in x, y, z order.
  /// </summary>
  private float _x;
  private float _y;
  private float _z;

  public float x {
    get { return _x; }
    set {
      _x = value;
    }
  }

  public float y {
    get { return _y; }
    set {
      _y = value;
    }
  }

  public float z {
    get { return _z; }
    set {
      _z = value;
    }
  }

  public GyroData() {
  }

  public GyroData(float x, float y, float z) {
    this.x = x;
    this.y = y;
    this.z = z;
  }

  public GyroData(System.IO.Stream stream) {
    Unpack(stream);
  }

  public GyroData(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public GyroData Initialize(float x, float y, float z) {
    this.x = x;
    this.y = y;
    this.z = z;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    _x = reader.ReadSingle();
    _y = reader.ReadSingle();
    _z = reader.ReadSingle();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_x);
    writer.Write(_y);
    writer.Write(_z);
  }

  public int Size {
    get {
      int ret = 0;
      ret += 4;
      ret += 4;
      ret += 4;
      return ret;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(GyroData a, GyroData b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(GyroData a, GyroData b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as GyroData);
  }

  public bool Equals(GyroData p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return _x.Equals(p._x)
      && _y.Equals(p._y)
      && _z.Equals(p._z);
  }

  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _x.GetHashCode();
    ret = ret * 23 + _y.GetHashCode();
    ret = ret * 23 + _z.GetHashCode();
    return ret;
  }
} // end class GyroData

/// <summary>
/// One flag per reaction trigger, in ReactionTrigger order, telling whether a lock affects it.
/// </summary>
public class AllTriggersConsidered {
  /// <summary>
  /// Always exactly 21 flags, one per reaction trigger by index. The setter rejects null or any
  /// other length, and Unpack allocates a new 21-element array, so Pack can index 0 to 20. The
  /// getter returns the array itself, so changing its elements changes this object.
  /// </summary>
  private bool[] _triggers;

  public bool[] triggers {
    get { return _triggers; }
    set {
      if (value == null || value.Length != 21) {
        throw new System.ArgumentException("triggers fixed-length array must have a length of 21.", "value");
      }
      _triggers = value;
    }
  }

  public AllTriggersConsidered() {
    // Starts with all 21 flags false, so Pack works on a default-constructed object.
    this.triggers = new bool[21];
  }

  public AllTriggersConsidered(bool[] triggers) {
    // Keeps the caller's array without copying, after the setter has checked that its length is
    // 21.
    this.triggers = triggers;
  }

  public AllTriggersConsidered(System.IO.Stream stream) {
    Unpack(stream);
  }

  public AllTriggersConsidered(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public AllTriggersConsidered Initialize(bool[] triggers) {
    this.triggers = triggers;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // Replaces the array rather than refilling the old one, so an array obtained earlier from the
    // getter keeps its previous contents.
    _triggers = new bool[21];
    for (int i = 0; i < 21; i++) {
      // ReadBoolean consumes one byte per flag and treats any nonzero byte as true, which gives
      // the record its 21 bytes.
      _triggers[i] = reader.ReadBoolean();
    }
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    for (int i = 0; i < 21; i++) {
      // BinaryWriter writes each bool as one byte: 1 for true, 0 for false.
      writer.Write(_triggers[i]);
    }
  }

  public int Size {
    get {
      int ret = 0;
      ret += 21;
      return ret;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(AllTriggersConsidered a, AllTriggersConsidered b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(AllTriggersConsidered a, AllTriggersConsidered b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as AllTriggersConsidered);
  }

  public bool Equals(AllTriggersConsidered p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // Compares the flags through ArrayEquals, so two objects holding separate arrays with the same
    // flags are equal.
    return ArrayEquals(_triggers, p._triggers);
  }

  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + (_triggers == null ? 0 : _triggers.GetHashCode());
    return ret;
  }
} // end class AllTriggersConsidered
} // end namespace Cyvavio.Cozmo.ExternalInterface
