/*
 * Defines message classes that convert between in-memory fields and a fixed binary layout, read
 * with BinaryReader and written with BinaryWriter. Each class follows one pattern. The value
 * constructors and Initialize assign through the property setters, and those setters hold the 255
 * limits on strings and arrays. Unpack fills the backing fields straight from a reader in
 * declaration order, Pack writes them back in that same order, and Size reports the byte count
 * Pack emits. Strings and arrays travel as a one-byte length followed by UTF-8 bytes or four-byte
 * elements, so Pack and Unpack must keep identical field order. Equality compares every field, and
 * each hash mixes only fields that Equals also compares, so equal objects always hash alike.
 */
namespace Cyvavio.Cozmo.ExternalInterface {

  /// <summary>
  /// Holds a timestamp and two enum values and packs them into six bytes: four for the timestamp,
  /// then one byte for each enum.
  /// </summary>
  public class UnexpectedMovement {
    
    private uint _timestamp;
    
    private UnexpectedMovementType _movementType;
    
    private UnexpectedMovementSide _movementSide;
    
    // Constructors
    public UnexpectedMovement() { 
    }
    
    public UnexpectedMovement(uint timestamp, UnexpectedMovementType movementType, UnexpectedMovementSide movementSide) {
      this.timestamp = timestamp;
      this.movementType = movementType;
      this.movementSide = movementSide;
    }
    
    /// <summary>
    /// Reads immediately from the stream's current position; fewer than six remaining bytes makes
    /// ReadUInt32 or ReadByte throw EndOfStreamException.
    /// </summary>
    public UnexpectedMovement(System.IO.Stream stream) {
      Unpack(stream);
    }
    
    public UnexpectedMovement(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    // Properties
    public uint timestamp {
      get {
        return _timestamp;
      }
      set {
        _timestamp = (value);
      }
    }
    
    
    public UnexpectedMovementType movementType {
      get {
        return _movementType;
      }
      set {
        _movementType = (value);
      }
    }
    
    
    public UnexpectedMovementSide movementSide {
      get {
        return _movementSide;
      }
      set {
        _movementSide = (value);
      }
    }
    
    
    // Initializer
    public UnexpectedMovement Initialize(uint timestamp, UnexpectedMovementType movementType, UnexpectedMovementSide movementSide) {
      // Sets every field and returns this same instance, so a reused object can be refilled within
      // one chained expression.
      this.timestamp = timestamp;
      this.movementType = movementType;
      this.movementSide = movementSide;
      return this;
    }
    
    // Unpacking function
    public void Unpack(System.IO.Stream stream) {
      // The new reader is not disposed here, so the stream stays open and positioned just past
      // this message for whatever the caller reads next.
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
      _timestamp = reader.ReadUInt32();
      // Each byte is cast straight to its enum with no check that it names a defined member. An
      // unknown value is kept as is, and Pack writes it back unchanged.
      _movementType = (UnexpectedMovementType)reader.ReadByte();
      _movementSide = (UnexpectedMovementSide)reader.ReadByte();
    }
    
    // Packing function
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
      // BinaryWriter writes the uint little-endian, and each enum is narrowed to one byte,
      // mirroring the ReadUInt32 and ReadByte calls in Unpack.
      writer.Write(_timestamp);
      writer.Write((byte)(_movementType));
      writer.Write((byte)(_movementSide));
    }
    
    // Size property
    public int Size {
      get {
        // Fixed at 4 + 1 + 1 = 6 bytes whatever the field values, which is exactly what Pack
        // writes.
        int ret = 0;
        ret += 4;
        ret += 1;
        ret += 1;
        return ret;
      }
    }
    
    // Array Comparison
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,System.Collections.Generic.IList<T> a2) {
      // The same reference, including two nulls, counts as equal, and exactly one null counts as
      // unequal. Otherwise the lengths must match, and each pair of elements must pass Equals. For
      // example, {1,2} against {1,3} fails at index 1.
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      }
      
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
        return false;
      }
      
      if (a1.Count != a2.Count) {
        return false;
      }
      
      for (int i=0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      
      return true;
    }
    
    // Field comparison
    public static bool operator ==(UnexpectedMovement a, UnexpectedMovement b) {
      // Tests the left operand for null before calling Equals, so a null left side cannot throw.
      // null == null is true, and null == instance is false.
      if (object.ReferenceEquals(a, null) ) {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    // Field comparison
    public static bool operator !=(UnexpectedMovement a, UnexpectedMovement b) {
      return !(a == b) ;
    }
    
    // Object Comparison
    public override bool Equals(object obj) {
      // The as cast turns an object of any other type into null, which the typed Equals then
      // reports as unequal.
      return Equals(obj as UnexpectedMovement);
    }
    
    public bool Equals(UnexpectedMovement p) {
      if (object.ReferenceEquals(p, null) ) {
        return false;
      }
      return 
        (_timestamp.Equals(p._timestamp)) &&
        (_movementType.Equals(p._movementType)) &&
        (_movementSide.Equals(p._movementSide)) ;
    }
    
    // Hash code generation
    public override int GetHashCode() {
      int result = 17;
      // Starting from 17, each field is folded in as result * 23 + hash. With timestamp 5 this
      // gives 17 * 23 + 5 = 396 before the enums are added. Overflow wraps in the default
      // unchecked context.
      result = (result * 23) + _timestamp.GetHashCode();
      result = (result * 23) + _movementType.GetHashCode();
      result = (result * 23) + _movementSide.GetHashCode();
      return result;
    }
    
  }

  /// <summary>
  /// Carries two flags, each packed as one byte, for a fixed Size of 2.
  /// </summary>
  public class RestoreRobotStatus {
    
    private bool _isWipe;
    
    private bool _success;
    
    // Constructors
    public RestoreRobotStatus() { 
    }
    
    public RestoreRobotStatus(bool isWipe, bool success) {
      this.isWipe = isWipe;
      this.success = success;
    }
    
    public RestoreRobotStatus(System.IO.Stream stream) {
      Unpack(stream);
    }
    
    public RestoreRobotStatus(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    // Properties
    public bool isWipe {
      get {
        return _isWipe;
      }
      set {
        _isWipe = (value);
      }
    }
    
    
    public bool success {
      get {
        return _success;
      }
      set {
        _success = (value);
      }
    }
    
    
    // Initializer
    public RestoreRobotStatus Initialize(bool isWipe, bool success) {
      this.isWipe = isWipe;
      this.success = success;
      return this;
    }
    
    // Unpacking function
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
      // ReadBoolean treats any nonzero byte as true, while Pack writes 1 or 0. A byte such as 2
      // therefore comes back as 1 after one round trip.
      _isWipe = reader.ReadBoolean();
      _success = reader.ReadBoolean();
    }
    
    // Packing function
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
      // Each bool takes exactly one byte, in the same order Unpack reads them.
      writer.Write(_isWipe);
      writer.Write(_success);
    }
    
    // Size property
    public int Size {
      get {
        int ret = 0;
        ret += 1;
        ret += 1;
        return ret;
      }
    }
    
    // Array Comparison
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,System.Collections.Generic.IList<T> a2) {
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      }
      
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
        return false;
      }
      
      if (a1.Count != a2.Count) {
        return false;
      }
      
      for (int i=0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      
      return true;
    }
    
    // Field comparison
    public static bool operator ==(RestoreRobotStatus a, RestoreRobotStatus b) {
      if (object.ReferenceEquals(a, null) ) {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    // Field comparison
    public static bool operator !=(RestoreRobotStatus a, RestoreRobotStatus b) {
      return !(a == b) ;
    }
    
    // Object Comparison
    public override bool Equals(object obj) {
      return Equals(obj as RestoreRobotStatus);
    }
    
    public bool Equals(RestoreRobotStatus p) {
      if (object.ReferenceEquals(p, null) ) {
        return false;
      }
      return 
        (_isWipe.Equals(p._isWipe)) &&
        (_success.Equals(p._success)) ;
    }
    
    // Hash code generation
    public override int GetHashCode() {
      int result = 17;
      // Boolean hashes are 1 for true and 0 for false. isWipe true and success false give (17 * 23
      // + 1) * 23 + 0 = 9016.
      result = (result * 23) + _isWipe.GetHashCode();
      result = (result * 23) + _success.GetHashCode();
      return result;
    }
    
  }

  /// <summary>
  /// Pairs a flag with a variable list of uint values, sent as a one-byte count followed by four
  /// bytes per entry.
  /// </summary>
  public class RestoreRobotOptions {
    
    private bool _shouldPromptForRestore;
    
    private uint[] _robotsWithBackupData;
    
    // Constructors
    public RestoreRobotOptions() { 
    }
    
    public RestoreRobotOptions(bool shouldPromptForRestore, uint[] robotsWithBackupData) {
      this.shouldPromptForRestore = shouldPromptForRestore;
      this.robotsWithBackupData = robotsWithBackupData;
    }
    
    public RestoreRobotOptions(System.IO.Stream stream) {
      Unpack(stream);
    }
    
    public RestoreRobotOptions(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    // Properties
    public bool shouldPromptForRestore {
      get {
        return _shouldPromptForRestore;
      }
      set {
        _shouldPromptForRestore = (value);
      }
    }
    
    public uint[] robotsWithBackupData {
      get {
        return _robotsWithBackupData;
      }
      set {
        // Pack writes the length as a single byte. Without this limit a longer array would have
        // its count truncated, and that count would no longer match the entries written after it.
        if (value != null && value.Length > 255) {
          throw new System.ArgumentException("robotsWithBackupData variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _robotsWithBackupData = value;
      }
    }
    
    
    // Initializer
    public RestoreRobotOptions Initialize(bool shouldPromptForRestore, uint[] robotsWithBackupData) {
      this.shouldPromptForRestore = shouldPromptForRestore;
      this.robotsWithBackupData = robotsWithBackupData;
      return this;
    }
    
    // Unpacking function
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
      _shouldPromptForRestore = reader.ReadBoolean();
      // The count byte ranges from 0 to 255. Zero yields an empty array rather than null, so a
      // message packed with a null array unpacks to an empty one, and Equals does not treat that
      // as equal to the original.
      int robotsWithBackupDataCount = reader.ReadByte();
      _robotsWithBackupData = new uint[robotsWithBackupDataCount];
      for (int i = 0; i < robotsWithBackupDataCount; i++) {
        _robotsWithBackupData[i] = reader.ReadUInt32();
      }
    }
    
    // Packing function
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(_shouldPromptForRestore);
      // A null array is written exactly like an empty one: a zero count with no entries after it.
      if (_robotsWithBackupData != null) {
        writer.Write((byte)_robotsWithBackupData.Length);
        for (int i = 0; i < _robotsWithBackupData.Length; i++) {
          writer.Write(_robotsWithBackupData[i]);
        }
      }
      else {
        writer.Write((byte)0);
      }
    }
    
    // Size property
    public int Size {
      get {
        int ret = 0;
        ret += 1;
        ret += 1;
        // With three entries the size is 1 (flag) + 1 (count) + 3 * 4 = 14 bytes. A null array
        // adds nothing, matching the lone zero byte Pack writes.
        if (robotsWithBackupData != null) {
          ret += _robotsWithBackupData.Length * 4;
        }
        return ret;
      }
    }
    
    // Array Comparison
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,System.Collections.Generic.IList<T> a2) {
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      }
      
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
        return false;
      }
      
      if (a1.Count != a2.Count) {
        return false;
      }
      
      for (int i=0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      
      return true;
    }
    
    // Field comparison
    public static bool operator ==(RestoreRobotOptions a, RestoreRobotOptions b) {
      if (object.ReferenceEquals(a, null) ) {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    // Field comparison
    public static bool operator !=(RestoreRobotOptions a, RestoreRobotOptions b) {
      return !(a == b) ;
    }
    
    // Object Comparison
    public override bool Equals(object obj) {
      return Equals(obj as RestoreRobotOptions);
    }
    
    public bool Equals(RestoreRobotOptions p) {
      if (object.ReferenceEquals(p, null) ) {
        return false;
      }
      // Arrays are compared element by element through ArrayEquals rather than by reference, so
      // two separately unpacked messages with the same entries are equal.
      return 
        (_shouldPromptForRestore.Equals(p._shouldPromptForRestore)) &&
        (ArrayEquals(_robotsWithBackupData,p._robotsWithBackupData)) ;
    }
    
    // Hash code generation
    public override int GetHashCode() {
      int result = 17;
      // Only the flag feeds the hash and the array is left out. Equal objects still hash alike
      // because Equals also requires matching flags.
      result = (result * 23) + _shouldPromptForRestore.GetHashCode();
      return result;
    }
    
  }

  /// <summary>
  /// Wraps one text value sent as a one-byte count of UTF-8 bytes followed by those bytes, with no
  /// terminator.
  /// </summary>
  public class DebugString {
    
    private string _text;
    
    // Constructors
    public DebugString() { 
    }
    
    public DebugString(string text) {
      this.text = text;
    }
    
    public DebugString(System.IO.Stream stream) {
      Unpack(stream);
    }
    
    public DebugString(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    // Properties
    public string text {
      get {
        return _text;
      }
      set {
        // The limit counts UTF-8 bytes, not characters. For example, 200 characters that take two
        // bytes each make 400 bytes and are rejected. Null and empty values skip the check.
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("text string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _text = value;
      }
    }
    
    
    // Initializer
    public DebugString Initialize(string text) {
      this.text = text;
      return this;
    }
    
    // Unpacking function
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
      // ReadBytes returns fewer bytes than asked if the stream ends early, so a cut-off message
      // gives a shorter string rather than an exception. A zero length gives an empty string,
      // never null.
      int textLength = reader.ReadByte();
      byte[] textBytes = reader.ReadBytes(textLength);
      _text = System.Text.Encoding.UTF8.GetString(textBytes);
    }
    
    // Packing function
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
      if (_text != null) {
        // The string is encoded once here. The setter's 255-byte check keeps the byte cast on the
        // length exact.
        byte[] textBytes = System.Text.Encoding.UTF8.GetBytes(_text);
        writer.Write((byte)textBytes.Length);
        writer.Write(textBytes);
      }
      else {
        writer.Write((byte)0);
      }
    }
    
    // Size property
    public int Size {
      get {
        int ret = 0;
        ret += 1;
        // For "héllo" the é takes two UTF-8 bytes, so Size is 1 + 6 = 7. Null adds nothing,
        // matching the single zero byte Pack writes.
        if (text != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(text);
        }
        return ret;
      }
    }
    
    // Array Comparison
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,System.Collections.Generic.IList<T> a2) {
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      }
      
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
        return false;
      }
      
      if (a1.Count != a2.Count) {
        return false;
      }
      
      for (int i=0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      
      return true;
    }
    
    // Field comparison
    public static bool operator ==(DebugString a, DebugString b) {
      if (object.ReferenceEquals(a, null) ) {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    // Field comparison
    public static bool operator !=(DebugString a, DebugString b) {
      return !(a == b) ;
    }
    
    // Object Comparison
    public override bool Equals(object obj) {
      return Equals(obj as DebugString);
    }
    
    public bool Equals(DebugString p) {
      if (object.ReferenceEquals(p, null) ) {
        return false;
      }
      return 
        (string.Equals(_text, p._text)) ;
    }
    
    // Hash code generation
    public override int GetHashCode() {
      // Every instance hashes to 17 because the text is not mixed in. This still agrees with
      // Equals, since hashed collections use Equals to tell instances apart.
      int result = 17;
      return result;
    }
    
  }

  /// <summary>
  /// Uses the same layout as DebugString, so both classes produce identical bytes for the same
  /// text. Only the type chosen by the caller tells them apart.
  /// </summary>
  public class DebugAnimationString {
    
    private string _text;
    
    // Constructors
    public DebugAnimationString() { 
    }
    
    public DebugAnimationString(string text) {
      this.text = text;
    }
    
    public DebugAnimationString(System.IO.Stream stream) {
      Unpack(stream);
    }
    
    public DebugAnimationString(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    // Properties
    public string text {
      get {
        return _text;
      }
      set {
        // Rejects more than 255 UTF-8 bytes so that Pack's single length byte can always hold the
        // count.
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("text string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _text = value;
      }
    }
    
    
    // Initializer
    public DebugAnimationString Initialize(string text) {
      this.text = text;
      return this;
    }
    
    // Unpacking function
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
      // The length byte is read before the text, so an empty string still uses one byte on the
      // wire.
      int textLength = reader.ReadByte();
      byte[] textBytes = reader.ReadBytes(textLength);
      _text = System.Text.Encoding.UTF8.GetString(textBytes);
    }
    
    // Packing function
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
      if (_text != null) {
        // UTF-8 bytes are written raw after their length, with no terminator. The reader relies
        // solely on the length byte to find the end.
        byte[] textBytes = System.Text.Encoding.UTF8.GetBytes(_text);
        writer.Write((byte)textBytes.Length);
        writer.Write(textBytes);
      }
      else {
        writer.Write((byte)0);
      }
    }
    
    // Size property
    public int Size {
      get {
        int ret = 0;
        ret += 1;
        // Size grows by the UTF-8 byte count, not by text.Length. A two-character string whose
        // characters take three bytes each adds 6.
        if (text != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(text);
        }
        return ret;
      }
    }
    
    // Array Comparison
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,System.Collections.Generic.IList<T> a2) {
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      }
      
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
        return false;
      }
      
      if (a1.Count != a2.Count) {
        return false;
      }
      
      for (int i=0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      
      return true;
    }
    
    // Field comparison
    public static bool operator ==(DebugAnimationString a, DebugAnimationString b) {
      if (object.ReferenceEquals(a, null) ) {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    // Field comparison
    public static bool operator !=(DebugAnimationString a, DebugAnimationString b) {
      return !(a == b) ;
    }
    
    // Object Comparison
    public override bool Equals(object obj) {
      return Equals(obj as DebugAnimationString);
    }
    
    public bool Equals(DebugAnimationString p) {
      if (object.ReferenceEquals(p, null) ) {
        return false;
      }
      return 
        (string.Equals(_text, p._text)) ;
    }
    
    // Hash code generation
    public override int GetHashCode() {
      // Returns 17 for every instance. The hash matches whenever Equals does, and Equals decides
      // between instances.
      int result = 17;
      return result;
    }
    
  }

  /// <summary>
  /// Sends a length-prefixed UTF-8 name followed by a four-byte float, so where the float sits
  /// depends on the name's encoded length.
  /// </summary>
  public class DebugPerformanceTick {
    
    private string _systemName;
    
    private float _lastTickTime;
    
    // Constructors
    public DebugPerformanceTick() { 
    }
    
    public DebugPerformanceTick(string systemName, float lastTickTime) {
      this.systemName = systemName;
      this.lastTickTime = lastTickTime;
    }
    
    public DebugPerformanceTick(System.IO.Stream stream) {
      Unpack(stream);
    }
    
    public DebugPerformanceTick(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    // Properties
    public string systemName {
      get {
        return _systemName;
      }
      set {
        // The same 255-byte UTF-8 limit as the other string fields keeps the length byte in Pack
        // exact.
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("systemName string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _systemName = value;
      }
    }
    
    public float lastTickTime {
      get {
        return _lastTickTime;
      }
      set {
        _lastTickTime = (value);
      }
    }
    
    
    // Initializer
    public DebugPerformanceTick Initialize(string systemName, float lastTickTime) {
      this.systemName = systemName;
      this.lastTickTime = lastTickTime;
      return this;
    }
    
    // Unpacking function
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
      // The name must be read in full before ReadSingle, because the float begins right after the
      // last name byte.
      int systemNameLength = reader.ReadByte();
      byte[] systemNameBytes = reader.ReadBytes(systemNameLength);
      _systemName = System.Text.Encoding.UTF8.GetString(systemNameBytes);
      _lastTickTime = reader.ReadSingle();
    }
    
    // Packing function
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
      if (_systemName != null) {
        byte[] systemNameBytes = System.Text.Encoding.UTF8.GetBytes(_systemName);
        writer.Write((byte)systemNameBytes.Length);
        writer.Write(systemNameBytes);
      }
      else {
        writer.Write((byte)0);
      }
      // Written after the name in both branches, so the float lands right after the name whether
      // or not the name is null.
      writer.Write(_lastTickTime);
    }
    
    // Size property
    public int Size {
      get {
        int ret = 0;
        ret += 1;
        if (systemName != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(systemName);
        }
        // For the name "ai", Size is 1 + 2 + 4 = 7 bytes. A null name gives 1 + 4 = 5.
        ret += 4;
        return ret;
      }
    }
    
    // Array Comparison
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,System.Collections.Generic.IList<T> a2) {
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      }
      
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
        return false;
      }
      
      if (a1.Count != a2.Count) {
        return false;
      }
      
      for (int i=0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      
      return true;
    }
    
    // Field comparison
    public static bool operator ==(DebugPerformanceTick a, DebugPerformanceTick b) {
      if (object.ReferenceEquals(a, null) ) {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    // Field comparison
    public static bool operator !=(DebugPerformanceTick a, DebugPerformanceTick b) {
      return !(a == b) ;
    }
    
    // Object Comparison
    public override bool Equals(object obj) {
      return Equals(obj as DebugPerformanceTick);
    }
    
    public bool Equals(DebugPerformanceTick p) {
      if (object.ReferenceEquals(p, null) ) {
        return false;
      }
      // float.Equals treats NaN as equal to NaN, unlike the == operator, so two ticks holding NaN
      // compare equal.
      return 
        (string.Equals(_systemName, p._systemName)) &&
        (_lastTickTime.Equals(p._lastTickTime)) ;
    }
    
    // Hash code generation
    public override int GetHashCode() {
      int result = 17;
      // Only the float enters the hash. The name is left out but is still compared by Equals.
      result = (result * 23) + _lastTickTime.GetHashCode();
      return result;
    }
    
  }

  /// <summary>
  /// Sends a one-byte recording flag followed by a length-prefixed UTF-8 status text.
  /// </summary>
  public class PerfMetricStatus {
    
    private bool _isRecording;
    
    private string _statusString;
    
    // Constructors
    public PerfMetricStatus() { 
    }
    
    public PerfMetricStatus(bool isRecording, string statusString) {
      this.isRecording = isRecording;
      this.statusString = statusString;
    }
    
    public PerfMetricStatus(System.IO.Stream stream) {
      Unpack(stream);
    }
    
    public PerfMetricStatus(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    // Properties
    public bool isRecording {
      get {
        return _isRecording;
      }
      set {
        _isRecording = (value);
      }
    }
    
    public string statusString {
      get {
        return _statusString;
      }
      set {
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("statusString string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _statusString = value;
      }
    }
    
    
    // Initializer
    public PerfMetricStatus Initialize(bool isRecording, string statusString) {
      this.isRecording = isRecording;
      this.statusString = statusString;
      return this;
    }
    
    // Unpacking function
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
      _isRecording = reader.ReadBoolean();
      // The length byte comes right after the flag byte, matching the write order in Pack.
      int statusStringLength = reader.ReadByte();
      byte[] statusStringBytes = reader.ReadBytes(statusStringLength);
      _statusString = System.Text.Encoding.UTF8.GetString(statusStringBytes);
    }
    
    // Packing function
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(_isRecording);
      // A null status is written as a zero length and unpacks as an empty string. After a round
      // trip, Equals no longer matches the original.
      if (_statusString != null) {
        byte[] statusStringBytes = System.Text.Encoding.UTF8.GetBytes(_statusString);
        writer.Write((byte)statusStringBytes.Length);
        writer.Write(statusStringBytes);
      }
      else {
        writer.Write((byte)0);
      }
    }
    
    // Size property
    public int Size {
      get {
        int ret = 0;
        ret += 1;
        ret += 1;
        // A flag with the status "ok" gives 1 + 1 + 2 = 4 bytes.
        if (statusString != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(statusString);
        }
        return ret;
      }
    }
    
    // Array Comparison
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,System.Collections.Generic.IList<T> a2) {
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      }
      
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
        return false;
      }
      
      if (a1.Count != a2.Count) {
        return false;
      }
      
      for (int i=0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      
      return true;
    }
    
    // Field comparison
    public static bool operator ==(PerfMetricStatus a, PerfMetricStatus b) {
      if (object.ReferenceEquals(a, null) ) {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    // Field comparison
    public static bool operator !=(PerfMetricStatus a, PerfMetricStatus b) {
      return !(a == b) ;
    }
    
    // Object Comparison
    public override bool Equals(object obj) {
      return Equals(obj as PerfMetricStatus);
    }
    
    public bool Equals(PerfMetricStatus p) {
      if (object.ReferenceEquals(p, null) ) {
        return false;
      }
      return 
        (_isRecording.Equals(p._isRecording)) &&
        (string.Equals(_statusString, p._statusString)) ;
    }
    
    // Hash code generation
    public override int GetHashCode() {
      int result = 17;
      // Only the flag is hashed. True gives 17 * 23 + 1 = 392 and false gives 391, whatever the
      // status text holds.
      result = (result * 23) + _isRecording.GetHashCode();
      return result;
    }
    
  }

  /// <summary>
  /// Carries a timestamp, a variable list of vision modes and a one-byte mean. The list sits
  /// between the two fixed fields.
  /// </summary>
  public class RobotProcessedImage {
    
    private uint _timestamp;
    
    private VisionMode[] _visionModes;
    
    private byte _mean;
    
    // Constructors
    public RobotProcessedImage() { 
    }
    
    public RobotProcessedImage(uint timestamp, VisionMode[] visionModes, byte mean) {
      this.timestamp = timestamp;
      this.visionModes = visionModes;
      this.mean = mean;
    }
    
    public RobotProcessedImage(System.IO.Stream stream) {
      Unpack(stream);
    }
    
    public RobotProcessedImage(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    // Properties
    public uint timestamp {
      get {
        return _timestamp;
      }
      set {
        _timestamp = (value);
      }
    }
    
    public VisionMode[] visionModes {
      get {
        return _visionModes;
      }
      set {
        // The count is packed into one byte, so more than 255 modes could not be written with a
        // matching count.
        if (value != null && value.Length > 255) {
          throw new System.ArgumentException("visionModes variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _visionModes = value;
      }
    }
    
    public byte mean {
      get {
        return _mean;
      }
      set {
        _mean = (value);
      }
    }
    
    
    // Initializer
    public RobotProcessedImage Initialize(uint timestamp, VisionMode[] visionModes, byte mean) {
      this.timestamp = timestamp;
      this.visionModes = visionModes;
      this.mean = mean;
      return this;
    }
    
    // Unpacking function
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
      _timestamp = reader.ReadUInt32();
      // Each mode is read as a four-byte unsigned value and cast to the enum without a range
      // check. The mean is read only after the whole list, so the count must be right for the mean
      // to land on its byte.
      int visionModesCount = reader.ReadByte();
      _visionModes = new VisionMode[visionModesCount];
      for (int i = 0; i < visionModesCount; i++) {
        _visionModes[i] = (VisionMode)reader.ReadUInt32();
      }
      _mean = reader.ReadByte();
    }
    
    // Packing function
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(_timestamp);
      if (_visionModes != null) {
        writer.Write((byte)_visionModes.Length);
        for (int i = 0; i < _visionModes.Length; i++) {
          // Every mode is written as a four-byte uint, matching the ReadUInt32 in Unpack.
          writer.Write((uint)(_visionModes[i]));
        }
      }
      else {
        writer.Write((byte)0);
      }
      writer.Write(_mean);
    }
    
    // Size property
    public int Size {
      get {
        int ret = 0;
        ret += 4;
        ret += 1;
        // With two modes, Size is 4 + 1 + 2 * 4 + 1 = 14 bytes. A null list counts as zero modes.
        if (visionModes != null) {
          ret += _visionModes.Length * 4;
        }
        ret += 1;
        return ret;
      }
    }
    
    // Array Comparison
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,System.Collections.Generic.IList<T> a2) {
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      }
      
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
        return false;
      }
      
      if (a1.Count != a2.Count) {
        return false;
      }
      
      for (int i=0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      
      return true;
    }
    
    // Field comparison
    public static bool operator ==(RobotProcessedImage a, RobotProcessedImage b) {
      if (object.ReferenceEquals(a, null) ) {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    // Field comparison
    public static bool operator !=(RobotProcessedImage a, RobotProcessedImage b) {
      return !(a == b) ;
    }
    
    // Object Comparison
    public override bool Equals(object obj) {
      return Equals(obj as RobotProcessedImage);
    }
    
    public bool Equals(RobotProcessedImage p) {
      if (object.ReferenceEquals(p, null) ) {
        return false;
      }
      // The mode list is compared element by element through ArrayEquals. A null list and an empty
      // one are not equal.
      return 
        (_timestamp.Equals(p._timestamp)) &&
        (ArrayEquals(_visionModes,p._visionModes)) &&
        (_mean.Equals(p._mean)) ;
    }
    
    // Hash code generation
    public override int GetHashCode() {
      int result = 17;
      // The timestamp and mean are hashed but the list is not. Timestamp 5 and mean 3 give (17 *
      // 23 + 5) * 23 + 3 = 9111.
      result = (result * 23) + _timestamp.GetHashCode();
      result = (result * 23) + _mean.GetHashCode();
      return result;
    }
    
  }

}
