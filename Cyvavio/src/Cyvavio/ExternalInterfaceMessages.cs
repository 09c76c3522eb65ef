/*
 * Defines binary messages whose fields are written and read in a fixed order through BinaryWriter
 * and BinaryReader. A message is built in one of two ways. From field values, it passes through
 * property setters that enforce limits. From a stream or reader, the constructor calls Unpack,
 * which fills the fields directly. Pack writes the same fields in the same order that Unpack reads
 * them, and Size gives the number of bytes Pack produces, so all three must change together when a
 * field is added. Strings travel as one length byte followed by UTF-8 bytes, and messages without
 * fields encode to zero bytes.
 */
namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {

/// <summary>
/// Carries a lock string plus a set of triggers. Both constructors leave _triggersAffected
/// non-null, either through the checked setter or through Unpack, which creates a new one. That is
/// why Pack, Size, Equals and GetHashCode use it without a null check.
/// </summary>
public class DisableReactionsWithLock {
  private string _lockID;
  private AllTriggersConsidered _triggersAffected;

  /// <summary>
  /// Assigns through the properties rather than the fields, so the length and null checks run; a
  /// lockID over 255 UTF-8 bytes or a null triggersAffected throws before the object is usable.
  /// </summary>
  public DisableReactionsWithLock(string lockID, AllTriggersConsidered triggersAffected){
    this.lockID = lockID;
    this.triggersAffected = triggersAffected;
  }

  /// <summary>
  /// Reads the message from the stream's current position; the byte layout is described at
  /// Unpack(BinaryReader).
  /// </summary>
  public DisableReactionsWithLock(System.IO.Stream stream) {
    Unpack(stream);
  }

  public DisableReactionsWithLock(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// The 255 limit matches the single length byte Pack writes: a 256-byte string would cast to byte
  /// 0, and a reader would then misread every later field. The count is in UTF-8 bytes, not
  /// characters, so 128 copies of a two-byte character such as é (256 bytes) are rejected. Null and
  /// empty values skip the check.
  /// </summary>
  public string lockID { get { return _lockID; } set {
    if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
      throw new System.ArgumentException("lockID string is too long. Must decode to less than or equal to 255 bytes.", "value");
    }
    _lockID = value;
  } }

  /// <summary>
  /// Null is refused here because Pack, Size and the equality members call into this object without
  /// checking it.
  /// </summary>
  public AllTriggersConsidered triggersAffected { get { return _triggersAffected; } set {
    if (value == null) {
      throw new System.ArgumentNullException("triggersAffected cannot be null.", "value");
    }
    _triggersAffected = value;
  } }

  /// <summary>
  /// Sets both fields through the validating setters and returns this, so one instance can be
  /// refilled and passed on in a single expression. If lockID fails its check, neither field
  /// changes; if triggersAffected is null, lockID has already been replaced.
  /// </summary>
  public DisableReactionsWithLock Initialize(string lockID, AllTriggersConsidered triggersAffected) {
    this.lockID = lockID;
    this.triggersAffected = triggersAffected;
    return this;
  }

  /// <summary>
  /// The BinaryReader is left undisposed because disposing it would, by default, also close the
  /// caller's stream.
  /// </summary>
  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Reads a length byte (0 to 255), then that many bytes decoded as UTF-8, then the trigger set,
  /// mirroring Pack. The fields are assigned directly, bypassing the setters, and a zero length
  /// yields an empty string, never null. For example, the bytes 03 61 62 63 give lockID "abc", and
  /// the trigger set starts at the fifth byte.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    var lockID_length = reader.ReadByte();
    byte[] lockID_array = reader.ReadBytes(lockID_length);
    _lockID = System.Text.Encoding.UTF8.GetString(lockID_array);
    // The trigger set reads from the same reader, so its bytes must immediately follow the string.
    _triggersAffected = new AllTriggersConsidered(reader);
  }

  /// <summary>
  /// As in Unpack(Stream), the writer is not disposed, since that would close the stream.
  /// </summary>
  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    // A null lockID is written as length 0, the same bytes as an empty string, so after a round
    // trip through Unpack it comes back as an empty string.
    if (_lockID != null) {
      // Write length-prefixed string with implicit size byte (max length 255).
      byte[] lockID_array = System.Text.Encoding.UTF8.GetBytes(_lockID);
      // The cast keeps every bit as long as the string is at most 255 UTF-8 bytes, which the
      // setter enforces.
      writer.Write((byte)lockID_array.Length);
      writer.Write(lockID_array);
    }
    else {
      // Empty Length-prefixed string.
      writer.Write((byte)0);
    }
    // Written after the string, matching the order Unpack reads.
    _triggersAffected.Pack(writer);
  }

  /// <summary>
  /// Adds one length byte, the UTF-8 byte count of lockID and the trigger set's own size. For
  /// lockID "abc" that is 1 + 3 + triggersAffected.Size; a null lockID counts only the length byte,
  /// matching Pack.
  /// </summary>
  public int Size {
    get {
      int size = 0;
      size += 1;
      if (lockID != null) {
        size += System.Text.Encoding.UTF8.GetByteCount(lockID);
      }
      size += triggersAffected.Size;
      return size;
    }
  }

  
  /// <summary>
  /// Determine if two IList&lt;T&gt; arrays are equivalent.
  /// </summary>
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    // Two references to the same list, or two nulls, are equal before any element is looked at.
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    // Exactly one null list makes the pair unequal.
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
      return false;
    }
    if (a1.Count != a2.Count) {
      return false;
    }
    // Elements are compared position by position with their own Equals, so the same items in a
    // different order are unequal; the loop stops at the first mismatch.
    for (int i=0; i<a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) { 
        return false;
      }
    }
    return true;
  }

  /// <summary>
  /// Implements the == operator
  /// </summary>
  public static bool operator == (DisableReactionsWithLock a, DisableReactionsWithLock b) { 
    // A null left side is handled here because calling a.Equals on null would throw: null == null
    // is true, and null == instance is false.
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    // A null b reaches Equals(DisableReactionsWithLock), which returns false.
    return a.Equals(b);
  }

  /// <summary>
  /// Implements the != operator
  /// </summary>
  public static bool operator != (DisableReactionsWithLock a, DisableReactionsWithLock b) {
    return !(a == b);
  }

  /// <summary>
  /// Overridden Equals object function.
  /// </summary>
  public override bool Equals(object obj) { 
    // The as cast yields null for any other type, so comparing with a different message type
    // returns false instead of throwing.
    return Equals(obj as DisableReactionsWithLock);
  }

  /// <summary>
  /// Equals function for typing convenience.
  /// </summary>
  public bool Equals(DisableReactionsWithLock p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    // The static string.Equals accepts nulls, so two null lockIDs match, but null and an empty
    // string do not, even though they encode identically.
    return string.Equals(_lockID, p._lockID) && _triggersAffected.Equals(p._triggersAffected);
  }

  /// <summary>
  /// Compute hash code for the object given its data contents.
  /// </summary>
  public override int GetHashCode() {
    // Only the trigger set is mixed in (17 * 23 + its hash = 391 + its hash). Messages that differ
    // only in lockID share a hash, which stays consistent with Equals because equal objects still
    // hash alike.
    int hash = 17;
    hash = hash * 23 + _triggersAffected.GetHashCode();
    return hash;
  }
  
} // end class DisableReactionsWithLock

/// <summary>
/// Carries only a lock string, so the whole message is the length byte plus the UTF-8 bytes. Its
/// parameterless constructor leaves lockID null, which Pack sends as a single zero byte.
/// </summary>
public class RemoveDisableReactionsLock {
  private string _lockID;

  public RemoveDisableReactionsLock(){
  }

  /// <summary>
  /// Goes through the setter, so a lockID over 255 UTF-8 bytes throws here.
  /// </summary>
  public RemoveDisableReactionsLock(string lockID){
    this.lockID = lockID;
  }

  public RemoveDisableReactionsLock(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RemoveDisableReactionsLock(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// Same 255-byte UTF-8 limit as DisableReactionsWithLock, tied to the one-byte length prefix;
  /// null or empty is allowed.
  /// </summary>
  public string lockID { get { return _lockID; } set {
    if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
      throw new System.ArgumentException("lockID string is too long. Must decode to less than or equal to 255 bytes.", "value");
    }
    _lockID = value;
  } }

  /// <summary>
  /// Returns this for reuse; a rejected string throws and leaves the previous value in place.
  /// </summary>
  public RemoveDisableReactionsLock Initialize(string lockID) {
    this.lockID = lockID;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Nothing follows the string, so the message ends after 1 + length bytes; for example, "abcd"
  /// takes 5 bytes.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    var lockID_length = reader.ReadByte();
    byte[] lockID_array = reader.ReadBytes(lockID_length);
    _lockID = System.Text.Encoding.UTF8.GetString(lockID_array);
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    // Null and empty lockID both produce the single byte 0.
    if (_lockID != null) {
      // Write length-prefixed string with implicit size byte (max length 255).
      byte[] lockID_array = System.Text.Encoding.UTF8.GetBytes(_lockID);
      writer.Write((byte)lockID_array.Length);
      writer.Write(lockID_array);
    }
    else {
      // Empty Length-prefixed string.
      writer.Write((byte)0);
    }
  }

  /// <summary>
  /// Matches Pack: 1 for the length byte plus the UTF-8 byte count, so a null or empty lockID gives
  /// 1.
  /// </summary>
  public int Size {
    get {
      int size = 0;
      size += 1;
      if (lockID != null) {
        size += System.Text.Encoding.UTF8.GetByteCount(lockID);
      }
      return size;
    }
  }

  
  /// <summary>
  /// Determine if two IList&lt;T&gt; arrays are equivalent.
  /// </summary>
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
      return false;
    }
    if (a1.Count != a2.Count) {
      return false;
    }
    for (int i=0; i<a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) { 
        return false;
      }
    }
    return true;
  }

  /// <summary>
  /// Implements the == operator
  /// </summary>
  public static bool operator == (RemoveDisableReactionsLock a, RemoveDisableReactionsLock b) { 
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  /// <summary>
  /// Implements the != operator
  /// </summary>
  public static bool operator != (RemoveDisableReactionsLock a, RemoveDisableReactionsLock b) {
    return !(a == b);
  }

  /// <summary>
  /// Overridden Equals object function.
  /// </summary>
  public override bool Equals(object obj) { 
    return Equals(obj as RemoveDisableReactionsLock);
  }

  /// <summary>
  /// Equals function for typing convenience.
  /// </summary>
  public bool Equals(RemoveDisableReactionsLock p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    // Null and empty strings compare unequal here, although both pack to the same byte.
    return string.Equals(_lockID, p._lockID);
  }

  /// <summary>
  /// Compute hash code for the object given its data contents.
  /// </summary>
  public override int GetHashCode() {
    // Every instance hashes to 17, which keeps hashing consistent with Equals; hash-based
    // collections then rely on Equals alone to tell instances apart.
    int hash = 17;
    return hash;
  }
  
} // end class RemoveDisableReactionsLock

/// <summary>
/// Same single-string layout and rules as RemoveDisableReactionsLock, so both encode the same bytes
/// for the same lockID; the bytes carry no marker of which class wrote them.
/// </summary>
public class DisableAllReactionsWithLock {
  private string _lockID;

  public DisableAllReactionsWithLock(){
  }

  /// <summary>
  /// Goes through the setter, so the 255-byte limit is checked on construction.
  /// </summary>
  public DisableAllReactionsWithLock(string lockID){
    this.lockID = lockID;
  }

  public DisableAllReactionsWithLock(System.IO.Stream stream) {
    Unpack(stream);
  }

  public DisableAllReactionsWithLock(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public string lockID { get { return _lockID; } set {
    if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
      throw new System.ArgumentException("lockID string is too long. Must decode to less than or equal to 255 bytes.", "value");
    }
    _lockID = value;
  } }

  public DisableAllReactionsWithLock Initialize(string lockID) {
    this.lockID = lockID;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Same read sequence as the other lock messages: a length byte, then that many UTF-8 bytes.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    var lockID_length = reader.ReadByte();
    byte[] lockID_array = reader.ReadBytes(lockID_length);
    _lockID = System.Text.Encoding.UTF8.GetString(lockID_array);
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    if (_lockID != null) {
      // Write length-prefixed string with implicit size byte (max length 255).
      byte[] lockID_array = System.Text.Encoding.UTF8.GetBytes(_lockID);
      writer.Write((byte)lockID_array.Length);
      writer.Write(lockID_array);
    }
    else {
      // Empty Length-prefixed string.
      writer.Write((byte)0);
    }
  }

  /// <summary>
  /// One length byte plus the UTF-8 byte count; for "lock1" that is 1 + 5 = 6.
  /// </summary>
  public int Size {
    get {
      int size = 0;
      size += 1;
      if (lockID != null) {
        size += System.Text.Encoding.UTF8.GetByteCount(lockID);
      }
      return size;
    }
  }

  
  /// <summary>
  /// Determine if two IList&lt;T&gt; arrays are equivalent.
  /// </summary>
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
      return false;
    }
    if (a1.Count != a2.Count) {
      return false;
    }
    for (int i=0; i<a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) { 
        return false;
      }
    }
    return true;
  }

  /// <summary>
  /// Implements the == operator
  /// </summary>
  public static bool operator == (DisableAllReactionsWithLock a, DisableAllReactionsWithLock b) { 
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  /// <summary>
  /// Implements the != operator
  /// </summary>
  public static bool operator != (DisableAllReactionsWithLock a, DisableAllReactionsWithLock b) {
    return !(a == b);
  }

  /// <summary>
  /// Overridden Equals object function.
  /// </summary>
  public override bool Equals(object obj) { 
    return Equals(obj as DisableAllReactionsWithLock);
  }

  /// <summary>
  /// Equals function for typing convenience.
  /// </summary>
  public bool Equals(DisableAllReactionsWithLock p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    // As in the other lock messages, null and empty lockIDs are unequal here.
    return string.Equals(_lockID, p._lockID);
  }

  /// <summary>
  /// Compute hash code for the object given its data contents.
  /// </summary>
  public override int GetHashCode() {
    // A constant hash, consistent with Equals because equal instances always share it.
    int hash = 17;
    return hash;
  }
  
} // end class DisableAllReactionsWithLock

/// <summary>
/// Holds a flag and two floats with no validation; any float, including NaN or infinity, is
/// accepted and sent as is.
/// </summary>
public class SetDefaultHeadAndLiftState {
  private bool _enable;
  private float _headAngle;
  private float _liftHeight;

  public SetDefaultHeadAndLiftState(){
  }

  public SetDefaultHeadAndLiftState(bool enable, float headAngle, float liftHeight){
    this.enable = enable;
    this.headAngle = headAngle;
    this.liftHeight = liftHeight;
  }

  public SetDefaultHeadAndLiftState(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SetDefaultHeadAndLiftState(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// Plain properties with no checks, unlike the string setters of the lock messages.
  /// </summary>
  public bool enable { get { return _enable; } set { _enable = value; } }
  public float headAngle { get { return _headAngle; } set { _headAngle = value; } }
  public float liftHeight { get { return _liftHeight; } set { _liftHeight = value; } }

  public SetDefaultHeadAndLiftState Initialize(bool enable, float headAngle, float liftHeight) {
    this.enable = enable;
    this.headAngle = headAngle;
    this.liftHeight = liftHeight;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Reads a one-byte bool, then two four-byte floats, in the order Pack writes them; ReadBoolean
  /// treats any non-zero byte as true.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _enable = reader.ReadBoolean();
    _headAngle = reader.ReadSingle();
    _liftHeight = reader.ReadSingle();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  /// <summary>
  /// BinaryWriter writes the bool as one byte (1 or 0) and each float as four little-endian bytes.
  /// </summary>
  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_enable);
    writer.Write(_headAngle);
    writer.Write(_liftHeight);
  }

  public int Size {
    get {
      // 1 byte for the bool plus 4 + 4 for the floats; this constant must change together with
      // Pack.
      return 9;
    }
  }

  
  /// <summary>
  /// Determine if two IList&lt;T&gt; arrays are equivalent.
  /// </summary>
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
      return false;
    }
    if (a1.Count != a2.Count) {
      return false;
    }
    for (int i=0; i<a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) { 
        return false;
      }
    }
    return true;
  }

  /// <summary>
  /// Implements the == operator
  /// </summary>
  public static bool operator == (SetDefaultHeadAndLiftState a, SetDefaultHeadAndLiftState b) { 
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  /// <summary>
  /// Implements the != operator
  /// </summary>
  public static bool operator != (SetDefaultHeadAndLiftState a, SetDefaultHeadAndLiftState b) {
    return !(a == b);
  }

  /// <summary>
  /// Overridden Equals object function.
  /// </summary>
  public override bool Equals(object obj) { 
    return Equals(obj as SetDefaultHeadAndLiftState);
  }

  /// <summary>
  /// Equals function for typing convenience.
  /// </summary>
  public bool Equals(SetDefaultHeadAndLiftState p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    // float.Equals, unlike ==, treats NaN as equal to NaN, so two messages holding NaN values
    // compare equal.
    return _enable.Equals(p._enable) && _headAngle.Equals(p._headAngle) && _liftHeight.Equals(p._liftHeight);
  }

  /// <summary>
  /// Compute hash code for the object given its data contents.
  /// </summary>
  public override int GetHashCode() {
    // Mixes each field in order: ((17 * 23 + enable hash) * 23 + headAngle hash) * 23 + liftHeight
    // hash.
    int hash = 17;
    hash = hash * 23 + _enable.GetHashCode();
    hash = hash * 23 + _headAngle.GetHashCode();
    hash = hash * 23 + _liftHeight.GetHashCode();
    return hash;
  }
  
} // end class SetDefaultHeadAndLiftState

/// <summary>
/// Sends one value of Cyvavio.AudioMetaData.SwitchState.Sparked as a four-byte unsigned number.
/// </summary>
public class SetSparkedMusicState {
  private Cyvavio.AudioMetaData.SwitchState.Sparked _sparkedMusicState;

  public SetSparkedMusicState(){
  }

  public SetSparkedMusicState(Cyvavio.AudioMetaData.SwitchState.Sparked sparkedMusicState){
    this.sparkedMusicState = sparkedMusicState;
  }

  public SetSparkedMusicState(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SetSparkedMusicState(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public Cyvavio.AudioMetaData.SwitchState.Sparked sparkedMusicState { get { return _sparkedMusicState; } set { _sparkedMusicState = value; } }

  public SetSparkedMusicState Initialize(Cyvavio.AudioMetaData.SwitchState.Sparked sparkedMusicState) {
    this.sparkedMusicState = sparkedMusicState;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // The cast does not check that the number names a defined member; an unknown value is kept and
    // sent back unchanged by Pack.
    _sparkedMusicState = (Cyvavio.AudioMetaData.SwitchState.Sparked)reader.ReadUInt32();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    // Written as UInt32, so it always takes four bytes whatever the enum's base type, matching
    // Size and the ReadUInt32 in Unpack.
    writer.Write((System.UInt32)_sparkedMusicState);
  }

  public int Size {
    get {
      return 4;
    }
  }

  
  /// <summary>
  /// Determine if two IList&lt;T&gt; arrays are equivalent.
  /// </summary>
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
      return false;
    }
    if (a1.Count != a2.Count) {
      return false;
    }
    for (int i=0; i<a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) { 
        return false;
      }
    }
    return true;
  }

  /// <summary>
  /// Implements the == operator
  /// </summary>
  public static bool operator == (SetSparkedMusicState a, SetSparkedMusicState b) { 
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  /// <summary>
  /// Implements the != operator
  /// </summary>
  public static bool operator != (SetSparkedMusicState a, SetSparkedMusicState b) {
    return !(a == b);
  }

  /// <summary>
  /// Overridden Equals object function.
  /// </summary>
  public override bool Equals(object obj) { 
    return Equals(obj as SetSparkedMusicState);
  }

  /// <summary>
  /// Equals function for typing convenience.
  /// </summary>
  public bool Equals(SetSparkedMusicState p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    // Enum values compare by their underlying number.
    return _sparkedMusicState.Equals(p._sparkedMusicState);
  }

  /// <summary>
  /// Compute hash code for the object given its data contents.
  /// </summary>
  public override int GetHashCode() {
    int hash = 17;
    hash = hash * 23 + _sparkedMusicState.GetHashCode();
    return hash;
  }
  
} // end class SetSparkedMusicState

/// <summary>
/// A message with no fields: Pack and Unpack touch no bytes and Size is 0, so only the choice of
/// class identifies it. It does not override Equals, so two instances are equal only when they are
/// the same object.
/// </summary>
public class NotifyOverfeedingShouldTriggerHiccups {

  public NotifyOverfeedingShouldTriggerHiccups(){
  }

  public NotifyOverfeedingShouldTriggerHiccups(System.IO.Stream stream) {
    Unpack(stream);
  }

  public NotifyOverfeedingShouldTriggerHiccups(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// Nothing is read, so the stream position does not move.
  /// </summary>
  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }

} // end class NotifyOverfeedingShouldTriggerHiccups

/// <summary>
/// Field-less like NotifyOverfeedingShouldTriggerHiccups: zero bytes on the wire and reference
/// equality.
/// </summary>
public class RequestPyramidPreReqState {

  public RequestPyramidPreReqState(){
  }

  public RequestPyramidPreReqState(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RequestPyramidPreReqState(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }

} // end class RequestPyramidPreReqState

/// <summary>
/// Another field-less message; constructing it from a stream consumes no bytes.
/// </summary>
public class NotifyCozmoWakeup {

  public NotifyCozmoWakeup(){
  }

  public NotifyCozmoWakeup(System.IO.Stream stream) {
    Unpack(stream);
  }

  public NotifyCozmoWakeup(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }

} // end class NotifyCozmoWakeup

/// <summary>
/// Field-less message; Pack writes nothing, so Size stays 0.
/// </summary>
public class RequestLocatedObjectStates {

  public RequestLocatedObjectStates(){
  }

  public RequestLocatedObjectStates(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RequestLocatedObjectStates(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }

} // end class RequestLocatedObjectStates

/// <summary>
/// Field-less message with the same empty Pack and Unpack as the ones above.
/// </summary>
public class RequestConnectedObjects {

  public RequestConnectedObjects(){
  }

  public RequestConnectedObjects(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RequestConnectedObjects(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }

} // end class RequestConnectedObjects

/// <summary>
/// Carries x_mm, y_mm, rad and level as three floats and a byte, with no range checks on any of
/// them.
/// </summary>
public class DrawPoseMarker {
  private float _x_mm;
  private float _y_mm;
  private float _rad;
  private byte _level;

  public DrawPoseMarker(){
  }

  public DrawPoseMarker(float x_mm, float y_mm, float rad, byte level){
    this.x_mm = x_mm;
    this.y_mm = y_mm;
    this.rad = rad;
    this.level = level;
  }

  public DrawPoseMarker(System.IO.Stream stream) {
    Unpack(stream);
  }

  public DrawPoseMarker(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public float x_mm { get { return _x_mm; } set { _x_mm = value; } }
  public float y_mm { get { return _y_mm; } set { _y_mm = value; } }
  public float rad { get { return _rad; } set { _rad = value; } }
  public byte level { get { return _level; } set { _level = value; } }

  public DrawPoseMarker Initialize(float x_mm, float y_mm, float rad, byte level) {
    this.x_mm = x_mm;
    this.y_mm = y_mm;
    this.rad = rad;
    this.level = level;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Three four-byte floats, then one byte, in the same order Pack writes them; every byte value 0
  /// to 255 is valid for level.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _x_mm = reader.ReadSingle();
    _y_mm = reader.ReadSingle();
    _rad = reader.ReadSingle();
    _level = reader.ReadByte();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_x_mm);
    writer.Write(_y_mm);
    writer.Write(_rad);
    writer.Write(_level);
  }

  public int Size {
    get {
      // 4 + 4 + 4 bytes for the floats plus 1 for level.
      return 13;
    }
  }

  
  /// <summary>
  /// Determine if two IList&lt;T&gt; arrays are equivalent.
  /// </summary>
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
      return false;
    }
    if (a1.Count != a2.Count) {
      return false;
    }
    for (int i=0; i<a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) { 
        return false;
      }
    }
    return true;
  }

  /// <summary>
  /// Implements the == operator
  /// </summary>
  public static bool operator == (DrawPoseMarker a, DrawPoseMarker b) { 
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  /// <summary>
  /// Implements the != operator
  /// </summary>
  public static bool operator != (DrawPoseMarker a, DrawPoseMarker b) {
    return !(a == b);
  }

  /// <summary>
  /// Overridden Equals object function.
  /// </summary>
  public override bool Equals(object obj) { 
    return Equals(obj as DrawPoseMarker);
  }

  /// <summary>
  /// Equals function for typing convenience.
  /// </summary>
  public bool Equals(DrawPoseMarker p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    // Compares all four fields; float.Equals counts NaN as equal to NaN.
    return _x_mm.Equals(p._x_mm) && _y_mm.Equals(p._y_mm) && _rad.Equals(p._rad) && _level.Equals(p._level);
  }

  /// <summary>
  /// Compute hash code for the object given its data contents.
  /// </summary>
  public override int GetHashCode() {
    // Same 17/23 mixing as the other messages, applied to x_mm, y_mm, rad and level in that order.
    int hash = 17;
    hash = hash * 23 + _x_mm.GetHashCode();
    hash = hash * 23 + _y_mm.GetHashCode();
    hash = hash * 23 + _rad.GetHashCode();
    hash = hash * 23 + _level.GetHashCode();
    return hash;
  }
  
} // end class DrawPoseMarker

/// <summary>
/// Field-less message: zero bytes, no Initialize, and equality by reference only.
/// </summary>
public class ErasePoseMarker {

  public ErasePoseMarker(){
  }

  public ErasePoseMarker(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ErasePoseMarker(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }

} // end class ErasePoseMarker

} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
