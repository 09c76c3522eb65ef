/*
 * Defines fixed-layout binary records and reads and writes them with BinaryReader and
 * BinaryWriter, which use little-endian byte order. Each class keeps its data in private fields
 * behind properties. Unpack reads those fields from a stream in one fixed order, and Pack writes
 * them back in the same order, so the two methods must change together. Two versions of a stored
 * state record share one layout, and the later version appends one 8-byte field. A settings record
 * carries a byte-length-prefixed list of nested records, and the small notification records hold
 * enum and float pairs. Equality compares fields by value, and hash codes use only the scalar
 * fields.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Cyvavio
{
  namespace Cozmo
  {
    /// <summary>
    /// State record of 100 bytes. All constructors leave curNeedLevel at exactly 10 entries and
    /// partIsDamaged at exactly 32, so Pack can index both arrays without checks.
    /// </summary>
    public class NeedsStateOnRobot_v02 {
      private int _version;
      private ulong _timeLastWritten;
      private int[] _curNeedLevel;
      private int _curNeedsUnlockLevel;
      private int _numStarsAwarded;
      private bool[] _partIsDamaged;
      private ulong _timeLastStarAwarded;
      /// <summary>
      /// Allocates both arrays through the validating setters. The entries start zeroed or false,
      /// so a new instance can be packed at once.
      /// </summary>
      public NeedsStateOnRobot_v02() {
        curNeedLevel = new int[10];
        partIsDamaged = new bool[32];
      }
      /// <summary>
      /// Assigns through the setters, so a null or wrong-length array throws ArgumentException
      /// before later fields are set. The arrays are stored by reference, not copied.
      /// </summary>
      public NeedsStateOnRobot_v02(int version, ulong timeLastWritten, int[] curNeedLevel, int curNeedsUnlockLevel, int numStarsAwarded, bool[] partIsDamaged, ulong timeLastStarAwarded) {
        this.version = version;
        this.timeLastWritten = timeLastWritten;
        this.curNeedLevel = curNeedLevel;
        this.curNeedsUnlockLevel = curNeedsUnlockLevel;
        this.numStarsAwarded = numStarsAwarded;
        this.partIsDamaged = partIsDamaged;
        this.timeLastStarAwarded = timeLastStarAwarded;
      }
      /// <summary>
      /// Reads the whole record from the stream's current position. A stream that ends early makes
      /// the reader throw EndOfStreamException.
      /// </summary>
      public NeedsStateOnRobot_v02(System.IO.Stream stream) {
        Unpack(stream);
      }
      public NeedsStateOnRobot_v02(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
      public int version {
        get {
          return _version;
        }
        set {
          _version = value;
        }
      }
      public ulong timeLastWritten {
        get {
          return _timeLastWritten;
        }
        set {
          _timeLastWritten = value;
        }
      }
      /// <summary>
      /// Returns the stored array itself. Changing its elements changes this record, its packed
      /// bytes and its equality with other records.
      /// </summary>
      public int[] curNeedLevel {
        get {
          return _curNeedLevel;
        }
        set {
          // The length checks keep the fixed 10-entry wire layout. An array of length 9 or 11 is
          // rejected here rather than at Pack time.
          if (value == null) {
            throw new System.ArgumentException("curNeedLevel fixed-length array is null. Must have a length of 10.", "value");
          }
          if (value.Length != 10) {
            throw new System.ArgumentException("curNeedLevel fixed-length array is the wrong size. Must have a length of 10.", "value");
          }
          _curNeedLevel = value;
        }
      }
      public int curNeedsUnlockLevel {
        get {
          return _curNeedsUnlockLevel;
        }
        set {
          _curNeedsUnlockLevel = value;
        }
      }
      public int numStarsAwarded {
        get {
          return _numStarsAwarded;
        }
        set {
          _numStarsAwarded = value;
        }
      }
      public bool[] partIsDamaged {
        get {
          return _partIsDamaged;
        }
        set {
          // Rejects any length other than 32, because Pack always writes exactly 32 one-byte
          // flags.
          if (value == null) {
            throw new System.ArgumentException("partIsDamaged fixed-length array is null. Must have a length of 32.", "value");
          }
          if (value.Length != 32) {
            throw new System.ArgumentException("partIsDamaged fixed-length array is the wrong size. Must have a length of 32.", "value");
          }
          _partIsDamaged = value;
        }
      }
      public ulong timeLastStarAwarded {
        get {
          return _timeLastStarAwarded;
        }
        set {
          _timeLastStarAwarded = value;
        }
      }
      /// <summary>
      /// Same checks as the full constructor, but it reuses this instance and returns it so calls
      /// can be chained. If an array is rejected, the fields assigned before it keep their new
      /// values.
      /// </summary>
      public NeedsStateOnRobot_v02 Initialize(int version, ulong timeLastWritten, int[] curNeedLevel, int curNeedsUnlockLevel, int numStarsAwarded, bool[] partIsDamaged, ulong timeLastStarAwarded) {
        this.version = version;
        this.timeLastWritten = timeLastWritten;
        this.curNeedLevel = curNeedLevel;
        this.curNeedsUnlockLevel = curNeedsUnlockLevel;
        this.numStarsAwarded = numStarsAwarded;
        this.partIsDamaged = partIsDamaged;
        this.timeLastStarAwarded = timeLastStarAwarded;
        return this;
      }
      /// <summary>
      /// Wraps the stream in a new reader on each call. Records read one after another from the
      /// same stream come out in order, because each read starts where the last one ended.
      /// </summary>
      public void Unpack(System.IO.Stream stream) {
        System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
        Unpack(reader);
      }
      /// <summary>
      /// Writes the fields directly and skips the setters. The array sizes come from the fixed
      /// layout, so the length rules still hold.
      /// </summary>
      public void Unpack(System.IO.BinaryReader reader) {
        _version = reader.ReadInt32();
        _timeLastWritten = reader.ReadUInt64();
        // A fresh array replaces the old one. References taken earlier from curNeedLevel keep
        // their old values.
        _curNeedLevel = new int[10];
        for (int i = 0; i < 10; ++i) {
          _curNeedLevel[i] = reader.ReadInt32();
        }
        _curNeedsUnlockLevel = reader.ReadInt32();
        _numStarsAwarded = reader.ReadInt32();
        _partIsDamaged = new bool[32];
        for (int i = 0; i < 32; ++i) {
          // Reads one byte per flag, and any nonzero byte becomes true.
          _partIsDamaged[i] = reader.ReadBoolean();
        }
        _timeLastStarAwarded = reader.ReadUInt64();
      }
      public void Pack(System.IO.Stream stream) {
        System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
        Pack(writer);
      }
      /// <summary>
      /// Must write in exactly the order Unpack reads. Write(bool) emits a single 0 or 1 byte, and
      /// that keeps the flag block at 32 bytes.
      /// </summary>
      public void Pack(System.IO.BinaryWriter writer) {
        writer.Write(_version);
        writer.Write(_timeLastWritten);
        for (int i = 0; i < 10; ++i) {
          writer.Write(_curNeedLevel[i]);
        }
        writer.Write(_curNeedsUnlockLevel);
        writer.Write(_numStarsAwarded);
        for (int i = 0; i < 32; ++i) {
          writer.Write(_partIsDamaged[i]);
        }
        writer.Write(_timeLastStarAwarded);
      }
      /// <summary>
      /// Constant because every field is fixed-size: 4 (version) + 8 + 10×4 + 4 + 4 + 32×1 + 8 =
      /// 100 bytes.
      /// </summary>
      public int Size {
        get {
          int size = 100;
          return size;
        }
      }
      /// <summary>
      /// Equal when both are the same reference, or when both are non-null with equal counts and
      /// pairwise-equal elements. A null list and an empty list are not equal.
      /// </summary>
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if (ReferenceEquals(a1, a2))
            return true;
        if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;
        if (a1.Count != a2.Count)
            return false;
        for (int i = 0; i < a1.Count; i++)  {
            // Calls Equals on the left element. A null reference-type entry in a1 would throw
            // NullReferenceException here.
            if (!a1[i].Equals(a2[i]))
                return false;
        }
        return true;
      }
      /// <summary>
      /// Handles a null left side without calling Equals, so null == null is true and null == x is
      /// false.
      /// </summary>
      public static bool operator ==(NeedsStateOnRobot_v02 a, NeedsStateOnRobot_v02 b) {
        if (ReferenceEquals(a, null))
            return ReferenceEquals(b, null);
        return a.Equals(b);
      }
      public static bool operator !=(NeedsStateOnRobot_v02 a, NeedsStateOnRobot_v02 b) {
        return !(a == b);
      }
      /// <summary>
      /// The as-cast yields null for any other type, including the v01 record, so such comparisons
      /// return false.
      /// </summary>
      public override bool Equals(object obj) {
        return Equals(obj as NeedsStateOnRobot_v02);
      }
      public bool Equals(NeedsStateOnRobot_v02 p) {
        if (ReferenceEquals(p, null)) {
          return false;
        }
        // Compares fields in declaration order and stops at the first mismatch. The arrays are
        // compared by content, not by reference.
        return (_version.Equals(p._version)) && (_timeLastWritten.Equals(p._timeLastWritten)) && (ArrayEquals(_curNeedLevel, p._curNeedLevel)) && (_curNeedsUnlockLevel.Equals(p._curNeedsUnlockLevel)) && (_numStarsAwarded.Equals(p._numStarsAwarded)) && (ArrayEquals(_partIsDamaged, p._partIsDamaged)) && (_timeLastStarAwarded.Equals(p._timeLastStarAwarded));
      }
      /// <summary>
      /// Combines only the scalar fields with the 17/23 multiply-add, which wraps in C#'s default
      /// unchecked arithmetic. Records that differ only in array contents get the same hash, which
      /// still agrees with Equals.
      /// </summary>
      public override int GetHashCode() {
        int hash = 17;
        hash = hash * 23 + _version.GetHashCode();
        hash = hash * 23 + _timeLastWritten.GetHashCode();
        hash = hash * 23 + _curNeedsUnlockLevel.GetHashCode();
        hash = hash * 23 + _numStarsAwarded.GetHashCode();
        hash = hash * 23 + _timeLastStarAwarded.GetHashCode();
        return hash;
      }
    }
    /// <summary>
    /// Same fields and byte order as the v02 record, minus the trailing 8-byte value, so its 92
    /// bytes match the first 92 bytes of a v02 record.
    /// </summary>
    public class NeedsStateOnRobot_v01 {
      private int _version;
      private ulong _timeLastWritten;
      private int[] _curNeedLevel;
      private int _curNeedsUnlockLevel;
      private int _numStarsAwarded;
      private bool[] _partIsDamaged;
      /// <summary>
      /// Zero-filled arrays of the required lengths, created through the setters as in the later
      /// version.
      /// </summary>
      public NeedsStateOnRobot_v01() {
        curNeedLevel = new int[10];
        partIsDamaged = new bool[32];
      }
      /// <summary>
      /// Setters validate the arrays. A null or wrong-length argument throws ArgumentException, and
      /// the fields assigned before it stay set.
      /// </summary>
      public NeedsStateOnRobot_v01(int version, ulong timeLastWritten, int[] curNeedLevel, int curNeedsUnlockLevel, int numStarsAwarded, bool[] partIsDamaged) {
        this.version = version;
        this.timeLastWritten = timeLastWritten;
        this.curNeedLevel = curNeedLevel;
        this.curNeedsUnlockLevel = curNeedsUnlockLevel;
        this.numStarsAwarded = numStarsAwarded;
        this.partIsDamaged = partIsDamaged;
      }
      public NeedsStateOnRobot_v01(System.IO.Stream stream) {
        Unpack(stream);
      }
      public NeedsStateOnRobot_v01(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
      public int version {
        get {
          return _version;
        }
        set {
          _version = value;
        }
      }
      public ulong timeLastWritten {
        get {
          return _timeLastWritten;
        }
        set {
          _timeLastWritten = value;
        }
      }
      public int[] curNeedLevel {
        get {
          return _curNeedLevel;
        }
        set {
          // Same fixed-length rule as the later record. Exactly 10 entries are required because
          // Pack and Unpack loop a constant 10 times.
          if (value == null) {
            throw new System.ArgumentException("curNeedLevel fixed-length array is null. Must have a length of 10.", "value");
          }
          if (value.Length != 10) {
            throw new System.ArgumentException("curNeedLevel fixed-length array is the wrong size. Must have a length of 10.", "value");
          }
          _curNeedLevel = value;
        }
      }
      public int curNeedsUnlockLevel {
        get {
          return _curNeedsUnlockLevel;
        }
        set {
          _curNeedsUnlockLevel = value;
        }
      }
      public int numStarsAwarded {
        get {
          return _numStarsAwarded;
        }
        set {
          _numStarsAwarded = value;
        }
      }
      public bool[] partIsDamaged {
        get {
          return _partIsDamaged;
        }
        set {
          if (value == null) {
            throw new System.ArgumentException("partIsDamaged fixed-length array is null. Must have a length of 32.", "value");
          }
          if (value.Length != 32) {
            throw new System.ArgumentException("partIsDamaged fixed-length array is the wrong size. Must have a length of 32.", "value");
          }
          _partIsDamaged = value;
        }
      }
      /// <summary>
      /// Reuses this instance and returns it for chaining, with the same validation as the
      /// constructor.
      /// </summary>
      public NeedsStateOnRobot_v01 Initialize(int version, ulong timeLastWritten, int[] curNeedLevel, int curNeedsUnlockLevel, int numStarsAwarded, bool[] partIsDamaged) {
        this.version = version;
        this.timeLastWritten = timeLastWritten;
        this.curNeedLevel = curNeedLevel;
        this.curNeedsUnlockLevel = curNeedsUnlockLevel;
        this.numStarsAwarded = numStarsAwarded;
        this.partIsDamaged = partIsDamaged;
        return this;
      }
      public void Unpack(System.IO.Stream stream) {
        System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
        Unpack(reader);
      }
      /// <summary>
      /// Stops after the 32 flags. On a stream holding a v02 record, the trailing 8 bytes are left
      /// unread for the next read.
      /// </summary>
      public void Unpack(System.IO.BinaryReader reader) {
        _version = reader.ReadInt32();
        _timeLastWritten = reader.ReadUInt64();
        _curNeedLevel = new int[10];
        for (int i = 0; i < 10; ++i) {
          _curNeedLevel[i] = reader.ReadInt32();
        }
        _curNeedsUnlockLevel = reader.ReadInt32();
        _numStarsAwarded = reader.ReadInt32();
        _partIsDamaged = new bool[32];
        for (int i = 0; i < 32; ++i) {
          _partIsDamaged[i] = reader.ReadBoolean();
        }
      }
      public void Pack(System.IO.Stream stream) {
        System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
        Pack(writer);
      }
      /// <summary>
      /// Byte-for-byte the first part of the v02 Pack. Keeping the shared fields in this order is
      /// what makes the two layouts line up.
      /// </summary>
      public void Pack(System.IO.BinaryWriter writer) {
        writer.Write(_version);
        writer.Write(_timeLastWritten);
        for (int i = 0; i < 10; ++i) {
          writer.Write(_curNeedLevel[i]);
        }
        writer.Write(_curNeedsUnlockLevel);
        writer.Write(_numStarsAwarded);
        for (int i = 0; i < 32; ++i) {
          writer.Write(_partIsDamaged[i]);
        }
      }
      /// <summary>
      /// 4 + 8 + 40 + 4 + 4 + 32 = 92 bytes, which is the v02 total less its final 8-byte field.
      /// </summary>
      public int Size {
        get {
          int size = 92;
          return size;
        }
      }

      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if (ReferenceEquals(a1, a2))
            return true;
        if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;
        if (a1.Count != a2.Count)
            return false;
        for (int i = 0; i < a1.Count; i++)  {
            if (!a1[i].Equals(a2[i]))
                return false;
        }
        return true;
      }
      /// <summary>
      /// Null on the left is equal only to null on the right; otherwise the comparison goes to the
      /// typed Equals.
      /// </summary>
      public static bool operator ==(NeedsStateOnRobot_v01 a, NeedsStateOnRobot_v01 b) {
        if (ReferenceEquals(a, null))
            return ReferenceEquals(b, null);
        return a.Equals(b);
      }
      public static bool operator !=(NeedsStateOnRobot_v01 a, NeedsStateOnRobot_v01 b) {
        return !(a == b);
      }
      public override bool Equals(object obj) {
        return Equals(obj as NeedsStateOnRobot_v01);
      }
      public bool Equals(NeedsStateOnRobot_v01 p) {
        if (ReferenceEquals(p, null)) {
          return false;
        }
        // Field-by-field comparison over six values. A v02 record never reaches here, because the
        // as-cast in Equals(object) turns it into null.
        return (_version.Equals(p._version)) && (_timeLastWritten.Equals(p._timeLastWritten)) && (ArrayEquals(_curNeedLevel, p._curNeedLevel)) && (_curNeedsUnlockLevel.Equals(p._curNeedsUnlockLevel)) && (_numStarsAwarded.Equals(p._numStarsAwarded)) && (ArrayEquals(_partIsDamaged, p._partIsDamaged));
      }
      /// <summary>
      /// Hash from the four scalar fields only, so array differences do not change it.
      /// </summary>
      public override int GetHashCode() {
        int hash = 17;
        hash = hash * 23 + _version.GetHashCode();
        hash = hash * 23 + _timeLastWritten.GetHashCode();
        hash = hash * 23 + _curNeedsUnlockLevel.GetHashCode();
        hash = hash * 23 + _numStarsAwarded.GetHashCode();
        return hash;
      }
    }
    /// <summary>
    /// Settings record whose wire form starts with a one-byte count of nested records. Thirteen
    /// fixed 4-byte int and float values follow, so its size varies with its contents.
    /// </summary>
    public class UnlockLevel {
      private NeedsReward[] _rewards;
      private int _numStarsToUnlock;
      private int _targetSparksTotal;
      private int _maxPriorLevelUnlocks;
      private float _minSparksPct;
      private float _maxSparksPct;
      private int _minSparks;
      private int _minMaxSparks;
      private int _freeplayTargetSparksTotal;
      private float _freeplayMinSparksRewardPct;
      private float _freeplayMinSparksPct;
      private float _freeplayMaxSparksPct;
      private int _freeplayMinSparks;
      private int _freeplayMinMaxSparks;
      /// <summary>
      /// Leaves rewards null and every number zero. Pack writes a null rewards list as a zero
      /// count.
      /// </summary>
      public UnlockLevel() {
      }
      public UnlockLevel(NeedsReward[] rewards, int numStarsToUnlock, int targetSparksTotal, int maxPriorLevelUnlocks, float minSparksPct, float maxSparksPct, int minSparks, int minMaxSparks, int freeplayTargetSparksTotal, float freeplayMinSparksRewardPct, float freeplayMinSparksPct, float freeplayMaxSparksPct, int freeplayMinSparks, int freeplayMinMaxSparks) {
        this.rewards = rewards;
        this.numStarsToUnlock = numStarsToUnlock;
        this.targetSparksTotal = targetSparksTotal;
        this.maxPriorLevelUnlocks = maxPriorLevelUnlocks;
        this.minSparksPct = minSparksPct;
        this.maxSparksPct = maxSparksPct;
        this.minSparks = minSparks;
        this.minMaxSparks = minMaxSparks;
        this.freeplayTargetSparksTotal = freeplayTargetSparksTotal;
        this.freeplayMinSparksRewardPct = freeplayMinSparksRewardPct;
        this.freeplayMinSparksPct = freeplayMinSparksPct;
        this.freeplayMaxSparksPct = freeplayMaxSparksPct;
        this.freeplayMinSparks = freeplayMinSparks;
        this.freeplayMinMaxSparks = freeplayMinMaxSparks;
      }
      public UnlockLevel(System.IO.Stream stream) {
        Unpack(stream);
      }
      public UnlockLevel(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
      public NeedsReward[] rewards {
        get {
          return _rewards;
        }
        set {
          // Null is allowed, but more than 255 entries is rejected, because Pack stores the count
          // in a single byte. Length 256 would wrap to 0 and break the layout.
          if (value != null && value.Length > 255) {
            throw new System.ArgumentException("rewards variable-length array is too long. Must be less than or equal to 255.", "value");
          }
          _rewards = value;
        }
      }
      public int numStarsToUnlock {
        get {
          return _numStarsToUnlock;
        }
        set {
          _numStarsToUnlock = value;
        }
      }
      public int targetSparksTotal {
        get {
          return _targetSparksTotal;
        }
        set {
          _targetSparksTotal = value;
        }
      }
      public int maxPriorLevelUnlocks {
        get {
          return _maxPriorLevelUnlocks;
        }
        set {
          _maxPriorLevelUnlocks = value;
        }
      }
      public float minSparksPct {
        get {
          return _minSparksPct;
        }
        set {
          _minSparksPct = value;
        }
      }
      public float maxSparksPct {
        get {
          return _maxSparksPct;
        }
        set {
          _maxSparksPct = value;
        }
      }
      public int minSparks {
        get {
          return _minSparks;
        }
        set {
          _minSparks = value;
        }
      }
      public int minMaxSparks {
        get {
          return _minMaxSparks;
        }
        set {
          _minMaxSparks = value;
        }
      }
      public int freeplayTargetSparksTotal {
        get {
          return _freeplayTargetSparksTotal;
        }
        set {
          _freeplayTargetSparksTotal = value;
        }
      }
      public float freeplayMinSparksRewardPct {
        get {
          return _freeplayMinSparksRewardPct;
        }
        set {
          _freeplayMinSparksRewardPct = value;
        }
      }
      public float freeplayMinSparksPct {
        get {
          return _freeplayMinSparksPct;
        }
        set {
          _freeplayMinSparksPct = value;
        }
      }
      public float freeplayMaxSparksPct {
        get {
          return _freeplayMaxSparksPct;
        }
        set {
          _freeplayMaxSparksPct = value;
        }
      }
      public int freeplayMinSparks {
        get {
          return _freeplayMinSparks;
        }
        set {
          _freeplayMinSparks = value;
        }
      }
      public int freeplayMinMaxSparks {
        get {
          return _freeplayMinMaxSparks;
        }
        set {
          _freeplayMinMaxSparks = value;
        }
      }
      public UnlockLevel Initialize(NeedsReward[] rewards, int numStarsToUnlock, int targetSparksTotal, int maxPriorLevelUnlocks, float minSparksPct, float maxSparksPct, int minSparks, int minMaxSparks, int freeplayTargetSparksTotal, float freeplayMinSparksRewardPct, float freeplayMinSparksPct, float freeplayMaxSparksPct, int freeplayMinSparks, int freeplayMinMaxSparks) {
        this.rewards = rewards;
        this.numStarsToUnlock = numStarsToUnlock;
        this.targetSparksTotal = targetSparksTotal;
        this.maxPriorLevelUnlocks = maxPriorLevelUnlocks;
        this.minSparksPct = minSparksPct;
        this.maxSparksPct = maxSparksPct;
        this.minSparks = minSparks;
        this.minMaxSparks = minMaxSparks;
        this.freeplayTargetSparksTotal = freeplayTargetSparksTotal;
        this.freeplayMinSparksRewardPct = freeplayMinSparksRewardPct;
        this.freeplayMinSparksPct = freeplayMinSparksPct;
        this.freeplayMaxSparksPct = freeplayMaxSparksPct;
        this.freeplayMinSparks = freeplayMinSparks;
        this.freeplayMinMaxSparks = freeplayMinMaxSparks;
        return this;
      }
      public void Unpack(System.IO.Stream stream) {
        System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
        Unpack(reader);
      }
      /// <summary>
      /// Reads the count byte, then the nested records, then the thirteen scalars in the same order
      /// Pack writes them.
      /// </summary>
      public void Unpack(System.IO.BinaryReader reader) {
        {
          // ReadByte gives 0 to 255, so the array never goes beyond the setter's limit. A zero
          // count yields an empty array, not null.
          int length = reader.ReadByte();
          _rewards = new NeedsReward[length];
          for (int i = 0; i < length; ++i) {
            // Each nested record reads its own bytes from this shared reader, so the scalars that
            // follow begin right after the last nested record.
            _rewards[i] = new NeedsReward(reader);
          }
        }
        _numStarsToUnlock = reader.ReadInt32();
        _targetSparksTotal = reader.ReadInt32();
        _maxPriorLevelUnlocks = reader.ReadInt32();
        _minSparksPct = reader.ReadSingle();
        _maxSparksPct = reader.ReadSingle();
        _minSparks = reader.ReadInt32();
        _minMaxSparks = reader.ReadInt32();
        _freeplayTargetSparksTotal = reader.ReadInt32();
        _freeplayMinSparksRewardPct = reader.ReadSingle();
        _freeplayMinSparksPct = reader.ReadSingle();
        _freeplayMaxSparksPct = reader.ReadSingle();
        _freeplayMinSparks = reader.ReadInt32();
        _freeplayMinMaxSparks = reader.ReadInt32();
      }
      public void Pack(System.IO.Stream stream) {
        System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
        Pack(writer);
      }
      /// <summary>
      /// Writes the count byte, each nested record, then the scalars. The setter's 255 limit means
      /// the byte cast never truncates.
      /// </summary>
      public void Pack(System.IO.BinaryWriter writer) {
        if (_rewards != null) {
          writer.Write((byte)_rewards.Length);
          for (int i = 0; i < _rewards.Length; ++i) {
            // Throws partway through. The count byte and any earlier nested records have already
            // gone to the writer.
            if (_rewards[i] == null) {
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            }
            _rewards[i].Pack(writer);
          }
        }
        else {
          // Null rewards packs the same as an empty list, and Unpack turns it back into an empty
          // array. ArrayEquals treats null and empty as different.
          writer.Write((byte)0);
        }
        writer.Write(_numStarsToUnlock);
        writer.Write(_targetSparksTotal);
        writer.Write(_maxPriorLevelUnlocks);
        writer.Write(_minSparksPct);
        writer.Write(_maxSparksPct);
        writer.Write(_minSparks);
        writer.Write(_minMaxSparks);
        writer.Write(_freeplayTargetSparksTotal);
        writer.Write(_freeplayMinSparksRewardPct);
        writer.Write(_freeplayMinSparksPct);
        writer.Write(_freeplayMaxSparksPct);
        writer.Write(_freeplayMinSparks);
        writer.Write(_freeplayMinMaxSparks);
      }
      /// <summary>
      /// Walks the nested records because the size depends on them. With null or empty rewards the
      /// total is 1 + 52 = 53 bytes.
      /// </summary>
      public int Size {
        get {
          int size = 0;
          // One byte for the count, matching the byte Pack writes.
          size += 1;
          if (rewards != null) {
            for (int i = 0; i < rewards.Length; ++i) {
              // Same null-entry rule as Pack, so a size computed here never counts a record that
              // Pack would refuse to write.
              if (rewards[i] == null) {
                throw new System.InvalidOperationException("Messages may not have null members.");
              }
              size += rewards[i].Size;
            }
          }
          // Thirteen 4-byte values follow, 9 ints and 4 floats, which add 52 bytes.
          size += 4;
          size += 4;
          size += 4;
          size += 4;
          size += 4;
          size += 4;
          size += 4;
          size += 4;
          size += 4;
          size += 4;
          size += 4;
          size += 4;
          size += 4;
          return size;
        }
      }
      /// <summary>
      /// Used only for rewards in this class, so element equality is whatever Equals the nested
      /// record type defines.
      /// </summary>
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if (ReferenceEquals(a1, a2))
            return true;
        if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;
        if (a1.Count != a2.Count)
            return false;
        for (int i = 0; i < a1.Count; i++)  {
            if (!a1[i].Equals(a2[i]))
                return false;
        }
        return true;
      }
      public static bool operator ==(UnlockLevel a, UnlockLevel b) {
        if (ReferenceEquals(a, null))
            return ReferenceEquals(b, null);
        return a.Equals(b);
      }
      public static bool operator !=(UnlockLevel a, UnlockLevel b) {
        return !(a == b);
      }
      public override bool Equals(object obj) {
        return Equals(obj as UnlockLevel);
      }
      public bool Equals(UnlockLevel p) {
        if (ReferenceEquals(p, null)) {
          return false;
        }
        // Compares rewards by content and then each scalar. float.Equals treats NaN as equal to
        // NaN, unlike the == operator.
        return (ArrayEquals(_rewards, p._rewards)) && (_numStarsToUnlock.Equals(p._numStarsToUnlock)) && (_targetSparksTotal.Equals(p._targetSparksTotal)) && (_maxPriorLevelUnlocks.Equals(p._maxPriorLevelUnlocks)) && (_minSparksPct.Equals(p._minSparksPct)) && (_maxSparksPct.Equals(p._maxSparksPct)) && (_minSparks.Equals(p._minSparks)) && (_minMaxSparks.Equals(p._minMaxSparks)) && (_freeplayTargetSparksTotal.Equals(p._freeplayTargetSparksTotal)) && (_freeplayMinSparksRewardPct.Equals(p._freeplayMinSparksRewardPct)) && (_freeplayMinSparksPct.Equals(p._freeplayMinSparksPct)) && (_freeplayMaxSparksPct.Equals(p._freeplayMaxSparksPct)) && (_freeplayMinSparks.Equals(p._freeplayMinSparks)) && (_freeplayMinMaxSparks.Equals(p._freeplayMinMaxSparks));
      }
      /// <summary>
      /// Leaves out rewards and combines the thirteen scalars with wrapping arithmetic, so records
      /// that differ only in rewards share a hash.
      /// </summary>
      public override int GetHashCode() {
        int hash = 17;
        hash = hash * 23 + _numStarsToUnlock.GetHashCode();
        hash = hash * 23 + _targetSparksTotal.GetHashCode();
        hash = hash * 23 + _maxPriorLevelUnlocks.GetHashCode();
        hash = hash * 23 + _minSparksPct.GetHashCode();
        hash = hash * 23 + _maxSparksPct.GetHashCode();
        hash = hash * 23 + _minSparks.GetHashCode();
        hash = hash * 23 + _minMaxSparks.GetHashCode();
        hash = hash * 23 + _freeplayTargetSparksTotal.GetHashCode();
        hash = hash * 23 + _freeplayMinSparksRewardPct.GetHashCode();
        hash = hash * 23 + _freeplayMinSparksPct.GetHashCode();
        hash = hash * 23 + _freeplayMaxSparksPct.GetHashCode();
        hash = hash * 23 + _freeplayMinSparks.GetHashCode();
        hash = hash * 23 + _freeplayMinMaxSparks.GetHashCode();
        return hash;
      }
    }
    /// <summary>
    /// Record with no payload. Its methods read and write nothing, its Size is 0, and without
    /// Equals overrides two instances compare by reference.
    /// </summary>
    public class NotificationGeneral {
      public NotificationGeneral() {
      }
      public NotificationGeneral(System.IO.Stream stream) {
        Unpack(stream);
      }
      public NotificationGeneral(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
      /// <summary>
      /// Consumes no bytes, so the stream position is unchanged for whatever follows.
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
    }
    /// <summary>
    /// Pair of an enum and a float, packed as a 4-byte integer followed by a 4-byte float.
    /// </summary>
    public class NotificationNeedLevel {
      private NeedId _needId;
      private float _level;
      public NotificationNeedLevel() {
      }
      public NotificationNeedLevel(NeedId needId, float level) {
        this.needId = needId;
        this.level = level;
      }
      public NotificationNeedLevel(System.IO.Stream stream) {
        Unpack(stream);
      }
      public NotificationNeedLevel(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
      public NeedId needId {
        get {
          return _needId;
        }
        set {
          _needId = value;
        }
      }
      public float level {
        get {
          return _level;
        }
        set {
          _level = value;
        }
      }
      public NotificationNeedLevel Initialize(NeedId needId, float level) {
        this.needId = needId;
        this.level = level;
        return this;
      }
      public void Unpack(System.IO.Stream stream) {
        System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
        Unpack(reader);
      }
      public void Unpack(System.IO.BinaryReader reader) {
        // The enum arrives as a raw 4-byte integer and is cast to NeedId, then the float is read.
        _needId = (NeedId) reader.ReadInt32();
        _level = reader.ReadSingle();
      }
      public void Pack(System.IO.Stream stream) {
        System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
        Pack(writer);
      }
      public void Pack(System.IO.BinaryWriter writer) {
        // Casts to int so exactly 4 bytes are written, matching the ReadInt32 in Unpack.
        writer.Write((int)_needId);
        writer.Write(_level);
      }
      /// <summary>
      /// 4 bytes for the enum plus 4 for the float.
      /// </summary>
      public int Size {
        get {
          int size = 8;
          return size;
        }
      }
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if (ReferenceEquals(a1, a2))
            return true;
        if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;
        if (a1.Count != a2.Count)
            return false;
        for (int i = 0; i < a1.Count; i++)  {
            if (!a1[i].Equals(a2[i]))
                return false;
        }
        return true;
      }
      public static bool operator ==(NotificationNeedLevel a, NotificationNeedLevel b) {
        if (ReferenceEquals(a, null))
            return ReferenceEquals(b, null);
        return a.Equals(b);
      }
      public static bool operator !=(NotificationNeedLevel a, NotificationNeedLevel b) {
        return !(a == b);
      }
      public override bool Equals(object obj) {
        return Equals(obj as NotificationNeedLevel);
      }
      public bool Equals(NotificationNeedLevel p) {
        if (ReferenceEquals(p, null)) {
          return false;
        }
        // Equal when the ids match and the levels pass float.Equals, so two NaN levels compare
        // equal.
        return (_needId.Equals(p._needId)) && (_level.Equals(p._level));
      }
      public override int GetHashCode() {
        int hash = 17;
        hash = hash * 23 + _needId.GetHashCode();
        hash = hash * 23 + _level.GetHashCode();
        return hash;
      }
    }
    /// <summary>
    /// Pair of two enums, each packed as a 4-byte integer, 8 bytes in all.
    /// </summary>
    public class NotificationNeedBracket {
      private NeedId _needId;
      private NeedBracketId _needBracketId;
      public NotificationNeedBracket() {
      }
      public NotificationNeedBracket(NeedId needId, NeedBracketId needBracketId) {
        this.needId = needId;
        this.needBracketId = needBracketId;
      }
      public NotificationNeedBracket(System.IO.Stream stream) {
        Unpack(stream);
      }
      public NotificationNeedBracket(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
      public NeedId needId {
        get {
          return _needId;
        }
        set {
          _needId = value;
        }
      }
      public NeedBracketId needBracketId {
        get {
          return _needBracketId;
        }
        set {
          _needBracketId = value;
        }
      }
      public NotificationNeedBracket Initialize(NeedId needId, NeedBracketId needBracketId) {
        this.needId = needId;
        this.needBracketId = needBracketId;
        return this;
      }
      public void Unpack(System.IO.Stream stream) {
        System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
        Unpack(reader);
      }
      /// <summary>
      /// Reads the two enums as raw integers, in the same order Pack writes them.
      /// </summary>
      public void Unpack(System.IO.BinaryReader reader) {
        _needId = (NeedId) reader.ReadInt32();
        _needBracketId = (NeedBracketId) reader.ReadInt32();
      }
      public void Pack(System.IO.Stream stream) {
        System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
        Pack(writer);
      }
      /// <summary>
      /// Casts each enum to int, so each one takes exactly 4 bytes.
      /// </summary>
      public void Pack(System.IO.BinaryWriter writer) {
        writer.Write((int)_needId);
        writer.Write((int)_needBracketId);
      }
      public int Size {
        get {
          int size = 8;
          return size;
        }
      }
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if (ReferenceEquals(a1, a2))
            return true;
        if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;
        if (a1.Count != a2.Count)
            return false;
        for (int i = 0; i < a1.Count; i++)  {
            if (!a1[i].Equals(a2[i]))
                return false;
        }
        return true;
      }
      public static bool operator ==(NotificationNeedBracket a, NotificationNeedBracket b) {
        if (ReferenceEquals(a, null))
            return ReferenceEquals(b, null);
        return a.Equals(b);
      }
      public static bool operator !=(NotificationNeedBracket a, NotificationNeedBracket b) {
        return !(a == b);
      }
      public override bool Equals(object obj) {
        return Equals(obj as NotificationNeedBracket);
      }
      public bool Equals(NotificationNeedBracket p) {
        if (ReferenceEquals(p, null)) {
          return false;
        }
        // Equal only when both enum values match.
        return (_needId.Equals(p._needId)) && (_needBracketId.Equals(p._needBracketId));
      }
      /// <summary>
      /// Both fields feed the hash, so it agrees with Equals.
      /// </summary>
      public override int GetHashCode() {
        int hash = 17;
        hash = hash * 23 + _needId.GetHashCode();
        hash = hash * 23 + _needBracketId.GetHashCode();
        return hash;
      }
    }
  } // end namespace Cozmo
} // end namespace Cyvavio
