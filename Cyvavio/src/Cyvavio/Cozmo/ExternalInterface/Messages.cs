/*
 * Six message classes each hold a few fields and convert them to and from a compact binary layout
 * through BinaryReader and BinaryWriter, which read and write little-endian values. Each class
 * follows one pattern. Constructors and Initialize set fields through property setters that cap
 * variable-length arrays and UTF-8 strings at 255 elements or bytes. Pack writes the fields in
 * declaration order, with a one-byte length before each array or string, and Unpack reads them
 * back in that same order. Size reports the byte count Pack produces. Equality compares every
 * field, arrays element by element, while GetHashCode mixes in only the numeric, bool and enum
 * fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Cyvavio.Cozmo.ExternalInterface {

  // Event from the animation process
  public class AnimationEvent {
    private uint _timestamp;
    /// <summary>
    /// Packed as a single byte, so only the low byte of the enum's value survives a Pack and Unpack
    /// round trip.
    /// </summary>
    private AnimEvent _event_id;

    /// <summary>
    /// Leaves both fields at their defaults so Initialize or Unpack can fill them afterwards.
    /// </summary>
    public AnimationEvent() {
    }

    public AnimationEvent(uint timestamp, AnimEvent event_id) {
      this.timestamp = timestamp;
      this.event_id = event_id;
    }

    /// <summary>
    /// Reads from the stream's current position and consumes exactly five bytes when the stream
    /// holds enough data.
    /// </summary>
    public AnimationEvent(Stream stream) {
      Unpack(stream);
    }

    public AnimationEvent(BinaryReader reader) {
      Unpack (reader);
    }

    public uint timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }

    public AnimEvent event_id
    {
      get { return _event_id; }
      set { _event_id = value; }
    }

    /// <summary>
    /// Returns this so a default-constructed instance can be filled and used in one expression, as
    /// in new AnimationEvent().Initialize(5, e).
    /// </summary>
    public AnimationEvent Initialize(uint timestamp, AnimEvent event_id) {
      this.timestamp = timestamp;
      this.event_id = event_id;
      return this;
    }

    /// <summary>
    /// Wraps the stream in a new BinaryReader and delegates, so each call starts at the stream's
    /// current position.
    /// </summary>
    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Reads four bytes for the timestamp, then one byte for the event. A stream that ends early
    /// raises EndOfStreamException, and any field already read stays updated.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _timestamp = reader.ReadUInt32();
      // The cast accepts any byte value, including values that name no defined AnimEvent member.
      _event_id = (AnimEvent)(reader.ReadByte());
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    /// <summary>
    /// Writes the exact layout Unpack reads: the four-byte timestamp, then the one-byte event id,
    /// five bytes in all, matching Size.
    /// </summary>
    public void Pack(BinaryWriter writer) {
      writer.Write(_timestamp);
      writer.Write((byte)(_event_id));
    }

    /// <summary>
    /// Fixed at five because both fields have fixed width: four bytes for the uint plus one for the
    /// event byte.
    /// </summary>
    public int Size {
      get {
        return 5;
      }
    }

    /// <summary>
    /// Treats two null lists, or the same list, as equal. Otherwise both must be non-null, equally
    /// long and equal at every index by the element type's Equals. Equals in this class does not
    /// call it, since neither field is an array.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2)) {
        return true;
      }

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) {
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
    /// Checks a null left side here because calling a.Equals on null would throw. Two nulls compare
    /// equal, and null against a non-null compares unequal.
    /// </summary>
    public static bool operator ==(AnimationEvent a, AnimationEvent b) {
      if (System.Object.ReferenceEquals(a, null)) {
        return System.Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(AnimationEvent a, AnimationEvent b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      // The as cast turns an argument of any other type into null, which the typed Equals reports
      // as unequal.
      return Equals (obj as AnimationEvent);
    }

    public bool Equals(AnimationEvent p) {
      // If parameter is null return false:
      if (System.Object.ReferenceEquals(p, null)) {
        return false;
      }

      return (_timestamp.Equals(p._timestamp)) && (_event_id.Equals(p._event_id));
    }

    public override int GetHashCode() {
      // Simple hash: http://stackoverflow.com/questions/263400/what-is-the-best-algorithm-for-an-overridden-system-object-gethashcode
      unchecked {
        // Mixes both fields with the 17 and 23 multipliers and wraps silently on overflow inside
        // unchecked. For timestamp 5 the first step gives 17 * 23 + 5 = 396 before the event's
        // hash is added.
        int hash = 17;
        hash = hash * 23 + _timestamp.GetHashCode();
        hash = hash * 23 + _event_id.GetHashCode();
        return hash;
      }
    }
  }

  // Current mood state emotion values
  public class MoodState {
    /// <summary>
    /// Holds at most 255 values because Pack writes the count in one byte. Null is allowed and
    /// packs like an empty array.
    /// </summary>
    private float[] _emotionValues;

    public MoodState() {
    }

    public MoodState(float[] emotionValues) {
      this.emotionValues = emotionValues;
    }

    public MoodState(Stream stream) {
      Unpack(stream);
    }

    public MoodState(BinaryReader reader) {
      Unpack (reader);
    }

    public float[] emotionValues
    {
      get { return _emotionValues; }
      set {
        // Rejecting arrays over 255 elements keeps the (byte) length cast in Pack from truncating.
        // Null passes and packs as a zero count.
        if (value != null && value.Length > 255) {
          throw new System.ArgumentException("emotionValues variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _emotionValues = value;
      }
    }

    public MoodState Initialize(float[] emotionValues) {
      this.emotionValues = emotionValues;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Reads a one-byte count, then that many four-byte floats. A count of 0 yields an empty array
    /// rather than null, so a null array comes back empty after a round trip.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      int emotionValuesLength = reader.ReadByte();
      _emotionValues = new float[emotionValuesLength];
      for( int emotionValuesIndex = 0; emotionValuesIndex < emotionValuesLength; ++emotionValuesIndex) {
        _emotionValues[emotionValuesIndex] = reader.ReadSingle();
      }
    }

    /// <summary>
    /// Delegates through a fresh writer on the same stream, so the bytes land at the stream's
    /// current position.
    /// </summary>
    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);

    }

    /// <summary>
    /// Writes the count byte, then each float in order. With two values this emits 1 + 8 = 9 bytes.
    /// </summary>
    public void Pack(BinaryWriter writer) {
      if (_emotionValues != null) {
        writer.Write((byte)_emotionValues.Length);
        for( int emotionValuesIndex=0; emotionValuesIndex < _emotionValues.Length; ++emotionValuesIndex) {
          writer.Write(_emotionValues[emotionValuesIndex]);
        }
      }
      else {
        writer.Write((byte)0);
      }

    }

    /// <summary>
    /// Computes the byte count Pack writes: one count byte plus four per float. Three values give 1
    /// + 12 = 13, and a null array gives 1.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 1;
        if (emotionValues != null) {
          size += (emotionValues.Length * 4);
        }

        return size;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2)) {
        return true;
      }

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) {
        return false;
      }

      for (int i = 0; i < a1.Count; i++) {
        // Uses the element's own Equals rather than ==, so for float elements two NaN values count
        // as equal.
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }

      return true;
    }

    public static bool operator ==(MoodState a, MoodState b) {
      if (System.Object.ReferenceEquals(a, null)) {
        return System.Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(MoodState a, MoodState b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals (obj as MoodState);
    }

    public bool Equals(MoodState p) {
      // If parameter is null return false:
      if (System.Object.ReferenceEquals(p, null)) {
        return false;
      }

      // Equality rests entirely on the array contents, so a null array equals only another null
      // array, not an empty one.
      return (ArrayEquals(_emotionValues, p._emotionValues));
    }

    public override int GetHashCode() {
      // Simple hash: http://stackoverflow.com/questions/263400/what-is-the-best-algorithm-for-an-overridden-system-object-gethashcode
      unchecked {
        // Returns 17 for every instance because the only field is an array, which is not hashed.
        // This stays consistent with Equals, and every instance shares one hash code.
        int hash = 17;
        return hash;
      }
    }
  }

  /// <summary>
  /// Packs three length-prefixed arrays, four Int32 values, a length-prefixed UTF-8 string and a
  /// final Int32, in that order. Pack, Unpack and Size must all follow this order, so adding or
  /// moving a field means changing all three together.
  /// </summary>
  public class NeedsState {
    private float[] _curNeedLevel;
    /// <summary>
    /// Each bracket is packed as a four-byte Int32, unlike AnimEvent's single byte.
    /// </summary>
    private NeedBracketId[] _curNeedBracket;
    /// <summary>
    /// Each flag takes one byte on the wire.
    /// </summary>
    private bool[] _partIsDamaged;
    private int _curNeedsUnlockLevel;
    private int _numStarsAwarded;
    private int _numStarsForNextUnlock;
    private NeedsActionId _actionCausingTheUpdate;
    /// <summary>
    /// Capped at 255 UTF-8 bytes rather than 255 characters, since Pack prefixes it with a one-byte
    /// byte count.
    /// </summary>
    private string _testVariation;
    private int _repairRounds;

    public NeedsState() {
    }

    /// <summary>
    /// Assigns through the properties so the array and string length checks run. A too-long
    /// argument throws ArgumentException partway through, leaving earlier fields already set.
    /// </summary>
    public NeedsState(float[] curNeedLevel, NeedBracketId[] curNeedBracket, bool[] partIsDamaged, int curNeedsUnlockLevel, int numStarsAwarded, int numStarsForNextUnlock, NeedsActionId actionCausingTheUpdate, string testVariation, int repairRounds) {
      this.curNeedLevel = curNeedLevel;
      this.curNeedBracket = curNeedBracket;
      this.partIsDamaged = partIsDamaged;
      this.curNeedsUnlockLevel = curNeedsUnlockLevel;
      this.numStarsAwarded = numStarsAwarded;
      this.numStarsForNextUnlock = numStarsForNextUnlock;
      this.actionCausingTheUpdate = actionCausingTheUpdate;
      this.testVariation = testVariation;
      this.repairRounds = repairRounds;
    }

    public NeedsState(Stream stream) {
      Unpack(stream);
    }

    public NeedsState(BinaryReader reader) {
      Unpack (reader);
    }

    public float[] curNeedLevel
    {
      get { return _curNeedLevel; }
      set {
        if (value != null && value.Length > 255) {
          throw new System.ArgumentException("curNeedLevel variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _curNeedLevel = value;
      }
    }

    public NeedBracketId[] curNeedBracket
    {
      get { return _curNeedBracket; }
      set {
        if (value != null && value.Length > 255) {
          throw new System.ArgumentException("curNeedBracket variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _curNeedBracket = value;
      }
    }

    public bool[] partIsDamaged
    {
      get { return _partIsDamaged; }
      set {
        if (value != null && value.Length > 255) {
          throw new System.ArgumentException("partIsDamaged variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _partIsDamaged = value;
      }
    }

    public int curNeedsUnlockLevel
    {
      get { return _curNeedsUnlockLevel; }
      set { _curNeedsUnlockLevel = value; }
    }

    public int numStarsAwarded
    {
      get { return _numStarsAwarded; }
      set { _numStarsAwarded = value; }
    }

    public int numStarsForNextUnlock
    {
      get { return _numStarsForNextUnlock; }
      set { _numStarsForNextUnlock = value; }
    }

    public NeedsActionId actionCausingTheUpdate
    {
      get { return _actionCausingTheUpdate; }
      set { _actionCausingTheUpdate = value; }
    }

    public string testVariation
    {
      get { return _testVariation; }
      set {
        // Measures UTF-8 bytes, so 100 three-byte characters (300 bytes) are rejected even though
        // there are only 100 characters. Null and empty skip the check.
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("testVariation string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _testVariation = value;
      }
    }

    public int repairRounds
    {
      get { return _repairRounds; }
      set { _repairRounds = value; }
    }

    public NeedsState Initialize(float[] curNeedLevel, NeedBracketId[] curNeedBracket, bool[] partIsDamaged, int curNeedsUnlockLevel, int numStarsAwarded, int numStarsForNextUnlock, NeedsActionId actionCausingTheUpdate, string testVariation, int repairRounds) {
      this.curNeedLevel = curNeedLevel;
      this.curNeedBracket = curNeedBracket;
      this.partIsDamaged = partIsDamaged;
      this.curNeedsUnlockLevel = curNeedsUnlockLevel;
      this.numStarsAwarded = numStarsAwarded;
      this.numStarsForNextUnlock = numStarsForNextUnlock;
      this.actionCausingTheUpdate = actionCausingTheUpdate;
      this.testVariation = testVariation;
      this.repairRounds = repairRounds;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Reads in the same order Pack writes. The layout carries no field tags, so reading any field
    /// with the wrong width shifts every later field.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      int curNeedLevelLength = reader.ReadByte();
      _curNeedLevel = new float[curNeedLevelLength];
      for( int curNeedLevelIndex = 0; curNeedLevelIndex < curNeedLevelLength; ++curNeedLevelIndex) {
        _curNeedLevel[curNeedLevelIndex] = reader.ReadSingle();
      }
      int curNeedBracketLength = reader.ReadByte();
      _curNeedBracket = new NeedBracketId[curNeedBracketLength];
      for( int curNeedBracketIndex = 0; curNeedBracketIndex < curNeedBracketLength; ++curNeedBracketIndex) {
        // Reads four bytes per bracket and casts without checking that the value names a defined
        // NeedBracketId.
        _curNeedBracket[curNeedBracketIndex] = (NeedBracketId)(reader.ReadInt32());
      }
      int partIsDamagedLength = reader.ReadByte();
      _partIsDamaged = new bool[partIsDamagedLength];
      for( int partIsDamagedIndex = 0; partIsDamagedIndex < partIsDamagedLength; ++partIsDamagedIndex) {
        // ReadBoolean treats any nonzero byte as true.
        _partIsDamaged[partIsDamagedIndex] = reader.ReadBoolean();
      }
      _curNeedsUnlockLevel = reader.ReadInt32();
      _numStarsAwarded = reader.ReadInt32();
      _numStarsForNextUnlock = reader.ReadInt32();
      _actionCausingTheUpdate = (NeedsActionId)(reader.ReadInt32());
      // The length is a byte count read as one byte, so at most 255 bytes follow.
      int testVariationLength = reader.ReadByte();
      // ReadBytes returns fewer bytes than requested when the stream ends early instead of
      // throwing. A truncated string then decodes shorter, and the ReadInt32 that follows throws.
      byte[] testVariationBytes = reader.ReadBytes(testVariationLength);
      // A zero length decodes to an empty string, so a null testVariation comes back as empty and
      // no longer equals the original.
      _testVariation = System.Text.Encoding.UTF8.GetString(testVariationBytes);
      _repairRounds = reader.ReadInt32();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);

    }

    /// <summary>
    /// Writes null arrays and a null string as a single zero byte, the same bytes an empty array or
    /// empty string produces.
    /// </summary>
    public void Pack(BinaryWriter writer) {
      if (_curNeedLevel != null) {
        writer.Write((byte)_curNeedLevel.Length);
        for( int curNeedLevelIndex=0; curNeedLevelIndex < _curNeedLevel.Length; ++curNeedLevelIndex) {
          writer.Write(_curNeedLevel[curNeedLevelIndex]);
        }
      }
      else {
        writer.Write((byte)0);
      }
      if (_curNeedBracket != null) {
        writer.Write((byte)_curNeedBracket.Length);
        for( int curNeedBracketIndex=0; curNeedBracketIndex < _curNeedBracket.Length; ++curNeedBracketIndex) {
          // The Int32 cast fixes each bracket at four bytes, matching ReadInt32 in Unpack and the
          // four per element in Size.
          writer.Write((Int32)(_curNeedBracket[curNeedBracketIndex]));
        }
      }
      else {
        writer.Write((byte)0);
      }
      if (_partIsDamaged != null) {
        writer.Write((byte)_partIsDamaged.Length);
        for( int partIsDamagedIndex=0; partIsDamagedIndex < _partIsDamaged.Length; ++partIsDamagedIndex) {
          writer.Write(_partIsDamaged[partIsDamagedIndex]);
        }
      }
      else {
        writer.Write((byte)0);
      }
      writer.Write(_curNeedsUnlockLevel);
      writer.Write(_numStarsAwarded);
      writer.Write(_numStarsForNextUnlock);
      writer.Write((Int32)(_actionCausingTheUpdate));
      if (_testVariation != null) {
        // Encodes first so the prefix is the byte count, not the character count. The setter's
        // 255-byte limit keeps the (byte) cast from truncating.
        byte[] testVariationBytes = System.Text.Encoding.UTF8.GetBytes(_testVariation);
        writer.Write((byte)testVariationBytes.Length);
        writer.Write(testVariationBytes);
      }
      else {
        writer.Write((byte)0);
      }
      writer.Write(_repairRounds);
    }

    /// <summary>
    /// Mirrors Pack field by field: one count byte per array plus 4, 4 and 1 bytes per element, 16
    /// bytes for the four Int32 values, 1 plus the UTF-8 byte count for the string, and 4 for
    /// repairRounds. With three entries in each array and testVariation "ab", it returns 13 + 13 +
    /// 4 + 16 + 3 + 4 = 53.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 1;
        if (curNeedLevel != null) {
          size += (curNeedLevel.Length * 4);
        }

        size += 1;
        if (curNeedBracket != null) {
          size += (curNeedBracket.Length * 4);
        }

        size += 1;
        if (partIsDamaged != null) {
          size += (partIsDamaged.Length * 1);
        }

        size += 4;
        size += 4;
        size += 4;
        size += 4;
        size += 1;
        if (testVariation != null) {
          size += (System.Text.Encoding.UTF8.GetByteCount(testVariation));
        }

        size += 4;
        return size;
      }
    }

    /// <summary>
    /// Equals calls it once per array field, and each element type (float, enum, bool) is compared
    /// with its own Equals.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2)) {
        return true;
      }

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) {
        return false;
      }

      for (int i = 0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }

      return true;
    }

    public static bool operator ==(NeedsState a, NeedsState b) {
      if (System.Object.ReferenceEquals(a, null)) {
        return System.Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(NeedsState a, NeedsState b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals (obj as NeedsState);
    }

    public bool Equals(NeedsState p) {
      // If parameter is null return false:
      if (System.Object.ReferenceEquals(p, null)) {
        return false;
      }

      // Compares every field, the arrays by content and the string ordinally. Any single
      // difference makes the result false.
      return (ArrayEquals(_curNeedLevel, p._curNeedLevel)) && (ArrayEquals(_curNeedBracket, p._curNeedBracket)) && (ArrayEquals(_partIsDamaged, p._partIsDamaged)) && (_curNeedsUnlockLevel.Equals(p._curNeedsUnlockLevel)) && (_numStarsAwarded.Equals(p._numStarsAwarded)) && (_numStarsForNextUnlock.Equals(p._numStarsForNextUnlock)) && (_actionCausingTheUpdate.Equals(p._actionCausingTheUpdate)) && (string.Equals(_testVariation, p._testVariation)) && (_repairRounds.Equals(p._repairRounds));
    }

    public override int GetHashCode() {
      // Simple hash: http://stackoverflow.com/questions/263400/what-is-the-best-algorithm-for-an-overridden-system-object-gethashcode
      unchecked {
        // Hashes only the five scalar fields and leaves out the arrays and string. Equal objects
        // still hash alike, because Equals also requires those scalars to match.
        int hash = 17;
        hash = hash * 23 + _curNeedsUnlockLevel.GetHashCode();
        hash = hash * 23 + _numStarsAwarded.GetHashCode();
        hash = hash * 23 + _numStarsForNextUnlock.GetHashCode();
        hash = hash * 23 + _actionCausingTheUpdate.GetHashCode();
        hash = hash * 23 + _repairRounds.GetHashCode();
        return hash;
      }
    }
  }

  public class NeedsPauseState {
    private bool _isPaused;

    public NeedsPauseState() {
    }

    public NeedsPauseState(bool isPaused) {
      this.isPaused = isPaused;
    }

    public NeedsPauseState(Stream stream) {
      Unpack(stream);
    }

    public NeedsPauseState(BinaryReader reader) {
      Unpack (reader);
    }

    public bool isPaused
    {
      get { return _isPaused; }
      set { _isPaused = value; }
    }

    public NeedsPauseState Initialize(bool isPaused) {
      this.isPaused = isPaused;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Reads one byte, any nonzero value meaning paused, matching the single byte Pack writes and
    /// Size reports.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _isPaused = reader.ReadBoolean();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_isPaused);
    }

    public int Size {
      get {
        return 1;
      }
    }

    /// <summary>
    /// No field of this class is an array, so Equals does not call it.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2)) {
        return true;
      }

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) {
        return false;
      }

      for (int i = 0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }

      return true;
    }

    public static bool operator ==(NeedsPauseState a, NeedsPauseState b) {
      if (System.Object.ReferenceEquals(a, null)) {
        return System.Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(NeedsPauseState a, NeedsPauseState b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals (obj as NeedsPauseState);
    }

    public bool Equals(NeedsPauseState p) {
      // If parameter is null return false:
      if (System.Object.ReferenceEquals(p, null)) {
        return false;
      }

      return (_isPaused.Equals(p._isPaused));
    }

    public override int GetHashCode() {
      // Simple hash: http://stackoverflow.com/questions/263400/what-is-the-best-algorithm-for-an-overridden-system-object-gethashcode
      unchecked {
        int hash = 17;
        // bool hashes to 1 or 0, so isPaused true gives 17 * 23 + 1 = 392 and false gives 391.
        hash = hash * 23 + _isPaused.GetHashCode();
        return hash;
      }
    }
  }

  /// <summary>
  /// Two independent boolean arrays packed back to back, each with its own one-byte count and one
  /// byte per flag.
  /// </summary>
  public class NeedsPauseStates {
    private bool[] _decayPause;
    private bool[] _actionPause;

    public NeedsPauseStates() {
    }

    public NeedsPauseStates(bool[] decayPause, bool[] actionPause) {
      this.decayPause = decayPause;
      this.actionPause = actionPause;
    }

    public NeedsPauseStates(Stream stream) {
      Unpack(stream);
    }

    public NeedsPauseStates(BinaryReader reader) {
      Unpack (reader);
    }

    public bool[] decayPause
    {
      get { return _decayPause; }
      set {
        if (value != null && value.Length > 255) {
          throw new System.ArgumentException("decayPause variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _decayPause = value;
      }
    }

    public bool[] actionPause
    {
      get { return _actionPause; }
      set {
        if (value != null && value.Length > 255) {
          throw new System.ArgumentException("actionPause variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _actionPause = value;
      }
    }

    public NeedsPauseStates Initialize(bool[] decayPause, bool[] actionPause) {
      this.decayPause = decayPause;
      this.actionPause = actionPause;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Reads decayPause completely before actionPause. The two counts are independent, so the
    /// arrays may differ in length.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      int decayPauseLength = reader.ReadByte();
      _decayPause = new bool[decayPauseLength];
      for( int decayPauseIndex = 0; decayPauseIndex < decayPauseLength; ++decayPauseIndex) {
        _decayPause[decayPauseIndex] = reader.ReadBoolean();
      }
      int actionPauseLength = reader.ReadByte();
      _actionPause = new bool[actionPauseLength];
      for( int actionPauseIndex = 0; actionPauseIndex < actionPauseLength; ++actionPauseIndex) {
        _actionPause[actionPauseIndex] = reader.ReadBoolean();
      }
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);

    }

    /// <summary>
    /// Order matters: decayPause must be written first because Unpack reads it first.
    /// </summary>
    public void Pack(BinaryWriter writer) {
      if (_decayPause != null) {
        writer.Write((byte)_decayPause.Length);
        for( int decayPauseIndex=0; decayPauseIndex < _decayPause.Length; ++decayPauseIndex) {
          writer.Write(_decayPause[decayPauseIndex]);
        }
      }
      else {
        writer.Write((byte)0);
      }
      if (_actionPause != null) {
        writer.Write((byte)_actionPause.Length);
        for( int actionPauseIndex=0; actionPauseIndex < _actionPause.Length; ++actionPauseIndex) {
          writer.Write(_actionPause[actionPauseIndex]);
        }
      }
      else {
        writer.Write((byte)0);
      }
    }

    /// <summary>
    /// Two decay flags and three action flags give (1 + 2) + (1 + 3) = 7 bytes.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 1;
        if (decayPause != null) {
          size += (decayPause.Length * 1);
        }

        size += 1;
        if (actionPause != null) {
          size += (actionPause.Length * 1);
        }

        return size;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2)) {
        return true;
      }

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) {
        return false;
      }

      for (int i = 0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }

      return true;
    }

    public static bool operator ==(NeedsPauseStates a, NeedsPauseStates b) {
      if (System.Object.ReferenceEquals(a, null)) {
        return System.Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(NeedsPauseStates a, NeedsPauseStates b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals (obj as NeedsPauseStates);
    }

    public bool Equals(NeedsPauseStates p) {
      // If parameter is null return false:
      if (System.Object.ReferenceEquals(p, null)) {
        return false;
      }

      // Both arrays must match by content. A null array and an empty one compare unequal even
      // though they pack to the same bytes.
      return (ArrayEquals(_decayPause, p._decayPause)) && (ArrayEquals(_actionPause, p._actionPause));
    }

    public override int GetHashCode() {
      // Simple hash: http://stackoverflow.com/questions/263400/what-is-the-best-algorithm-for-an-overridden-system-object-gethashcode
      unchecked {
        // Constant like MoodState's hash, because both fields are arrays and neither is hashed.
        int hash = 17;
        return hash;
      }
    }
  }

  // Data for the end of round sparks issued event
  public class FreeplaySparksAwarded {
    private int _sparksAwarded;
    /// <summary>
    /// Capped at 255 UTF-8 bytes by the setter and packed after the four-byte sparks count.
    /// </summary>
    private string _sparksAwardedDisplayKey;

    public FreeplaySparksAwarded() {
    }

    public FreeplaySparksAwarded(int sparksAwarded, string sparksAwardedDisplayKey) {
      this.sparksAwarded = sparksAwarded;
      this.sparksAwardedDisplayKey = sparksAwardedDisplayKey;
    }

    public FreeplaySparksAwarded(Stream stream) {
      Unpack(stream);
    }

    public FreeplaySparksAwarded(BinaryReader reader) {
      Unpack (reader);
    }

    public int sparksAwarded
    {
      get { return _sparksAwarded; }
      set { _sparksAwarded = value; }
    }

    public string sparksAwardedDisplayKey
    {
      get { return _sparksAwardedDisplayKey; }
      set {
        // Null and empty strings skip the byte count entirely. Any other string is encoded once
        // just to measure it.
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("sparksAwardedDisplayKey string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _sparksAwardedDisplayKey = value;
      }
    }

    public FreeplaySparksAwarded Initialize(int sparksAwarded, string sparksAwardedDisplayKey) {
      this.sparksAwarded = sparksAwarded;
      this.sparksAwardedDisplayKey = sparksAwardedDisplayKey;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Reads the four-byte count, then a one-byte length and that many UTF-8 bytes. A null key
    /// therefore unpacks as an empty string.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _sparksAwarded = reader.ReadInt32();
      int sparksAwardedDisplayKeyLength = reader.ReadByte();
      byte[] sparksAwardedDisplayKeyBytes = reader.ReadBytes(sparksAwardedDisplayKeyLength);
      _sparksAwardedDisplayKey = System.Text.Encoding.UTF8.GetString(sparksAwardedDisplayKeyBytes);
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    /// <summary>
    /// Encodes the key once and writes its byte length before the bytes, so Unpack knows how many
    /// to read.
    /// </summary>
    public void Pack(BinaryWriter writer) {
      writer.Write(_sparksAwarded);
      if (_sparksAwardedDisplayKey != null) {
        byte[] sparksAwardedDisplayKeyBytes = System.Text.Encoding.UTF8.GetBytes(_sparksAwardedDisplayKey);
        writer.Write((byte)sparksAwardedDisplayKeyBytes.Length);
        writer.Write(sparksAwardedDisplayKeyBytes);
      }
      else {
        writer.Write((byte)0);
      }
    }

    /// <summary>
    /// A key of "abc" gives 4 + 1 + 3 = 8 bytes, and a null key gives 5.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 4;
        size += 1;
        if (sparksAwardedDisplayKey != null) {
          size += (System.Text.Encoding.UTF8.GetByteCount(sparksAwardedDisplayKey));
        }

        return size;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2)) {
        return true;
      }

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) {
        return false;
      }

      for (int i = 0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }

      return true;
    }

    public static bool operator ==(FreeplaySparksAwarded a, FreeplaySparksAwarded b) {
      if (System.Object.ReferenceEquals(a, null)) {
        return System.Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(FreeplaySparksAwarded a, FreeplaySparksAwarded b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals (obj as FreeplaySparksAwarded);
    }

    public bool Equals(FreeplaySparksAwarded p) {
      // If parameter is null return false:
      if (System.Object.ReferenceEquals(p, null)) {
        return false;
      }

      // string.Equals is ordinal and accepts nulls, so two null keys match while null and empty do
      // not.
      return (_sparksAwarded.Equals(p._sparksAwarded)) && (string.Equals(_sparksAwardedDisplayKey, p._sparksAwardedDisplayKey));
    }

    public override int GetHashCode() {
      // Simple hash: http://stackoverflow.com/questions/263400/what-is-the-best-algorithm-for-an-overridden-system-object-gethashcode
      unchecked {
        int hash = 17;
        // Only sparksAwarded is hashed. Objects with equal counts but different keys share a hash
        // and are told apart by Equals.
        hash = hash * 23 + _sparksAwarded.GetHashCode();
        return hash;
      }
    }
  }
} // namespace Cyvavio.Cozmo.ExternalInterface
