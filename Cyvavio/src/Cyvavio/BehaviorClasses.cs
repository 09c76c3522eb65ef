// This code is auto-generated.
// Changes to this file may cause incorrect behavior and will be lost when
// the code is regenerated.

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Cyvavio.Vision;

namespace Cyvavio {
  namespace Cozmo {

    namespace ExternalInterface {
      /// <summary>
      /// Carries one int and three floats as a mutable value, turns them into a fixed 16-byte
      /// record and back, and compares instances field by field. Pack writes the fields in the
      /// order Unpack reads them, so the two must always change together.
      /// </summary>
      public class SearchForNearbyObject
      {
        // Fixed members

        private float _backupDistance_mm;
        private float _backupSpeed_mms;
        private float _headAngle_rad;
        /// <summary>
        /// Starts at -1 rather than 0, so a default-constructed instance packs -1 in its first four
        /// bytes until the property or Initialize sets it; Unpack always overwrites it.
        /// </summary>
        private int   _desiredObjectID = -1;


        public SearchForNearbyObject() { }

        /// <summary>
        /// Assigns through the public properties, which only store the values without checks, so
        /// any int or float, NaN included, is accepted.
        /// </summary>
        public SearchForNearbyObject(
            int desiredObjectID,
            float backupDistance_mm,
            float backupSpeed_mms,
            float headAngle_rad
        ) {
          this.desiredObjectID = desiredObjectID;
          this.backupDistance_mm = backupDistance_mm;
          this.backupSpeed_mms = backupSpeed_mms;
          this.headAngle_rad = headAngle_rad;
        }

        /// <summary>
        /// Reads all 16 bytes at once; if the stream ends early, BinaryReader throws
        /// EndOfStreamException and construction fails with it.
        /// </summary>
        public SearchForNearbyObject(Stream stream) { Unpack(stream); }

        public SearchForNearbyObject(BinaryReader reader) { Unpack(reader); }

        public int desiredObjectID {
          get { return _desiredObjectID; }
          set { _desiredObjectID = value; }
        }

        public float backupDistance_mm {
          get { return _backupDistance_mm; }
          set { _backupDistance_mm = value; }
        }

        public float backupSpeed_mms {
          get { return _backupSpeed_mms; }
          set { _backupSpeed_mms = value; }
        }

        public float headAngle_rad {
          get { return _headAngle_rad; }
          set { _headAngle_rad = value; }
        }

        /// <summary>
        /// Overwrites all four fields of an existing instance and returns that same instance, so
        /// one object can be refilled and passed straight into a call such as Pack without
        /// allocating another.
        /// </summary>
        public SearchForNearbyObject Initialize(
            int desiredObjectID,
            float backupDistance_mm,
            float backupSpeed_mms,
            float headAngle_rad
        ) {
          this.desiredObjectID = desiredObjectID;
          this.backupDistance_mm = backupDistance_mm;
          this.backupSpeed_mms = backupSpeed_mms;
          this.headAngle_rad = headAngle_rad;
          return this;
        }

        /// <summary>
        /// Wraps the stream in a new BinaryReader that is never disposed, so the caller's stream
        /// stays open and its position advances past the bytes read.
        /// </summary>
        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// Reads in a fixed order: an int32 object id, then backup distance, backup speed and head
        /// angle as 32-bit floats, all little-endian as BinaryReader reads them. Fields read before
        /// a short-stream failure keep their new values.
        /// </summary>
        public void Unpack(BinaryReader reader) {
          _desiredObjectID = reader.ReadInt32();
          _backupDistance_mm = reader.ReadSingle();
          _backupSpeed_mms = reader.ReadSingle();
          _headAngle_rad = reader.ReadSingle();
        }

        /// <summary>
        /// Like Unpack(Stream), builds a throwaway BinaryWriter over the caller's stream and leaves
        /// the stream open after writing.
        /// </summary>
        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        /// <summary>
        /// Writes 4 + 4 + 4 + 4 bytes in exactly the order Unpack reads them, so Unpack on the
        /// bytes from Pack gives back an instance equal to this one.
        /// </summary>
        public void Pack(BinaryWriter writer) {
          writer.Write(_desiredObjectID);
          writer.Write(_backupDistance_mm);
          writer.Write(_backupSpeed_mms);
          writer.Write(_headAngle_rad);
        }

        /// <summary>
        /// Fixed byte count of the packed record: one int32 and three floats at four bytes each
        /// make 16. It is a constant, so it must be updated by hand if a field is added or changes
        /// type.
        /// </summary>
        public int Size {
          get {
            return 16;
          }
        }

        /// <summary>
        /// Compares two lists element by element. The same reference, including two nulls, gives
        /// true; exactly one null or a different Count gives false; otherwise a1[i].Equals(a2[i])
        /// is checked in index order and the first mismatch returns false.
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
          for (int i = 0; i < a1.Count; ++i) {
            if (!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }

        /// <summary>
        /// Null-aware equality: a null left side equals only a null right side, and otherwise the
        /// typed Equals decides, which gives false for a null right side.
        /// </summary>
        public static bool operator ==(SearchForNearbyObject a, SearchForNearbyObject b) {
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }

        /// <summary>
        /// Defined as the negation of ==, so the two operators always agree.
        /// </summary>
        public static bool operator !=(SearchForNearbyObject a, SearchForNearbyObject b) {
          return !(a == b);
        }

        /// <summary>
        /// The as-cast turns anything that is not a SearchForNearbyObject into null, so the typed
        /// Equals returns false for it instead of throwing.
        /// </summary>
        public override bool Equals(object obj) {
          return Equals(obj as SearchForNearbyObject);  // calls typed Equals.
        }

        /// <summary>
        /// Uses each field's Equals rather than ==, so two NaN values in the same field count as
        /// equal, and 0.0 equals -0.0.
        /// </summary>
        public bool Equals(SearchForNearbyObject p) {
          // If parameter is null, return false.
          if (ReferenceEquals(p, null)) {
            return false;
          }
          return this._desiredObjectID.Equals(p._desiredObjectID)
              && this._backupDistance_mm.Equals(p._backupDistance_mm)
              && this._backupSpeed_mms.Equals(p._backupSpeed_mms)
              && this._headAngle_rad.Equals(p._headAngle_rad);
        }

        /// <summary>
        /// Folds the fields into the hash in the same order Equals compares them, seed 17 and
        /// multiplier 23, so instances that are Equals also hash the same.
        /// </summary>
        public override int GetHashCode() {
          // Overflow is fine, just wrap
          unchecked {
            int hash = 17;
            hash = hash * 23 + _desiredObjectID.GetHashCode();
            hash = hash * 23 + _backupDistance_mm.GetHashCode();
            hash = hash * 23 + _backupSpeed_mms.GetHashCode();
            hash = hash * 23 + _headAngle_rad.GetHashCode();
            return hash;
          }
        }
      }

      /// <summary>
      /// Holds four floats for a head-angle command and packs them as a fixed 16-byte record,
      /// following the same pattern as SearchForNearbyObject but with no sentinel default, so a
      /// default instance packs four zero floats.
      /// </summary>
      public class SetHeadAngle
      {
        // Fixed members

        private float _angle_rad;
        private float _max_speed_rad_per_sec;
        private float _accel_rad_per_sec2;
        private float _duration_sec;


        public SetHeadAngle() { }

        public SetHeadAngle(
            float angle_rad,
            float max_speed_rad_per_sec,
            float accel_rad_per_sec2,
            float duration_sec
        ) {
          this.angle_rad = angle_rad;
          this.max_speed_rad_per_sec = max_speed_rad_per_sec;
          this.accel_rad_per_sec2 = accel_rad_per_sec2;
          this.duration_sec = duration_sec;
        }

        /// <summary>
        /// Builds the instance straight from bytes; at least 16 bytes must remain in the stream or
        /// EndOfStreamException is thrown.
        /// </summary>
        public SetHeadAngle(Stream stream) { Unpack(stream); }

        public SetHeadAngle(BinaryReader reader) { Unpack(reader); }

        public float angle_rad {
          get { return _angle_rad; }
          set { _angle_rad = value; }
        }

        public float max_speed_rad_per_sec {
          get { return _max_speed_rad_per_sec; }
          set { _max_speed_rad_per_sec = value; }
        }

        public float accel_rad_per_sec2 {
          get { return _accel_rad_per_sec2; }
          set { _accel_rad_per_sec2 = value; }
        }

        public float duration_sec {
          get { return _duration_sec; }
          set { _duration_sec = value; }
        }

        /// <summary>
        /// Refills all four fields and returns this, so one instance can be reused across many
        /// outgoing messages.
        /// </summary>
        public SetHeadAngle Initialize(
            float angle_rad,
            float max_speed_rad_per_sec,
            float accel_rad_per_sec2,
            float duration_sec
        ) {
          this.angle_rad = angle_rad;
          this.max_speed_rad_per_sec = max_speed_rad_per_sec;
          this.accel_rad_per_sec2 = accel_rad_per_sec2;
          this.duration_sec = duration_sec;
          return this;
        }

        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// Reads angle, max speed, acceleration and duration in that order. All four are floats of
        /// the same width, so swapping two reads without the matching writes in Pack would silently
        /// swap values rather than fail.
        /// </summary>
        public void Unpack(BinaryReader reader) {
          _angle_rad = reader.ReadSingle();
          _max_speed_rad_per_sec = reader.ReadSingle();
          _accel_rad_per_sec2 = reader.ReadSingle();
          _duration_sec = reader.ReadSingle();
        }

        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        /// <summary>
        /// Mirrors Unpack exactly, four little-endian floats with no padding or header.
        /// </summary>
        public void Pack(BinaryWriter writer) {
          writer.Write(_angle_rad);
          writer.Write(_max_speed_rad_per_sec);
          writer.Write(_accel_rad_per_sec2);
          writer.Write(_duration_sec);
        }

        /// <summary>
        /// Four 4-byte floats give 16.
        /// </summary>
        public int Size {
          get {
            return 16;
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
          for (int i = 0; i < a1.Count; ++i) {
            if (!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }

        /// <summary>
        /// Same null handling as the other classes: two nulls are equal, one null is not.
        /// </summary>
        public static bool operator ==(SetHeadAngle a, SetHeadAngle b) {
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }

        public static bool operator !=(SetHeadAngle a, SetHeadAngle b) {
          return !(a == b);
        }

        public override bool Equals(object obj) {
          return Equals(obj as SetHeadAngle);  // calls typed Equals.
        }

        /// <summary>
        /// Field-by-field comparison with float.Equals: 0.0 and -0.0 compare equal, and NaN equals
        /// NaN.
        /// </summary>
        public bool Equals(SetHeadAngle p) {
          // If parameter is null, return false.
          if (ReferenceEquals(p, null)) {
            return false;
          }
          return this._angle_rad.Equals(p._angle_rad)
              && this._max_speed_rad_per_sec.Equals(p._max_speed_rad_per_sec)
              && this._accel_rad_per_sec2.Equals(p._accel_rad_per_sec2)
              && this._duration_sec.Equals(p._duration_sec);
        }

        /// <summary>
        /// With every field 0 each step adds 0, so the result is 17 multiplied by 23 four times:
        /// 391, 8993, 206839, then 4757297.
        /// </summary>
        public override int GetHashCode() {
          // Overflow is fine, just wrap
          unchecked {
            int hash = 17;
            hash = hash * 23 + _angle_rad.GetHashCode();
            hash = hash * 23 + _max_speed_rad_per_sec.GetHashCode();
            hash = hash * 23 + _accel_rad_per_sec2.GetHashCode();
            hash = hash * 23 + _duration_sec.GetHashCode();
            return hash;
          }
        }
      }

      /// <summary>
      /// Same four-float, 16-byte layout as SetHeadAngle except that the first field is a height in
      /// millimetres. The two classes never compare equal to each other: Equals(object) returns
      /// false for a SetHeadAngle with identical numbers, because the as-cast yields null.
      /// </summary>
      public class SetLiftHeight
      {
        // Fixed members

        private float _height_mm;
        private float _max_speed_rad_per_sec;
        private float _accel_rad_per_sec2;
        private float _duration_sec;


        public SetLiftHeight() { }

        public SetLiftHeight(
            float height_mm,
            float max_speed_rad_per_sec,
            float accel_rad_per_sec2,
            float duration_sec
        ) {
          this.height_mm = height_mm;
          this.max_speed_rad_per_sec = max_speed_rad_per_sec;
          this.accel_rad_per_sec2 = accel_rad_per_sec2;
          this.duration_sec = duration_sec;
        }

        /// <summary>
        /// Consumes 16 bytes from the stream through Unpack.
        /// </summary>
        public SetLiftHeight(Stream stream) { Unpack(stream); }

        public SetLiftHeight(BinaryReader reader) { Unpack(reader); }

        public float height_mm {
          get { return _height_mm; }
          set { _height_mm = value; }
        }

        public float max_speed_rad_per_sec {
          get { return _max_speed_rad_per_sec; }
          set { _max_speed_rad_per_sec = value; }
        }

        public float accel_rad_per_sec2 {
          get { return _accel_rad_per_sec2; }
          set { _accel_rad_per_sec2 = value; }
        }

        public float duration_sec {
          get { return _duration_sec; }
          set { _duration_sec = value; }
        }

        /// <summary>
        /// Sets every field and returns this for chaining.
        /// </summary>
        public SetLiftHeight Initialize(
            float height_mm,
            float max_speed_rad_per_sec,
            float accel_rad_per_sec2,
            float duration_sec
        ) {
          this.height_mm = height_mm;
          this.max_speed_rad_per_sec = max_speed_rad_per_sec;
          this.accel_rad_per_sec2 = accel_rad_per_sec2;
          this.duration_sec = duration_sec;
          return this;
        }

        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// Reads the height first, then the three motion values, in the order Pack writes them.
        /// </summary>
        public void Unpack(BinaryReader reader) {
          _height_mm = reader.ReadSingle();
          _max_speed_rad_per_sec = reader.ReadSingle();
          _accel_rad_per_sec2 = reader.ReadSingle();
          _duration_sec = reader.ReadSingle();
        }

        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        /// <summary>
        /// Height, max speed, acceleration, duration: this order is the wire layout and must match
        /// Unpack.
        /// </summary>
        public void Pack(BinaryWriter writer) {
          writer.Write(_height_mm);
          writer.Write(_max_speed_rad_per_sec);
          writer.Write(_accel_rad_per_sec2);
          writer.Write(_duration_sec);
        }

        /// <summary>
        /// 16 bytes from four floats.
        /// </summary>
        public int Size {
          get {
            return 16;
          }
        }

        /// <summary>
        /// Returns true for two empty lists and for two nulls, false when only one list is null.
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
          for (int i = 0; i < a1.Count; ++i) {
            if (!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }

        public static bool operator ==(SetLiftHeight a, SetLiftHeight b) {
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }

        public static bool operator !=(SetLiftHeight a, SetLiftHeight b) {
          return !(a == b);
        }

        /// <summary>
        /// The as-cast makes any non-SetLiftHeight argument, including null, end in the typed
        /// Equals' null branch and return false.
        /// </summary>
        public override bool Equals(object obj) {
          return Equals(obj as SetLiftHeight);  // calls typed Equals.
        }

        /// <summary>
        /// All four floats must match under float.Equals for two lift commands to be equal.
        /// </summary>
        public bool Equals(SetLiftHeight p) {
          // If parameter is null, return false.
          if (ReferenceEquals(p, null)) {
            return false;
          }
          return this._height_mm.Equals(p._height_mm)
              && this._max_speed_rad_per_sec.Equals(p._max_speed_rad_per_sec)
              && this._accel_rad_per_sec2.Equals(p._accel_rad_per_sec2)
              && this._duration_sec.Equals(p._duration_sec);
        }

        /// <summary>
        /// Same 17/23 chain as the other classes, over height and the three motion values.
        /// </summary>
        public override int GetHashCode() {
          // Overflow is fine, just wrap
          unchecked {
            int hash = 17;
            hash = hash * 23 + _height_mm.GetHashCode();
            hash = hash * 23 + _max_speed_rad_per_sec.GetHashCode();
            hash = hash * 23 + _accel_rad_per_sec2.GetHashCode();
            hash = hash * 23 + _duration_sec.GetHashCode();
            return hash;
          }
        }
      }

      /// <summary>
      /// Pairs an unsigned face id with a head-only flag and packs them into a 5-byte record.
      /// </summary>
      public class TrackToFace
      {
        // Fixed members

        private uint _faceID;
        private bool _headOnly;


        public TrackToFace() { }

        public TrackToFace(
            uint faceID,
            bool headOnly
        ) {
          this.faceID = faceID;
          this.headOnly = headOnly;
        }

        /// <summary>
        /// Reads exactly five bytes from the stream through Unpack.
        /// </summary>
        public TrackToFace(Stream stream) { Unpack(stream); }

        public TrackToFace(BinaryReader reader) { Unpack(reader); }

        public uint faceID {
          get { return _faceID; }
          set { _faceID = value; }
        }

        public bool headOnly {
          get { return _headOnly; }
          set { _headOnly = value; }
        }

        /// <summary>
        /// Sets both fields and returns this for chaining.
        /// </summary>
        public TrackToFace Initialize(
            uint faceID,
            bool headOnly
        ) {
          this.faceID = faceID;
          this.headOnly = headOnly;
          return this;
        }

        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// Reads a uint32 then one byte for the flag; BinaryReader maps any non-zero byte to true,
        /// so a received 2 unpacks as true and packs back as 1.
        /// </summary>
        public void Unpack(BinaryReader reader) {
          _faceID = reader.ReadUInt32();
          _headOnly = reader.ReadBoolean();
        }

        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        /// <summary>
        /// BinaryWriter writes a bool as a single byte, 1 or 0, which is why the record is 5 bytes
        /// and not 8.
        /// </summary>
        public void Pack(BinaryWriter writer) {
          writer.Write(_faceID);
          writer.Write(_headOnly);
        }

        /// <summary>
        /// 4 bytes for the uint plus 1 for the bool.
        /// </summary>
        public int Size {
          get {
            return 5;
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
          for (int i = 0; i < a1.Count; ++i) {
            if (!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }

        /// <summary>
        /// A null on either side is equal only to another null.
        /// </summary>
        public static bool operator ==(TrackToFace a, TrackToFace b) {
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }

        public static bool operator !=(TrackToFace a, TrackToFace b) {
          return !(a == b);
        }

        public override bool Equals(object obj) {
          return Equals(obj as TrackToFace);  // calls typed Equals.
        }

        /// <summary>
        /// Two instances are equal only when both the id and the flag match.
        /// </summary>
        public bool Equals(TrackToFace p) {
          // If parameter is null, return false.
          if (ReferenceEquals(p, null)) {
            return false;
          }
          return this._faceID.Equals(p._faceID)
              && this._headOnly.Equals(p._headOnly);
        }

        /// <summary>
        /// Example: faceID 5 and headOnly true give 17 * 23 + 5 = 396, then 396 * 23 + 1 = 9109,
        /// since a uint hashes to its own value and true hashes to 1.
        /// </summary>
        public override int GetHashCode() {
          // Overflow is fine, just wrap
          unchecked {
            int hash = 17;
            hash = hash * 23 + _faceID.GetHashCode();
            hash = hash * 23 + _headOnly.GetHashCode();
            return hash;
          }
        }
      }

      /// <summary>
      /// Same 5-byte layout as TrackToFace with an object id in place of the face id; the bytes
      /// alone do not show which of the two classes wrote them, so the reader must already know the
      /// type.
      /// </summary>
      public class TrackToObject
      {
        // Fixed members

        private uint _objectID;
        private bool _headOnly;


        public TrackToObject() { }

        public TrackToObject(
            uint objectID,
            bool headOnly
        ) {
          this.objectID = objectID;
          this.headOnly = headOnly;
        }

        /// <summary>
        /// Reads five bytes through Unpack; a shorter stream throws EndOfStreamException.
        /// </summary>
        public TrackToObject(Stream stream) { Unpack(stream); }

        public TrackToObject(BinaryReader reader) { Unpack(reader); }

        public uint objectID {
          get { return _objectID; }
          set { _objectID = value; }
        }

        public bool headOnly {
          get { return _headOnly; }
          set { _headOnly = value; }
        }

        /// <summary>
        /// Sets the id and flag and returns this.
        /// </summary>
        public TrackToObject Initialize(
            uint objectID,
            bool headOnly
        ) {
          this.objectID = objectID;
          this.headOnly = headOnly;
          return this;
        }

        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        public void Unpack(BinaryReader reader) {
          // A uint32 id then one flag byte, the order Pack writes them.
          _objectID = reader.ReadUInt32();
          _headOnly = reader.ReadBoolean();
        }

        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        /// <summary>
        /// Emits the id as four little-endian bytes and the flag as one byte.
        /// </summary>
        public void Pack(BinaryWriter writer) {
          writer.Write(_objectID);
          writer.Write(_headOnly);
        }

        /// <summary>
        /// 4 for the uint plus 1 for the bool.
        /// </summary>
        public int Size {
          get {
            return 5;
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
          for (int i = 0; i < a1.Count; ++i) {
            if (!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }

        /// <summary>
        /// Null-aware, deferring to the typed Equals when the left side is not null.
        /// </summary>
        public static bool operator ==(TrackToObject a, TrackToObject b) {
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }

        public static bool operator !=(TrackToObject a, TrackToObject b) {
          return !(a == b);
        }

        /// <summary>
        /// Any argument that is not a TrackToObject ends up as null and compares false.
        /// </summary>
        public override bool Equals(object obj) {
          return Equals(obj as TrackToObject);  // calls typed Equals.
        }

        /// <summary>
        /// Compares the id and the flag.
        /// </summary>
        public bool Equals(TrackToObject p) {
          // If parameter is null, return false.
          if (ReferenceEquals(p, null)) {
            return false;
          }
          return this._objectID.Equals(p._objectID)
              && this._headOnly.Equals(p._headOnly);
        }

        /// <summary>
        /// Hashes the id then the flag; for objectID 5 and headOnly false the result is (17 * 23 +
        /// 5) * 23 + 0 = 9108.
        /// </summary>
        public override int GetHashCode() {
          // Overflow is fine, just wrap
          unchecked {
            int hash = 17;
            hash = hash * 23 + _objectID.GetHashCode();
            hash = hash * 23 + _headOnly.GetHashCode();
            return hash;
          }
        }
      }

      /// <summary>
      /// Carries no fields: its record is empty, so Pack writes nothing, Unpack consumes nothing
      /// and Size is 0. It defines no equality members, so == and Equals fall back to reference
      /// comparison.
      /// </summary>
      public class TrackToLaserPoint
      {
        public TrackToLaserPoint() { }

        /// <summary>
        /// Leaves the stream position unchanged, since Unpack reads no bytes.
        /// </summary>
        public TrackToLaserPoint(Stream stream) { Unpack(stream); }

        public TrackToLaserPoint(BinaryReader reader) { Unpack(reader); }

        /// <summary>
        /// Creates no BinaryReader and touches nothing, so the stream is left exactly as it was.
        /// </summary>
        public void Unpack(Stream stream) {
        }

        public void Unpack(BinaryReader reader) {
        }

        /// <summary>
        /// Writes nothing and creates no BinaryWriter, so the stream is untouched.
        /// </summary>
        public void Pack(Stream stream) {
        }

        public void Pack(BinaryWriter writer) {
        }

        /// <summary>
        /// Zero bytes, matching the empty Pack.
        /// </summary>
        public int Size {
          get {
            return 0;
          }
        }
      }

      /// <summary>
      /// Holds a timeout, a pet id and a PetType, packed as a float, a uint32 and one byte, 9 bytes
      /// in all.
      /// </summary>
      public class TrackToPet
      {
        // Fixed members

        private float _timeout_sec;
        private uint _petID;
        private PetType _petType;


        public TrackToPet() { }

        public TrackToPet(
            float timeout_sec,
            uint petID,
            PetType petType
        ) {
          this.timeout_sec = timeout_sec;
          this.petID = petID;
          this.petType = petType;
        }

        /// <summary>
        /// Consumes nine bytes from the stream through Unpack.
        /// </summary>
        public TrackToPet(Stream stream) { Unpack(stream); }

        public TrackToPet(BinaryReader reader) { Unpack(reader); }

        public float timeout_sec {
          get { return _timeout_sec; }
          set { _timeout_sec = value; }
        }

        public uint petID {
          get { return _petID; }
          set { _petID = value; }
        }

        /// <summary>
        /// Stored in the record as a single byte, so only values that fit in a byte survive a Pack
        /// and Unpack round trip unchanged.
        /// </summary>
        public PetType petType {
          get { return _petType; }
          set { _petType = value; }
        }

        /// <summary>
        /// Sets all three fields and returns this.
        /// </summary>
        public TrackToPet Initialize(
            float timeout_sec,
            uint petID,
            PetType petType
        ) {
          this.timeout_sec = timeout_sec;
          this.petID = petID;
          this.petType = petType;
          return this;
        }

        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        public void Unpack(BinaryReader reader) {
          _timeout_sec = reader.ReadSingle();
          _petID = reader.ReadUInt32();
          // Casts the raw byte to PetType without a range check, since C# enum casts never check,
          // so a byte with no named PetType member still unpacks to that numeric value.
          _petType = (PetType)reader.ReadByte();
        }

        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        public void Pack(BinaryWriter writer) {
          writer.Write(_timeout_sec);
          writer.Write(_petID);
          // Casts to byte before writing so exactly one byte is emitted whatever PetType's
          // underlying type is; this cast and the ReadByte in Unpack must stay in step.
          writer.Write((byte)_petType);
        }

        /// <summary>
        /// 4 for the float, 4 for the uint and 1 for the PetType byte give 9.
        /// </summary>
        public int Size {
          get {
            return 9;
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
          for (int i = 0; i < a1.Count; ++i) {
            if (!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }

        /// <summary>
        /// Two nulls are equal; a null left side is unequal to any instance.
        /// </summary>
        public static bool operator ==(TrackToPet a, TrackToPet b) {
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }

        public static bool operator !=(TrackToPet a, TrackToPet b) {
          return !(a == b);
        }

        public override bool Equals(object obj) {
          return Equals(obj as TrackToPet);  // calls typed Equals.
        }

        /// <summary>
        /// The enum is compared by its numeric value, so two instances holding the same unnamed
        /// PetType value are still equal.
        /// </summary>
        public bool Equals(TrackToPet p) {
          // If parameter is null, return false.
          if (ReferenceEquals(p, null)) {
            return false;
          }
          return this._timeout_sec.Equals(p._timeout_sec)
              && this._petID.Equals(p._petID)
              && this._petType.Equals(p._petType);
        }

        /// <summary>
        /// Mixes timeout, id and type in field order with the 17/23 chain.
        /// </summary>
        public override int GetHashCode() {
          // Overflow is fine, just wrap
          unchecked {
            int hash = 17;
            hash = hash * 23 + _timeout_sec.GetHashCode();
            hash = hash * 23 + _petID.GetHashCode();
            hash = hash * 23 + _petType.GetHashCode();
            return hash;
          }
        }
      }

      /// <summary>
      /// Combines a nested PathMotionProfile with two flags. Its packed form is the profile's own
      /// bytes followed by one byte per flag, and it is the only class here that enforces a
      /// non-null member.
      /// </summary>
      public class TraverseObject
      {
        // Fixed members

        private PathMotionProfile _motionProf;
        private bool _usePreDockPose;
        private bool _useManualSpeed;


        /// <summary>
        /// Creates a fresh PathMotionProfile so that Pack, Equals and GetHashCode, which all
        /// dereference _motionProf, work on a default-constructed instance.
        /// </summary>
        public TraverseObject() { motionProf = new PathMotionProfile(); }

        /// <summary>
        /// Assigning through the motionProf property makes a null profile throw
        /// ArgumentNullException before the two flags are set.
        /// </summary>
        public TraverseObject(
            PathMotionProfile motionProf,
            bool usePreDockPose,
            bool useManualSpeed
        ) {
          this.motionProf = motionProf;
          this.usePreDockPose = usePreDockPose;
          this.useManualSpeed = useManualSpeed;
        }

        /// <summary>
        /// Unpack builds the profile from the stream, so no separate default profile is created
        /// here.
        /// </summary>
        public TraverseObject(Stream stream) { Unpack(stream); }

        public TraverseObject(BinaryReader reader) { Unpack(reader); }

        /// <summary>
        /// The setter rejects null, which keeps _motionProf non-null for the members that call into
        /// it.
        /// </summary>
        public PathMotionProfile motionProf {
          get { return _motionProf; }
          set {
            if (value == null) {
              throw new ArgumentNullException("motionProf cannot be null.", "value");
            }
            _motionProf = value;
          }
        }

        public bool usePreDockPose {
          get { return _usePreDockPose; }
          set { _usePreDockPose = value; }
        }

        public bool useManualSpeed {
          get { return _useManualSpeed; }
          set { _useManualSpeed = value; }
        }

        /// <summary>
        /// The profile is assigned first, so a null argument throws and leaves both flags as they
        /// were.
        /// </summary>
        public TraverseObject Initialize(
            PathMotionProfile motionProf,
            bool usePreDockPose,
            bool useManualSpeed
        ) {
          this.motionProf = motionProf;
          this.usePreDockPose = usePreDockPose;
          this.useManualSpeed = useManualSpeed;
          return this;
        }

        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// Hands the same reader to PathMotionProfile's reader constructor, which reads the
        /// profile's bytes so the following reads see the two flags. The field is set directly,
        /// bypassing the null-checking setter.
        /// </summary>
        public void Unpack(BinaryReader reader) {
          _motionProf = new PathMotionProfile(reader);
          _usePreDockPose = reader.ReadBoolean();
          _useManualSpeed = reader.ReadBoolean();
        }

        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        public void Pack(BinaryWriter writer) {
          // Writes the profile through PathMotionProfile.Pack on the same writer, then the two
          // flags, mirroring Unpack's order.
          _motionProf.Pack(writer);
          writer.Write(_usePreDockPose);
          writer.Write(_useManualSpeed);
        }

        /// <summary>
        /// Fixed total of 43 bytes, which counts the nested profile's packed bytes plus one byte
        /// per flag. It is a constant and does not ask the profile for its size, so it must be
        /// updated if the profile's layout changes.
        /// </summary>
        public int Size {
          get {
            return 43;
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
          for (int i = 0; i < a1.Count; ++i) {
            if (!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }

        /// <summary>
        /// Two nulls are equal; otherwise the typed Equals decides.
        /// </summary>
        public static bool operator ==(TraverseObject a, TraverseObject b) {
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }

        public static bool operator !=(TraverseObject a, TraverseObject b) {
          return !(a == b);
        }

        public override bool Equals(object obj) {
          return Equals(obj as TraverseObject);  // calls typed Equals.
        }

        /// <summary>
        /// Compares the nested profile with its own Equals, so equality here goes only as deep as
        /// PathMotionProfile's Equals.
        /// </summary>
        public bool Equals(TraverseObject p) {
          // If parameter is null, return false.
          if (ReferenceEquals(p, null)) {
            return false;
          }
          return this._motionProf.Equals(p._motionProf)
              && this._usePreDockPose.Equals(p._usePreDockPose)
              && this._useManualSpeed.Equals(p._useManualSpeed);
        }

        public override int GetHashCode() {
          // Overflow is fine, just wrap
          unchecked {
            int hash = 17;
            // Feeds the profile's own hash into the chain, so the result depends on how
            // PathMotionProfile hashes itself.
            hash = hash * 23 + _motionProf.GetHashCode();
            hash = hash * 23 + _usePreDockPose.GetHashCode();
            hash = hash * 23 + _useManualSpeed.GetHashCode();
            return hash;
          }
        }
      }

      /// <summary>
      /// Holds four floats and a one-byte isAbsolute value for an in-place turn, packed as 17
      /// bytes.
      /// </summary>
      public class TurnInPlace
      {
        // Fixed members

        private float _angle_rad;
        private float _speed_rad_per_sec;
        private float _accel_rad_per_sec2;
        private float _tol_rad;
        /// <summary>
        /// Stored as a byte, not a bool, so any value from 0 to 255 is kept and round-trips
        /// unchanged; Equals compares it numerically, so 1 and 2 are different even though both are
        /// non-zero.
        /// </summary>
        private byte  _isAbsolute;


        public TurnInPlace() { }

        public TurnInPlace(
            float angle_rad,
            float speed_rad_per_sec,
            float accel_rad_per_sec2,
            float tol_rad,
            byte isAbsolute
        ) {
          this.angle_rad = angle_rad;
          this.speed_rad_per_sec = speed_rad_per_sec;
          this.accel_rad_per_sec2 = accel_rad_per_sec2;
          this.tol_rad = tol_rad;
          this.isAbsolute = isAbsolute;
        }

        /// <summary>
        /// Consumes 17 bytes from the stream through Unpack.
        /// </summary>
        public TurnInPlace(Stream stream) { Unpack(stream); }

        public TurnInPlace(BinaryReader reader) { Unpack(reader); }

        public float angle_rad {
          get { return _angle_rad; }
          set { _angle_rad = value; }
        }

        public float speed_rad_per_sec {
          get { return _speed_rad_per_sec; }
          set { _speed_rad_per_sec = value; }
        }

        public float accel_rad_per_sec2 {
          get { return _accel_rad_per_sec2; }
          set { _accel_rad_per_sec2 = value; }
        }

        public float tol_rad {
          get { return _tol_rad; }
          set { _tol_rad = value; }
        }

        public byte isAbsolute {
          get { return _isAbsolute; }
          set { _isAbsolute = value; }
        }

        /// <summary>
        /// Sets all five fields and returns this for chaining.
        /// </summary>
        public TurnInPlace Initialize(
            float angle_rad,
            float speed_rad_per_sec,
            float accel_rad_per_sec2,
            float tol_rad,
            byte isAbsolute
        ) {
          this.angle_rad = angle_rad;
          this.speed_rad_per_sec = speed_rad_per_sec;
          this.accel_rad_per_sec2 = accel_rad_per_sec2;
          this.tol_rad = tol_rad;
          this.isAbsolute = isAbsolute;
          return this;
        }

        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// Reads the four floats then the single byte. The byte comes last, so a stream one byte
        /// short fails only after all four floats have been assigned.
        /// </summary>
        public void Unpack(BinaryReader reader) {
          _angle_rad = reader.ReadSingle();
          _speed_rad_per_sec = reader.ReadSingle();
          _accel_rad_per_sec2 = reader.ReadSingle();
          _tol_rad = reader.ReadSingle();
          _isAbsolute = reader.ReadByte();
        }

        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        public void Pack(BinaryWriter writer) {
          writer.Write(_angle_rad);
          writer.Write(_speed_rad_per_sec);
          writer.Write(_accel_rad_per_sec2);
          writer.Write(_tol_rad);
          // Writing a byte variable emits exactly one byte, matching ReadByte.
          writer.Write(_isAbsolute);
        }

        /// <summary>
        /// Four 4-byte floats plus one byte: 16 + 1 = 17.
        /// </summary>
        public int Size {
          get {
            return 17;
          }
        }

        /// <summary>
        /// Same list comparison as in the other classes: reference match first, then null, then
        /// Count, then each element in order.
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
          for (int i = 0; i < a1.Count; ++i) {
            if (!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }

        /// <summary>
        /// A null left side equals only a null right side.
        /// </summary>
        public static bool operator ==(TurnInPlace a, TurnInPlace b) {
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }

        public static bool operator !=(TurnInPlace a, TurnInPlace b) {
          return !(a == b);
        }

        /// <summary>
        /// Non-TurnInPlace arguments become null through the as-cast and compare false.
        /// </summary>
        public override bool Equals(object obj) {
          return Equals(obj as TurnInPlace);  // calls typed Equals.
        }

        /// <summary>
        /// All five fields must match: the floats under float.Equals, where NaN equals NaN, and the
        /// byte by value.
        /// </summary>
        public bool Equals(TurnInPlace p) {
          // If parameter is null, return false.
          if (ReferenceEquals(p, null)) {
            return false;
          }
          return this._angle_rad.Equals(p._angle_rad)
              && this._speed_rad_per_sec.Equals(p._speed_rad_per_sec)
              && this._accel_rad_per_sec2.Equals(p._accel_rad_per_sec2)
              && this._tol_rad.Equals(p._tol_rad)
              && this._isAbsolute.Equals(p._isAbsolute);
        }

        /// <summary>
        /// Example: all floats 0 and isAbsolute 1 give 17 multiplied by 23 four times, 4757297,
        /// then 4757297 * 23 + 1 = 109417832; larger field hashes would overflow and wrap.
        /// </summary>
        public override int GetHashCode() {
          // Overflow is fine, just wrap
          unchecked {
            int hash = 17;
            hash = hash * 23 + _angle_rad.GetHashCode();
            hash = hash * 23 + _speed_rad_per_sec.GetHashCode();
            hash = hash * 23 + _accel_rad_per_sec2.GetHashCode();
            hash = hash * 23 + _tol_rad.GetHashCode();
            hash = hash * 23 + _isAbsolute.GetHashCode();
            return hash;
          }
        }
      }

    } // end namespace ExternalInterface

  } // end namespace Cozmo

} // end namespace Cyvavio
