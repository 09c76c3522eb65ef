/*
 * Game-to-engine messages, each of which writes its fields in declaration order with BinaryWriter
 * and reads them back in the same order with BinaryReader. Because of this, Pack, Unpack and Size
 * must change together whenever a field is added or moved. Integers use the little-endian layout
 * of those library types. Enums take one or four bytes depending on their cast, strings take a
 * length byte followed by UTF-8 bytes, and arrays take a count byte followed by each entry.
 * Setters reject strings and arrays longer than a count byte can hold, and Pack and Size throw
 * when a required member or array entry is null.
 */
namespace Cyvavio.Cozmo.ExternalInterface {
/// <summary>
/// Queues one robot action; idTag comes back in RobotCompletedAction.
/// </summary>
public class QueueSingleAction {
  /// <summary>
  /// Written as four bytes by the uint overload of Write.
  /// </summary>
  private uint _idTag;
  /// <summary>
  /// Travels as a single byte, through the byte casts in Pack and Unpack.
  /// </summary>
  private QueueActionPosition _position;
  /// <summary>
  /// A RobotActionUnion that must be non-null when packing or sizing, or InvalidOperationException
  /// is thrown.
  /// </summary>
  private RobotActionUnion _action;

  public uint idTag {
    get { return _idTag; }
    set {
      _idTag = value;
    }
  }

  public QueueActionPosition position {
    get { return _position; }
    set {
      _position = value;
    }
  }

  public RobotActionUnion action {
    get { return _action; }
    set {
      _action = value;
    }
  }

  /// <summary>
  /// Fills action with an empty RobotActionUnion so a new message can be packed without first
  /// setting it. QueueCompoundAction's default constructor instead leaves its array null.
  /// </summary>
  public QueueSingleAction() {
    this.action = new RobotActionUnion();
  }

  public QueueSingleAction(uint idTag, QueueActionPosition position, RobotActionUnion action) {
    this.idTag = idTag;
    this.position = position;
    this.action = action;
  }

  public QueueSingleAction(System.IO.Stream stream) {
    Unpack(stream);
  }

  public QueueSingleAction(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// Sets the same three fields as the full constructor and returns this, so an existing instance
  /// can be refilled and passed on in one expression.
  /// </summary>
  public QueueSingleAction Initialize(uint idTag, QueueActionPosition position, RobotActionUnion action) {
    this.idTag = idTag;
    this.position = position;
    this.action = action;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  /// <summary>
  /// Mirrors Pack: four bytes of idTag, one byte of position, then the union, which reads its own
  /// tag and body from the same reader.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _idTag = reader.ReadUInt32();
    _position = (QueueActionPosition)reader.ReadByte();
    _action = new RobotActionUnion(reader);
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  /// <summary>
  /// The null check runs after idTag and position are written. A Pack that throws has therefore
  /// already put five bytes into the stream.
  /// </summary>
  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_idTag);
    writer.Write((byte)_position);
    if (_action == null) {
      throw new System.InvalidOperationException("Messages may not have null members.");
    }
    _action.Pack(writer);
  }

  public int Size {
    get {
      // 4 bytes of idTag plus 1 of position plus the union's own size. An action reporting Size 6
      // gives 11.
      int ret = 0;
      ret += 4;
      ret += 1;
      if (_action == null) {
        throw new System.InvalidOperationException("Messages may not have null members.");
      }
      ret += _action.Size;
      return ret;
    }
  }

  /// <summary>
  /// The same reference, including two nulls, gives true, and a single null or a different Count
  /// gives false. Otherwise elements are compared pairwise in order with Equals, so [a, b] against
  /// [a] is false. Each message class carries its own copy of this helper.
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

  public static bool operator ==(QueueSingleAction a, QueueSingleAction b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(QueueSingleAction a, QueueSingleAction b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as QueueSingleAction);
  }

  public bool Equals(QueueSingleAction p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // The action is compared with the static object.Equals, so two null actions are equal and
    // otherwise RobotActionUnion's own Equals decides.
    return _idTag.Equals(p._idTag)
      && _position.Equals(p._position)
      && Equals(_action, p._action);
  }

  public override int GetHashCode() {
    // Combines the field hashes with the 17/23 pattern, using 0 for a null action.
    int ret = 17;
    ret = ret * 23 + _idTag.GetHashCode();
    ret = ret * 23 + _position.GetHashCode();
    ret = ret * 23 + (_action == null ? 0 : _action.GetHashCode());
    return ret;
  }
} // end class QueueSingleAction

/// <summary>
/// Queues several robot actions as one, in sequence or in parallel.
/// </summary>
public class QueueCompoundAction {
  private uint _idTag;
  private QueueActionPosition _position;
  private bool _parallel;
  /// <summary>
  /// Its length goes on the wire as a single count byte, which is why the setter caps it at 255.
  /// </summary>
  private RobotActionUnion[] _actions;

  public uint idTag {
    get { return _idTag; }
    set {
      _idTag = value;
    }
  }

  public QueueActionPosition position {
    get { return _position; }
    set {
      _position = value;
    }
  }

  public bool parallel {
    get { return _parallel; }
    set {
      _parallel = value;
    }
  }

  public RobotActionUnion[] actions {
    get { return _actions; }
    set {
      // Null is allowed and packs as zero entries. An array of 256 or more entries is rejected
      // here, before its count could reach Pack's byte cast.
      if (value != null && value.Length > 255) {
        throw new System.ArgumentException("actions variable-length array is too long. Must be less than or equal to 255.", "value");
      }
      _actions = value;
    }
  }

  /// <summary>
  /// Leaves actions null, which Pack writes as count 0 and Size treats as no entries, so an empty
  /// compound message is 7 bytes.
  /// </summary>
  public QueueCompoundAction() {
  }

  public QueueCompoundAction(uint idTag, QueueActionPosition position, bool parallel, RobotActionUnion[] actions) {
    this.idTag = idTag;
    this.position = position;
    this.parallel = parallel;
    this.actions = actions;
  }

  public QueueCompoundAction(System.IO.Stream stream) {
    Unpack(stream);
  }

  public QueueCompoundAction(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public QueueCompoundAction Initialize(uint idTag, QueueActionPosition position, bool parallel, RobotActionUnion[] actions) {
    this.idTag = idTag;
    this.position = position;
    this.parallel = parallel;
    this.actions = actions;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    _idTag = reader.ReadUInt32();
    _position = (QueueActionPosition)reader.ReadByte();
    // ReadBoolean consumes one byte, matching the single byte that Write(bool) produces.
    _parallel = reader.ReadBoolean();
    // The count byte, 0 to 255, sizes the array before each entry is read in order. A count of 0
    // gives an empty array, not null. A null array therefore comes back empty after a round trip,
    // and ArrayEquals does not count those two as equal.
    _actions = new RobotActionUnion[reader.ReadByte()];
    for (int i = 0; i < _actions.Length; i++) {
      _actions[i] = new RobotActionUnion(reader);
    }
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_idTag);
    writer.Write((byte)_position);
    writer.Write(_parallel);
    // On the wire, a null array and an empty one look the same: a single 0 count byte.
    if (_actions == null) {
      writer.Write((byte)0);
    }
    else {
      writer.Write((byte)_actions.Length);
      for (int i = 0; i < _actions.Length; i++) {
        // A null entry throws partway through, after the count byte and any earlier entries have
        // already been written.
        if (_actions[i] == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        _actions[i].Pack(writer);
      }
    }
  }

  public int Size {
    get {
      // 4 bytes of idTag, 1 of position, 1 of parallel and 1 of count make 7, plus each entry's
      // Size. Two entries of 5 bytes each give 17.
      int ret = 0;
      ret += 4;
      ret += 1;
      ret += 1;
      ret += 1;
      if (_actions != null) {
        for (int i = 0; i < _actions.Length; i++) {
          if (_actions[i] == null) {
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          }
          ret += _actions[i].Size;
        }
      }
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

  public static bool operator ==(QueueCompoundAction a, QueueCompoundAction b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(QueueCompoundAction a, QueueCompoundAction b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as QueueCompoundAction);
  }

  public bool Equals(QueueCompoundAction p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // The arrays are compared element by element through ArrayEquals, so two separate arrays with
    // equal entries in the same order compare equal.
    return _idTag.Equals(p._idTag)
      && _position.Equals(p._position)
      && _parallel.Equals(p._parallel)
      && ArrayEquals(_actions, p._actions);
  }

  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _idTag.GetHashCode();
    ret = ret * 23 + _position.GetHashCode();
    ret = ret * 23 + _parallel.GetHashCode();
    ret = ret * 23 + (_actions == null ? 0 : _actions.GetHashCode());
    return ret;
  }
} // end class QueueCompoundAction

/// <summary>
/// Cancels the running actions of one type; UNKNOWN cancels any.
/// </summary>
public class CancelAction {
  /// <summary>
  /// Written as a four-byte int through the cast in Pack, not as one byte as the queue position is.
  /// </summary>
  private RobotActionType _actionType;

  public RobotActionType actionType {
    get { return _actionType; }
    set {
      _actionType = value;
    }
  }

  public CancelAction() {
  }

  public CancelAction(RobotActionType actionType) {
    this.actionType = actionType;
  }

  public CancelAction(System.IO.Stream stream) {
    Unpack(stream);
  }

  public CancelAction(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public CancelAction Initialize(RobotActionType actionType) {
    this.actionType = actionType;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // Any four-byte value is accepted, because the cast to the enum does no range check.
    _actionType = (RobotActionType)reader.ReadInt32();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write((int)_actionType);
  }

  public int Size {
    get {
      int ret = 0;
      // Always 4 bytes, since the message holds only the int-sized action type.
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

  public static bool operator ==(CancelAction a, CancelAction b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(CancelAction a, CancelAction b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as CancelAction);
  }

  public bool Equals(CancelAction p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return _actionType.Equals(p._actionType);
  }

  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _actionType.GetHashCode();
    return ret;
  }
} // end class CancelAction

/// <summary>
/// Pushes an idle animation held under a lock name.
/// </summary>
public class PushIdleAnimation {
  private AnimationTrigger _animTrigger;
  /// <summary>
  /// Sent as a UTF-8 byte length in one byte, followed by the bytes themselves.
  /// </summary>
  private string _lockName;

  public AnimationTrigger animTrigger {
    get { return _animTrigger; }
    set {
      _animTrigger = value;
    }
  }

  public string lockName {
    get { return _lockName; }
    set {
      // The limit counts UTF-8 bytes, not characters. 200 characters that take two bytes each
      // encode to 400 bytes and are rejected, even though 200 is under 255.
      if (value != null && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new System.ArgumentException("lockName string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _lockName = value;
    }
  }

  public PushIdleAnimation() {
  }

  public PushIdleAnimation(AnimationTrigger animTrigger, string lockName) {
    this.animTrigger = animTrigger;
    this.lockName = lockName;
  }

  public PushIdleAnimation(System.IO.Stream stream) {
    Unpack(stream);
  }

  public PushIdleAnimation(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public PushIdleAnimation Initialize(AnimationTrigger animTrigger, string lockName) {
    this.animTrigger = animTrigger;
    this.lockName = lockName;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    _animTrigger = (AnimationTrigger)reader.ReadInt32();
    // The length byte is read first and then that many bytes are decoded. BinaryReader.ReadBytes
    // returns fewer bytes when the stream ends early.
    byte lockNameLength = reader.ReadByte();
    _lockName = System.Text.Encoding.UTF8.GetString(reader.ReadBytes(lockNameLength));
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write((int)_animTrigger);
    // A null name is written as an empty one: a 0 length byte and no body. Reading it back gives
    // "", which string.Equals does not treat as equal to null.
    byte[] lockNameBytes = System.Text.Encoding.UTF8.GetBytes(_lockName ?? "");
    // The length fits in the byte, because the setter and Unpack both keep the name at 255 UTF-8
    // bytes or fewer.
    writer.Write((byte)lockNameBytes.Length);
    writer.Write(lockNameBytes);
  }

  public int Size {
    get {
      int ret = 0;
      ret += 4;
      // 4 bytes of trigger, 1 length byte and the UTF-8 bytes of the name. "idle" gives 4 + 1 + 4
      // = 9, and a null name gives 5, the same count as Pack's empty write.
      ret += 1 + (_lockName == null ? 0 : System.Text.Encoding.UTF8.GetByteCount(_lockName));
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

  public static bool operator ==(PushIdleAnimation a, PushIdleAnimation b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(PushIdleAnimation a, PushIdleAnimation b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as PushIdleAnimation);
  }

  public bool Equals(PushIdleAnimation p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // string.Equals compares ordinally and treats two null names as equal.
    return _animTrigger.Equals(p._animTrigger)
      && string.Equals(_lockName, p._lockName);
  }

  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _animTrigger.GetHashCode();
    // Combines the trigger hash and then the name hash with the 17/23 pattern, using 0 for a null
    // name.
    ret = ret * 23 + (_lockName == null ? 0 : _lockName.GetHashCode());
    return ret;
  }
} // end class PushIdleAnimation

/// <summary>
/// Removes the idle animation pushed under a lock name.
/// </summary>
public class RemoveIdleAnimation {
  private string _lockName;

  public string lockName {
    get { return _lockName; }
    set {
      // Applies the same 255-byte UTF-8 limit as PushIdleAnimation, since the name is framed the
      // same way.
      if (value != null && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new System.ArgumentException("lockName string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _lockName = value;
    }
  }

  public RemoveIdleAnimation() {
  }

  public RemoveIdleAnimation(string lockName) {
    this.lockName = lockName;
  }

  public RemoveIdleAnimation(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RemoveIdleAnimation(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public RemoveIdleAnimation Initialize(string lockName) {
    this.lockName = lockName;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // The whole body is the length-prefixed name, with no fields before it.
    byte lockNameLength = reader.ReadByte();
    _lockName = System.Text.Encoding.UTF8.GetString(reader.ReadBytes(lockNameLength));
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    // A null name packs as a single 0 byte, as in PushIdleAnimation.
    byte[] lockNameBytes = System.Text.Encoding.UTF8.GetBytes(_lockName ?? "");
    writer.Write((byte)lockNameBytes.Length);
    writer.Write(lockNameBytes);
  }

  public int Size {
    get {
      int ret = 0;
      // 1 length byte plus the UTF-8 bytes of the name. "walk" gives 5 and a null name gives 1.
      ret += 1 + (_lockName == null ? 0 : System.Text.Encoding.UTF8.GetByteCount(_lockName));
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

  public static bool operator ==(RemoveIdleAnimation a, RemoveIdleAnimation b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(RemoveIdleAnimation a, RemoveIdleAnimation b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as RemoveIdleAnimation);
  }

  public bool Equals(RemoveIdleAnimation p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // Only the name is compared, ordinally, with two nulls counted as equal.
    return string.Equals(_lockName, p._lockName);
  }

  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + (_lockName == null ? 0 : _lockName.GetHashCode());
    return ret;
  }
} // end class RemoveIdleAnimation

/// <summary>
/// Tells the needs system an action was completed.
/// </summary>
public class RegisterNeedsActionCompleted {
  /// <summary>
  /// Sent as a four-byte int through the cast in Pack.
  /// </summary>
  private NeedsActionId _actionCompleted;

  public NeedsActionId actionCompleted {
    get { return _actionCompleted; }
    set {
      _actionCompleted = value;
    }
  }

  public RegisterNeedsActionCompleted() {
  }

  public RegisterNeedsActionCompleted(NeedsActionId actionCompleted) {
    this.actionCompleted = actionCompleted;
  }

  public RegisterNeedsActionCompleted(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RegisterNeedsActionCompleted(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public RegisterNeedsActionCompleted Initialize(NeedsActionId actionCompleted) {
    this.actionCompleted = actionCompleted;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // The cast does no range check, so an int with no named NeedsActionId value is still stored.
    _actionCompleted = (NeedsActionId)reader.ReadInt32();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write((int)_actionCompleted);
  }

  public int Size {
    get {
      int ret = 0;
      // Always 4 bytes, for the single int-sized id.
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

  public static bool operator ==(RegisterNeedsActionCompleted a, RegisterNeedsActionCompleted b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(RegisterNeedsActionCompleted a, RegisterNeedsActionCompleted b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as RegisterNeedsActionCompleted);
  }

  public bool Equals(RegisterNeedsActionCompleted p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // Compares the one stored id, so two messages naming the same action are equal.
    return _actionCompleted.Equals(p._actionCompleted);
  }

  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _actionCompleted.GetHashCode();
    return ret;
  }
} // end class RegisterNeedsActionCompleted
} // end namespace Cyvavio.Cozmo.ExternalInterface
