/*
 * Defines four serializable message types, each a mutable set of motion parameters that is sent as
 * a fixed-length little-endian binary record. Values get in through the field-by-field
 * constructor, the chaining Initialize method, property setters, or by decoding from a Stream or
 * BinaryReader. Pack writes the fields in the same order Unpack reads them, so the two must change
 * together, and Size must be updated to match. Equality, the == and != operators and GetHashCode
 * all compare every serialized field by value. Each class carries its own copy of a generic list
 * comparison helper.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio
{
  namespace Cozmo
  {
    namespace ExternalInterface
    {

      // Structures

      public class TurnInPlaceAtSpeed
      {
        /// <summary>
        /// Each property only wraps the private field declared below it. Pack, Unpack, Equals and
        /// GetHashCode use the fields directly, so logic added to a setter would have no effect on
        /// decoding or comparison.
        /// </summary>
        public float speed_rad_per_sec {
          get {
            return _speed_rad_per_sec;
          }
          set {
            _speed_rad_per_sec = value;
          }
        }
        private float _speed_rad_per_sec;
        public float accel_rad_per_sec2 {
          get {
            return _accel_rad_per_sec2;
          }
          set {
            _accel_rad_per_sec2 = value;
          }
        }
        private float _accel_rad_per_sec2;

        /// <summary>
        /// Leaves both fields at 0f, so a default instance packs to eight zero bytes.
        /// </summary>
        public TurnInPlaceAtSpeed() {}
        public TurnInPlaceAtSpeed(float speed_rad_per_sec, float accel_rad_per_sec2) {
          this.speed_rad_per_sec = speed_rad_per_sec;
          this.accel_rad_per_sec2 = accel_rad_per_sec2;
        }
        /// <summary>
        /// Decodes from the stream's current position. On success the position moves forward by
        /// Size bytes, so a following record can be read straight after it.
        /// </summary>
        public TurnInPlaceAtSpeed(Stream stream) {
          Unpack(stream);
        }
        /// <summary>
        /// Reads through the caller's reader, so several messages can be decoded one after another
        /// from one reader without creating a new one for each.
        /// </summary>
        public TurnInPlaceAtSpeed(System.IO.BinaryReader reader) {
          Unpack(reader);
        }

        /// <summary>
        /// Makes the same assignments as the two-argument constructor, but on an existing instance.
        /// It returns this, so an object can be reused and calls chained, e.g. msg.Initialize(1.5f,
        /// 3f).Pack(stream).
        /// </summary>
        public TurnInPlaceAtSpeed Initialize(float speed_rad_per_sec, float accel_rad_per_sec2) {
          this.speed_rad_per_sec = speed_rad_per_sec;
          this.accel_rad_per_sec2 = accel_rad_per_sec2;
          return this;
        }

        /// <summary>
        /// The wrapping BinaryReader is not disposed. The stream therefore stays open and is left
        /// positioned just after the 8 bytes read.
        /// </summary>
        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// Reads two 4-byte IEEE floats in little-endian order, speed first. If the stream ends
        /// early, ReadSingle throws EndOfStreamException, and a field that was already read keeps
        /// its new value.
        /// </summary>
        public void Unpack(System.IO.BinaryReader reader) {
          _speed_rad_per_sec = reader.ReadSingle();
          _accel_rad_per_sec2 = reader.ReadSingle();
        }

        /// <summary>
        /// The BinaryWriter is not disposed, so the caller's stream stays open for more writes.
        /// </summary>
        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        /// <summary>
        /// The order of these writes is the wire format and must match Unpack exactly. Swapping the
        /// two writes would make the receiver read the acceleration value as the speed.
        /// </summary>
        public void Pack(System.IO.BinaryWriter writer) {
          writer.Write(_speed_rad_per_sec);
          writer.Write(_accel_rad_per_sec2);
        }

        /// <summary>
        /// Byte count of the packed record: two 4-byte floats give 8. It is a fixed constant rather
        /// than a measured value, so it must be edited by hand whenever Pack changes.
        /// </summary>
        public int Size {
          get {
            return 8;
          }
        }

        /// <summary>
        /// Compares two lists element by element using each element's Equals. The same reference,
        /// including two nulls, counts as equal, while a single null or different counts count as
        /// unequal. A null element in a1 makes the Equals call throw NullReferenceException.
        /// </summary>
        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2))
            return true;

          if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;

          if (a1.Count != a2.Count)
            return false;

          for (int i=0 ; i < a1.Count ; ++i) {
            if (!a1[i].Equals(a2[i]))
              return false;
          }

          return true;
        }

        /// <summary>
        /// Deals with a null left operand here, so Equals is never called on null. A non-null a
        /// with a null b falls through to Equals, which returns false.
        /// </summary>
        public static bool operator ==(TurnInPlaceAtSpeed a, TurnInPlaceAtSpeed b)
        {
          // If both are null, or both are same instance, return true.
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }
          
          // Return true if the fields match:
          return a.Equals(b);
        }

        /// <summary>
        /// Defined as the negation of ==, so the two operators cannot give conflicting answers.
        /// </summary>
        public static bool operator !=(TurnInPlaceAtSpeed a, TurnInPlaceAtSpeed b)
        {
          return !(a == b);
        }

        /// <summary>
        /// The as cast gives null for an object of any other type, and the typed overload turns
        /// that null into false.
        /// </summary>
        public override bool Equals(object obj)
        {
          return Equals(obj as TurnInPlaceAtSpeed);
        }

        /// <summary>
        /// Uses float.Equals rather than ==, so two NaN values count as equal, as do 0f and -0f. A
        /// message holding NaN therefore still equals its own decoded copy.
        /// </summary>
        public bool Equals(TurnInPlaceAtSpeed p)
        {
          // If parameter is null, return false:
          if (ReferenceEquals(p, null)) {
            return false;
          }
          
          // Return true if the fields match:
          return _speed_rad_per_sec.Equals(p._speed_rad_per_sec) && 
                 _accel_rad_per_sec2.Equals(p._accel_rad_per_sec2);
        }
        
        /// <summary>
        /// Combines the field hashes by multiplying by 23 and adding, starting from 17. The
        /// unchecked block lets the int arithmetic wrap instead of throwing when the build checks
        /// for overflow. If both float hashes were 0, the hash would go from 17 to 391 and then to
        /// 8993. Because the hash follows mutable fields, an instance must not be changed while it
        /// is a key in a hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
          unchecked {
            int hash = 17;
            hash = hash * 23 + _speed_rad_per_sec.GetHashCode();
            hash = hash * 23 + _accel_rad_per_sec2.GetHashCode();
            return hash;
          }
        }
      } // end TurnInPlaceAtSpeed

      /// <summary>
      /// Carries eleven fields: an int identifier, a turn limit, three pan and three tilt limits
      /// (speed, acceleration, tolerance), a bool and two AnimationTrigger values. The record is 41
      /// bytes: 4 for the int, 7 × 4 for the floats, 1 for the bool and 2 × 4 for the triggers.
      /// </summary>
      public class TurnTowardsFace
      {
        public int faceID {
          get {
            return _faceID;
          }
          set {
            _faceID = value;
          }
        }
        private int _faceID;
        public float maxTurnAngle_rad {
          get {
            return _maxTurnAngle_rad;
          }
          set {
            _maxTurnAngle_rad = value;
          }
        }
        private float _maxTurnAngle_rad;
        public float maxPanSpeed_radPerSec {
          get {
            return _maxPanSpeed_radPerSec;
          }
          set {
            _maxPanSpeed_radPerSec = value;
          }
        }
        private float _maxPanSpeed_radPerSec;
        public float panAccel_radPerSec2 {
          get {
            return _panAccel_radPerSec2;
          }
          set {
            _panAccel_radPerSec2 = value;
          }
        }
        private float _panAccel_radPerSec2;
        public float panTolerance_rad {
          get {
            return _panTolerance_rad;
          }
          set {
            _panTolerance_rad = value;
          }
        }
        private float _panTolerance_rad;
        public float maxTiltSpeed_radPerSec {
          get {
            return _maxTiltSpeed_radPerSec;
          }
          set {
            _maxTiltSpeed_radPerSec = value;
          }
        }
        private float _maxTiltSpeed_radPerSec;
        public float tiltAccel_radPerSec2 {
          get {
            return _tiltAccel_radPerSec2;
          }
          set {
            _tiltAccel_radPerSec2 = value;
          }
        }
        private float _tiltAccel_radPerSec2;
        public float tiltTolerance_rad {
          get {
            return _tiltTolerance_rad;
          }
          set {
            _tiltTolerance_rad = value;
          }
        }
        private float _tiltTolerance_rad;
        public bool sayName {
          get {
            return _sayName;
          }
          set {
            _sayName = value;
          }
        }
        private bool _sayName;
        /// <summary>
        /// Kept as its declared type in memory but written through a cast to int, so on the wire it
        /// always takes four bytes.
        /// </summary>
        public AnimationTrigger namedTrigger {
          get {
            return _namedTrigger;
          }
          set {
            _namedTrigger = value;
          }
        }
        private AnimationTrigger _namedTrigger;
        public AnimationTrigger unnamedTrigger {
          get {
            return _unnamedTrigger;
          }
          set {
            _unnamedTrigger = value;
          }
        }
        private AnimationTrigger _unnamedTrigger;

        /// <summary>
        /// Every numeric field starts at zero, sayName at false and both triggers at
        /// default(AnimationTrigger).
        /// </summary>
        public TurnTowardsFace() {}
        /// <summary>
        /// Assigns through the property setters. The argument order is the same as the wire order
        /// used by Pack and Unpack.
        /// </summary>
        public TurnTowardsFace(int faceID, float maxTurnAngle_rad, float maxPanSpeed_radPerSec, float panAccel_radPerSec2, float panTolerance_rad, float maxTiltSpeed_radPerSec, float tiltAccel_radPerSec2, float tiltTolerance_rad, bool sayName, AnimationTrigger namedTrigger, AnimationTrigger unnamedTrigger) {
          this.faceID = faceID;
          this.maxTurnAngle_rad = maxTurnAngle_rad;
          this.maxPanSpeed_radPerSec = maxPanSpeed_radPerSec;
          this.panAccel_radPerSec2 = panAccel_radPerSec2;
          this.panTolerance_rad = panTolerance_rad;
          this.maxTiltSpeed_radPerSec = maxTiltSpeed_radPerSec;
          this.tiltAccel_radPerSec2 = tiltAccel_radPerSec2;
          this.tiltTolerance_rad = tiltTolerance_rad;
          this.sayName = sayName;
          this.namedTrigger = namedTrigger;
          this.unnamedTrigger = unnamedTrigger;
        }
        public TurnTowardsFace(Stream stream) {
          Unpack(stream);
        }
        public TurnTowardsFace(System.IO.BinaryReader reader) {
          Unpack(reader);
        }

        /// <summary>
        /// Lets one instance be refilled and reused. It returns this, so a call such as
        /// Initialize(...).Pack(writer) can be chained.
        /// </summary>
        public TurnTowardsFace Initialize(int faceID, float maxTurnAngle_rad, float maxPanSpeed_radPerSec, float panAccel_radPerSec2, float panTolerance_rad, float maxTiltSpeed_radPerSec, float tiltAccel_radPerSec2, float tiltTolerance_rad, bool sayName, AnimationTrigger namedTrigger, AnimationTrigger unnamedTrigger) {
          this.faceID = faceID;
          this.maxTurnAngle_rad = maxTurnAngle_rad;
          this.maxPanSpeed_radPerSec = maxPanSpeed_radPerSec;
          this.panAccel_radPerSec2 = panAccel_radPerSec2;
          this.panTolerance_rad = panTolerance_rad;
          this.maxTiltSpeed_radPerSec = maxTiltSpeed_radPerSec;
          this.tiltAccel_radPerSec2 = tiltAccel_radPerSec2;
          this.tiltTolerance_rad = tiltTolerance_rad;
          this.sayName = sayName;
          this.namedTrigger = namedTrigger;
          this.unnamedTrigger = unnamedTrigger;
          return this;
        }

        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// Byte offsets in the record: faceID at 0, the seven floats from 4 to 31, sayName at 32,
        /// namedTrigger at 33 and unnamedTrigger at 37, ending at 41. ReadBoolean treats any
        /// nonzero byte as true. Each trigger is converted from the int read by a plain cast, with
        /// no check of its value.
        /// </summary>
        public void Unpack(System.IO.BinaryReader reader) {
          _faceID = reader.ReadInt32();
          _maxTurnAngle_rad = reader.ReadSingle();
          _maxPanSpeed_radPerSec = reader.ReadSingle();
          _panAccel_radPerSec2 = reader.ReadSingle();
          _panTolerance_rad = reader.ReadSingle();
          _maxTiltSpeed_radPerSec = reader.ReadSingle();
          _tiltAccel_radPerSec2 = reader.ReadSingle();
          _tiltTolerance_rad = reader.ReadSingle();
          _sayName = reader.ReadBoolean();
          _namedTrigger = (AnimationTrigger)reader.ReadInt32();
          _unnamedTrigger = (AnimationTrigger)reader.ReadInt32();
        }

        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        /// <summary>
        /// Writes sayName as one byte (1 for true, 0 for false) between the float block and the
        /// triggers. BinaryWriter adds no padding, which is why Size is the odd value 41.
        /// </summary>
        public void Pack(System.IO.BinaryWriter writer) {
          writer.Write(_faceID);
          writer.Write(_maxTurnAngle_rad);
          writer.Write(_maxPanSpeed_radPerSec);
          writer.Write(_panAccel_radPerSec2);
          writer.Write(_panTolerance_rad);
          writer.Write(_maxTiltSpeed_radPerSec);
          writer.Write(_tiltAccel_radPerSec2);
          writer.Write(_tiltTolerance_rad);
          writer.Write(_sayName);
          writer.Write((int)_namedTrigger);
          writer.Write((int)_unnamedTrigger);
        }

        /// <summary>
        /// 4 + 28 + 1 + 8 = 41. This must follow any change to the field list or field types in
        /// Pack and Unpack.
        /// </summary>
        public int Size {
          get {
            return 41;
          }
        }

        /// <summary>
        /// Same list comparison as in the other message classes. Because it is static, it can be
        /// called as TurnTowardsFace.ArrayEquals without an instance.
        /// </summary>
        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2))
            return true;

          if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;

          if (a1.Count != a2.Count)
            return false;

          for (int i=0 ; i < a1.Count ; ++i) {
            if (!a1[i].Equals(a2[i]))
              return false;
          }

          return true;
        }

        /// <summary>
        /// A null a gives true only when b is also null. In every other case the comparison is
        /// passed to the typed Equals.
        /// </summary>
        public static bool operator ==(TurnTowardsFace a, TurnTowardsFace b)
        {
          // If both are null, or both are same instance, return true.
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }
          
          // Return true if the fields match:
          return a.Equals(b);
        }

        public static bool operator !=(TurnTowardsFace a, TurnTowardsFace b)
        {
          return !(a == b);
        }

        public override bool Equals(object obj)
        {
          return Equals(obj as TurnTowardsFace);
        }

        /// <summary>
        /// Checks the fields in wire order and stops at the first mismatch. faceID is compared
        /// first, so messages with different identifiers are rejected before any float is examined.
        /// </summary>
        public bool Equals(TurnTowardsFace p)
        {
          // If parameter is null, return false:
          if (ReferenceEquals(p, null)) {
            return false;
          }
          
          // Return true if the fields match:
          return _faceID.Equals(p._faceID) && 
                 _maxTurnAngle_rad.Equals(p._maxTurnAngle_rad) && 
                 _maxPanSpeed_radPerSec.Equals(p._maxPanSpeed_radPerSec) && 
                 _panAccel_radPerSec2.Equals(p._panAccel_radPerSec2) && 
                 _panTolerance_rad.Equals(p._panTolerance_rad) && 
                 _maxTiltSpeed_radPerSec.Equals(p._maxTiltSpeed_radPerSec) && 
                 _tiltAccel_radPerSec2.Equals(p._tiltAccel_radPerSec2) && 
                 _tiltTolerance_rad.Equals(p._tiltTolerance_rad) && 
                 _sayName.Equals(p._sayName) && 
                 _namedTrigger.Equals(p._namedTrigger) && 
                 _unnamedTrigger.Equals(p._unnamedTrigger);
        }
        
        /// <summary>
        /// Hashes the same eleven fields that Equals compares, which keeps equal messages hashing
        /// alike. Any new field must be added to both methods.
        /// </summary>
        public override int GetHashCode()
        {
          unchecked {
            int hash = 17;
            hash = hash * 23 + _faceID.GetHashCode();
            hash = hash * 23 + _maxTurnAngle_rad.GetHashCode();
            hash = hash * 23 + _maxPanSpeed_radPerSec.GetHashCode();
            hash = hash * 23 + _panAccel_radPerSec2.GetHashCode();
            hash = hash * 23 + _panTolerance_rad.GetHashCode();
            hash = hash * 23 + _maxTiltSpeed_radPerSec.GetHashCode();
            hash = hash * 23 + _tiltAccel_radPerSec2.GetHashCode();
            hash = hash * 23 + _tiltTolerance_rad.GetHashCode();
            hash = hash * 23 + _sayName.GetHashCode();
            hash = hash * 23 + _namedTrigger.GetHashCode();
            hash = hash * 23 + _unnamedTrigger.GetHashCode();
            return hash;
          }
        }
      } // end TurnTowardsFace

      /// <summary>
      /// Carries nine fields: an unsigned timestamp, an x/y point, and three pan and three tilt
      /// limits. The packed length is 36 bytes: 4 for the uint plus eight floats of 4 bytes each.
      /// There is no bool or trigger, so every field is four bytes wide and every offset is a
      /// multiple of 4.
      /// </summary>
      public class TurnTowardsImagePoint
      {
        /// <summary>
        /// An unsigned 32-bit value read with ReadUInt32, so values above int.MaxValue come back
        /// unchanged after a round trip.
        /// </summary>
        public uint timestamp {
          get {
            return _timestamp;
          }
          set {
            _timestamp = value;
          }
        }
        private uint _timestamp;
        /// <summary>
        /// x and y are plain floats written one after the other. This class applies no range or
        /// unit check to them.
        /// </summary>
        public float x {
          get {
            return _x;
          }
          set {
            _x = value;
          }
        }
        private float _x;
        public float y {
          get {
            return _y;
          }
          set {
            _y = value;
          }
        }
        private float _y;
        public float maxPanSpeed_radPerSec {
          get {
            return _maxPanSpeed_radPerSec;
          }
          set {
            _maxPanSpeed_radPerSec = value;
          }
        }
        private float _maxPanSpeed_radPerSec;
        public float panAccel_radPerSec2 {
          get {
            return _panAccel_radPerSec2;
          }
          set {
            _panAccel_radPerSec2 = value;
          }
        }
        private float _panAccel_radPerSec2;
        public float panTolerance_rad {
          get {
            return _panTolerance_rad;
          }
          set {
            _panTolerance_rad = value;
          }
        }
        private float _panTolerance_rad;
        public float maxTiltSpeed_radPerSec {
          get {
            return _maxTiltSpeed_radPerSec;
          }
          set {
            _maxTiltSpeed_radPerSec = value;
          }
        }
        private float _maxTiltSpeed_radPerSec;
        public float tiltAccel_radPerSec2 {
          get {
            return _tiltAccel_radPerSec2;
          }
          set {
            _tiltAccel_radPerSec2 = value;
          }
        }
        private float _tiltAccel_radPerSec2;
        public float tiltTolerance_rad {
          get {
            return _tiltTolerance_rad;
          }
          set {
            _tiltTolerance_rad = value;
          }
        }
        private float _tiltTolerance_rad;

        public TurnTowardsImagePoint() {}
        /// <summary>
        /// The argument order equals the wire order, with timestamp first and tiltTolerance_rad
        /// last.
        /// </summary>
        public TurnTowardsImagePoint(uint timestamp, float x, float y, float maxPanSpeed_radPerSec, float panAccel_radPerSec2, float panTolerance_rad, float maxTiltSpeed_radPerSec, float tiltAccel_radPerSec2, float tiltTolerance_rad) {
          this.timestamp = timestamp;
          this.x = x;
          this.y = y;
          this.maxPanSpeed_radPerSec = maxPanSpeed_radPerSec;
          this.panAccel_radPerSec2 = panAccel_radPerSec2;
          this.panTolerance_rad = panTolerance_rad;
          this.maxTiltSpeed_radPerSec = maxTiltSpeed_radPerSec;
          this.tiltAccel_radPerSec2 = tiltAccel_radPerSec2;
          this.tiltTolerance_rad = tiltTolerance_rad;
        }
        public TurnTowardsImagePoint(Stream stream) {
          Unpack(stream);
        }
        public TurnTowardsImagePoint(System.IO.BinaryReader reader) {
          Unpack(reader);
        }

        /// <summary>
        /// Refills an existing instance with all nine values and returns it, so it can be reused
        /// without allocating a new message.
        /// </summary>
        public TurnTowardsImagePoint Initialize(uint timestamp, float x, float y, float maxPanSpeed_radPerSec, float panAccel_radPerSec2, float panTolerance_rad, float maxTiltSpeed_radPerSec, float tiltAccel_radPerSec2, float tiltTolerance_rad) {
          this.timestamp = timestamp;
          this.x = x;
          this.y = y;
          this.maxPanSpeed_radPerSec = maxPanSpeed_radPerSec;
          this.panAccel_radPerSec2 = panAccel_radPerSec2;
          this.panTolerance_rad = panTolerance_rad;
          this.maxTiltSpeed_radPerSec = maxTiltSpeed_radPerSec;
          this.tiltAccel_radPerSec2 = tiltAccel_radPerSec2;
          this.tiltTolerance_rad = tiltTolerance_rad;
          return this;
        }

        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// Offsets: timestamp 0, x 4, y 8, the pan limits 12 to 23 and the tilt limits 24 to 35. A
        /// stream shorter than 36 bytes throws EndOfStreamException after the earlier fields have
        /// already been overwritten.
        /// </summary>
        public void Unpack(System.IO.BinaryReader reader) {
          _timestamp = reader.ReadUInt32();
          _x = reader.ReadSingle();
          _y = reader.ReadSingle();
          _maxPanSpeed_radPerSec = reader.ReadSingle();
          _panAccel_radPerSec2 = reader.ReadSingle();
          _panTolerance_rad = reader.ReadSingle();
          _maxTiltSpeed_radPerSec = reader.ReadSingle();
          _tiltAccel_radPerSec2 = reader.ReadSingle();
          _tiltTolerance_rad = reader.ReadSingle();
        }

        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        /// <summary>
        /// Mirror of Unpack. writer.Write picks the uint overload for _timestamp because of its
        /// static type, which keeps it at four bytes.
        /// </summary>
        public void Pack(System.IO.BinaryWriter writer) {
          writer.Write(_timestamp);
          writer.Write(_x);
          writer.Write(_y);
          writer.Write(_maxPanSpeed_radPerSec);
          writer.Write(_panAccel_radPerSec2);
          writer.Write(_panTolerance_rad);
          writer.Write(_maxTiltSpeed_radPerSec);
          writer.Write(_tiltAccel_radPerSec2);
          writer.Write(_tiltTolerance_rad);
        }

        /// <summary>
        /// Nine fields × 4 bytes = 36.
        /// </summary>
        public int Size {
          get {
            return 36;
          }
        }

        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2))
            return true;

          if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;

          if (a1.Count != a2.Count)
            return false;

          for (int i=0 ; i < a1.Count ; ++i) {
            if (!a1[i].Equals(a2[i]))
              return false;
          }

          return true;
        }

        /// <summary>
        /// A null a gives true only for a null b. Otherwise the typed Equals decides, and it also
        /// rejects a null b.
        /// </summary>
        public static bool operator ==(TurnTowardsImagePoint a, TurnTowardsImagePoint b)
        {
          // If both are null, or both are same instance, return true.
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }
          
          // Return true if the fields match:
          return a.Equals(b);
        }

        public static bool operator !=(TurnTowardsImagePoint a, TurnTowardsImagePoint b)
        {
          return !(a == b);
        }

        public override bool Equals(object obj)
        {
          return Equals(obj as TurnTowardsImagePoint);
        }

        /// <summary>
        /// The timestamp is part of equality, so two messages with the same point but different
        /// timestamps are unequal.
        /// </summary>
        public bool Equals(TurnTowardsImagePoint p)
        {
          // If parameter is null, return false:
          if (ReferenceEquals(p, null)) {
            return false;
          }
          
          // Return true if the fields match:
          return _timestamp.Equals(p._timestamp) && 
                 _x.Equals(p._x) && 
                 _y.Equals(p._y) && 
                 _maxPanSpeed_radPerSec.Equals(p._maxPanSpeed_radPerSec) && 
                 _panAccel_radPerSec2.Equals(p._panAccel_radPerSec2) && 
                 _panTolerance_rad.Equals(p._panTolerance_rad) && 
                 _maxTiltSpeed_radPerSec.Equals(p._maxTiltSpeed_radPerSec) && 
                 _tiltAccel_radPerSec2.Equals(p._tiltAccel_radPerSec2) && 
                 _tiltTolerance_rad.Equals(p._tiltTolerance_rad);
        }
        
        /// <summary>
        /// Every earlier term is multiplied by 23 again for each later field. Swapping the values
        /// of x and y therefore usually changes the hash, even though the same two numbers are
        /// involved.
        /// </summary>
        public override int GetHashCode()
        {
          unchecked {
            int hash = 17;
            hash = hash * 23 + _timestamp.GetHashCode();
            hash = hash * 23 + _x.GetHashCode();
            hash = hash * 23 + _y.GetHashCode();
            hash = hash * 23 + _maxPanSpeed_radPerSec.GetHashCode();
            hash = hash * 23 + _panAccel_radPerSec2.GetHashCode();
            hash = hash * 23 + _panTolerance_rad.GetHashCode();
            hash = hash * 23 + _maxTiltSpeed_radPerSec.GetHashCode();
            hash = hash * 23 + _tiltAccel_radPerSec2.GetHashCode();
            hash = hash * 23 + _tiltTolerance_rad.GetHashCode();
            return hash;
          }
        }
      } // end TurnTowardsImagePoint

      /// <summary>
      /// Carries the same fields as TurnTowardsFace minus faceID, in the same order. Its 37-byte
      /// record is the 41-byte layout with the leading four-byte int removed.
      /// </summary>
      public class TurnTowardsLastFacePose
      {
        public float maxTurnAngle_rad {
          get {
            return _maxTurnAngle_rad;
          }
          set {
            _maxTurnAngle_rad = value;
          }
        }
        private float _maxTurnAngle_rad;
        public float maxPanSpeed_radPerSec {
          get {
            return _maxPanSpeed_radPerSec;
          }
          set {
            _maxPanSpeed_radPerSec = value;
          }
        }
        private float _maxPanSpeed_radPerSec;
        public float panAccel_radPerSec2 {
          get {
            return _panAccel_radPerSec2;
          }
          set {
            _panAccel_radPerSec2 = value;
          }
        }
        private float _panAccel_radPerSec2;
        public float panTolerance_rad {
          get {
            return _panTolerance_rad;
          }
          set {
            _panTolerance_rad = value;
          }
        }
        private float _panTolerance_rad;
        public float maxTiltSpeed_radPerSec {
          get {
            return _maxTiltSpeed_radPerSec;
          }
          set {
            _maxTiltSpeed_radPerSec = value;
          }
        }
        private float _maxTiltSpeed_radPerSec;
        public float tiltAccel_radPerSec2 {
          get {
            return _tiltAccel_radPerSec2;
          }
          set {
            _tiltAccel_radPerSec2 = value;
          }
        }
        private float _tiltAccel_radPerSec2;
        public float tiltTolerance_rad {
          get {
            return _tiltTolerance_rad;
          }
          set {
            _tiltTolerance_rad = value;
          }
        }
        private float _tiltTolerance_rad;
        public bool sayName {
          get {
            return _sayName;
          }
          set {
            _sayName = value;
          }
        }
        private bool _sayName;
        public AnimationTrigger namedTrigger {
          get {
            return _namedTrigger;
          }
          set {
            _namedTrigger = value;
          }
        }
        private AnimationTrigger _namedTrigger;
        public AnimationTrigger unnamedTrigger {
          get {
            return _unnamedTrigger;
          }
          set {
            _unnamedTrigger = value;
          }
        }
        private AnimationTrigger _unnamedTrigger;

        /// <summary>
        /// All floats start at 0f, sayName at false and both triggers at their default value.
        /// </summary>
        public TurnTowardsLastFacePose() {}
        public TurnTowardsLastFacePose(float maxTurnAngle_rad, float maxPanSpeed_radPerSec, float panAccel_radPerSec2, float panTolerance_rad, float maxTiltSpeed_radPerSec, float tiltAccel_radPerSec2, float tiltTolerance_rad, bool sayName, AnimationTrigger namedTrigger, AnimationTrigger unnamedTrigger) {
          this.maxTurnAngle_rad = maxTurnAngle_rad;
          this.maxPanSpeed_radPerSec = maxPanSpeed_radPerSec;
          this.panAccel_radPerSec2 = panAccel_radPerSec2;
          this.panTolerance_rad = panTolerance_rad;
          this.maxTiltSpeed_radPerSec = maxTiltSpeed_radPerSec;
          this.tiltAccel_radPerSec2 = tiltAccel_radPerSec2;
          this.tiltTolerance_rad = tiltTolerance_rad;
          this.sayName = sayName;
          this.namedTrigger = namedTrigger;
          this.unnamedTrigger = unnamedTrigger;
        }
        public TurnTowardsLastFacePose(Stream stream) {
          Unpack(stream);
        }
        public TurnTowardsLastFacePose(System.IO.BinaryReader reader) {
          Unpack(reader);
        }

        /// <summary>
        /// Same assignments as the full constructor, applied to this instance, which is returned so
        /// the call can be chained.
        /// </summary>
        public TurnTowardsLastFacePose Initialize(float maxTurnAngle_rad, float maxPanSpeed_radPerSec, float panAccel_radPerSec2, float panTolerance_rad, float maxTiltSpeed_radPerSec, float tiltAccel_radPerSec2, float tiltTolerance_rad, bool sayName, AnimationTrigger namedTrigger, AnimationTrigger unnamedTrigger) {
          this.maxTurnAngle_rad = maxTurnAngle_rad;
          this.maxPanSpeed_radPerSec = maxPanSpeed_radPerSec;
          this.panAccel_radPerSec2 = panAccel_radPerSec2;
          this.panTolerance_rad = panTolerance_rad;
          this.maxTiltSpeed_radPerSec = maxTiltSpeed_radPerSec;
          this.tiltAccel_radPerSec2 = tiltAccel_radPerSec2;
          this.tiltTolerance_rad = tiltTolerance_rad;
          this.sayName = sayName;
          this.namedTrigger = namedTrigger;
          this.unnamedTrigger = unnamedTrigger;
          return this;
        }

        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// Offsets: the seven floats from 0 to 27, sayName at 28, namedTrigger at 29 and
        /// unnamedTrigger at 33, ending at 37. The two face layouts cannot be swapped for each
        /// other. Reading a TurnTowardsFace record here would take its faceID bytes as
        /// maxTurnAngle_rad and shift every later field by four bytes.
        /// </summary>
        public void Unpack(System.IO.BinaryReader reader) {
          _maxTurnAngle_rad = reader.ReadSingle();
          _maxPanSpeed_radPerSec = reader.ReadSingle();
          _panAccel_radPerSec2 = reader.ReadSingle();
          _panTolerance_rad = reader.ReadSingle();
          _maxTiltSpeed_radPerSec = reader.ReadSingle();
          _tiltAccel_radPerSec2 = reader.ReadSingle();
          _tiltTolerance_rad = reader.ReadSingle();
          _sayName = reader.ReadBoolean();
          _namedTrigger = (AnimationTrigger)reader.ReadInt32();
          _unnamedTrigger = (AnimationTrigger)reader.ReadInt32();
        }

        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        /// <summary>
        /// Writes the same sequence that TurnTowardsFace.Pack writes after its faceID, including
        /// the one-byte bool between the floats and the two four-byte triggers.
        /// </summary>
        public void Pack(System.IO.BinaryWriter writer) {
          writer.Write(_maxTurnAngle_rad);
          writer.Write(_maxPanSpeed_radPerSec);
          writer.Write(_panAccel_radPerSec2);
          writer.Write(_panTolerance_rad);
          writer.Write(_maxTiltSpeed_radPerSec);
          writer.Write(_tiltAccel_radPerSec2);
          writer.Write(_tiltTolerance_rad);
          writer.Write(_sayName);
          writer.Write((int)_namedTrigger);
          writer.Write((int)_unnamedTrigger);
        }

        /// <summary>
        /// 7 × 4 + 1 + 2 × 4 = 37.
        /// </summary>
        public int Size {
          get {
            return 37;
          }
        }

        /// <summary>
        /// Two empty lists both have Count 0, so the loop does not run and they compare equal.
        /// </summary>
        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2))
            return true;

          if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;

          if (a1.Count != a2.Count)
            return false;

          for (int i=0 ; i < a1.Count ; ++i) {
            if (!a1[i].Equals(a2[i]))
              return false;
          }

          return true;
        }

        /// <summary>
        /// A null a gives true only when b is null too. A non-null a passes the comparison to
        /// Equals, which returns false for a null b.
        /// </summary>
        public static bool operator ==(TurnTowardsLastFacePose a, TurnTowardsLastFacePose b)
        {
          // If both are null, or both are same instance, return true.
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }
          
          // Return true if the fields match:
          return a.Equals(b);
        }

        public static bool operator !=(TurnTowardsLastFacePose a, TurnTowardsLastFacePose b)
        {
          return !(a == b);
        }

        public override bool Equals(object obj)
        {
          return Equals(obj as TurnTowardsLastFacePose);
        }

        /// <summary>
        /// Two messages are equal only if sayName and both triggers also match, not just the motion
        /// limits. The triggers are compared through AnimationTrigger's own Equals.
        /// </summary>
        public bool Equals(TurnTowardsLastFacePose p)
        {
          // If parameter is null, return false:
          if (ReferenceEquals(p, null)) {
            return false;
          }
          
          // Return true if the fields match:
          return _maxTurnAngle_rad.Equals(p._maxTurnAngle_rad) && 
                 _maxPanSpeed_radPerSec.Equals(p._maxPanSpeed_radPerSec) && 
                 _panAccel_radPerSec2.Equals(p._panAccel_radPerSec2) && 
                 _panTolerance_rad.Equals(p._panTolerance_rad) && 
                 _maxTiltSpeed_radPerSec.Equals(p._maxTiltSpeed_radPerSec) && 
                 _tiltAccel_radPerSec2.Equals(p._tiltAccel_radPerSec2) && 
                 _tiltTolerance_rad.Equals(p._tiltTolerance_rad) && 
                 _sayName.Equals(p._sayName) && 
                 _namedTrigger.Equals(p._namedTrigger) && 
                 _unnamedTrigger.Equals(p._unnamedTrigger);
        }
        
        /// <summary>
        /// Ten fields feed the hash in wire order. Equal messages produce equal hashes because
        /// these are exactly the fields Equals compares. Changing any of them after the instance
        /// has been stored in a hashed set or dictionary would leave it under the wrong hash.
        /// </summary>
        public override int GetHashCode()
        {
          unchecked {
            int hash = 17;
            hash = hash * 23 + _maxTurnAngle_rad.GetHashCode();
            hash = hash * 23 + _maxPanSpeed_radPerSec.GetHashCode();
            hash = hash * 23 + _panAccel_radPerSec2.GetHashCode();
            hash = hash * 23 + _panTolerance_rad.GetHashCode();
            hash = hash * 23 + _maxTiltSpeed_radPerSec.GetHashCode();
            hash = hash * 23 + _tiltAccel_radPerSec2.GetHashCode();
            hash = hash * 23 + _tiltTolerance_rad.GetHashCode();
            hash = hash * 23 + _sayName.GetHashCode();
            hash = hash * 23 + _namedTrigger.GetHashCode();
            hash = hash * 23 + _unnamedTrigger.GetHashCode();
            return hash;
          }
        }
      } // end TurnTowardsLastFacePose
    }
  }
}
