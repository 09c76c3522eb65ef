/*
 * Three message classes each hold a few fields. Pack writes those fields to a BinaryWriter in a
 * fixed order, and Unpack reads them back in that same order, so the byte layout is set by the
 * order of calls in each pair. Building an instance from a Stream or BinaryReader runs Unpack at
 * once, while the value constructors and Initialize assign through the properties so any setter
 * check applies. Size reports how many bytes Pack will write, which lets a caller size a buffer
 * before packing. The == operator and both Equals overloads all end in the typed Equals, which
 * compares each field by value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Cyvavio.Cozmo;
using UIColor = System.UInt32;

#pragma warning disable 219, 162

namespace Cyvavio {
  namespace Cozmo {
    namespace ExternalInterface {

      //
      // Structures
      //

      public class RemoveDrivingAnimations
      {

        /// <summary>
        /// Holds null after the parameterless constructor. Unpack assigns this field directly and
        /// skips the setter's length check, but a decoded name can never exceed 255 bytes because
        /// its length came from one byte.
        /// </summary>
        private string _lockName;

        /// <summary>
        /// Leaves lockName null, which Pack encodes as a zero-length string.
        /// </summary>
        public RemoveDrivingAnimations() 
        {
        }

        /// <summary>
        /// Assigns through the property, so a name longer than 255 UTF-8 bytes throws
        /// ArgumentException here rather than later at Pack time.
        /// </summary>
        public RemoveDrivingAnimations(string lockName) {
          this.lockName = lockName;
        }

        /// <summary>
        /// Reads from the stream's current position, so the stream must already hold a packed
        /// message starting there.
        /// </summary>
        public RemoveDrivingAnimations(System.IO.Stream stream)
        {
          Unpack(stream);
        }

        public RemoveDrivingAnimations(System.IO.BinaryReader reader)
        {
          Unpack(reader);
        }

        public string lockName
        {
          get { return _lockName; }
          set {
            // The limit exists because Pack writes the byte count as a single byte. For example, a
            // 300-byte name would be cast to 44, and the prefix would no longer match the bytes
            // written after it. Null and empty strings pass without being measured.
            if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255)
              throw new System.ArgumentException("lockName string is too long. Must decode to less than or equal to 255 bytes.", "value");

            _lockName = value;
          }
        }

        /// <summary>
        /// Reassigns an existing instance and returns it, so one object can be reused and chained
        /// straight into a Pack call. It applies the same length check as the setter.
        /// </summary>
        public RemoveDrivingAnimations Initialize(string lockName) {
          this.lockName = lockName;

          return this;
        }

        public void Unpack(System.IO.Stream stream) {
          // The reader is never disposed, so the caller's stream stays open after unpacking.
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        public void Unpack(BinaryReader reader)
        {

          // The wire format is one length byte, then that many UTF-8 bytes with no terminator. A
          // packed null reads back as an empty string, not null. If the stream ends partway
          // through the name, ReadBytes returns fewer bytes instead of throwing, so the name
          // decodes short.
          byte __lockNameStringLength = reader.ReadByte();
          byte[] __lockNameStringBuffer = reader.ReadBytes(__lockNameStringLength);
          _lockName = System.Text.Encoding.UTF8.GetString(__lockNameStringBuffer);
        }

        public void Pack(System.IO.Stream stream) {
          // The writer is never disposed, so the stream stays open for further messages.
          System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
          Pack(writer);
        }

        public void Pack(BinaryWriter writer)
        {

          // Null is written as a zero length prefix, which is the same byte an empty string
          // produces.
          if (_lockName != null) {
            byte[] lockNameStringBuffer = System.Text.Encoding.UTF8.GetBytes(_lockName);
            writer.Write((byte)lockNameStringBuffer.Length);
            writer.Write(lockNameStringBuffer);
          }
          else {
            writer.Write((byte)0);
          }
        }

        /// <summary>
        /// Counts the length byte plus the UTF-8 byte count, matching what Pack writes. For
        /// example, lockName "héllo" gives 1 + 6 = 7, since é takes two bytes.
        /// </summary>
        public int Size
        {
          get { 
            int __size = 0;
            __size += 1;
            if (lockName != null) {
              __size += System.Text.Encoding.UTF8.GetByteCount(lockName);
            }
            return __size;
          }
        }

        #region Equality and hashing
        /// <summary>
        /// Compares two lists element by element with Equals. Two references to the same list, or
        /// two nulls, are equal; a single null or a different count returns false early. Elements
        /// of a1 must be non-null, since a1[i].Equals is called on them directly.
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

          for (int i=0; i<a1.Count; ++i) {
            if (!a1[i].Equals(a2[i])) {
              return false;
            }
          }

          return true;
        }

        /// <summary>
        /// Checks a for null first, so null == null is true and null == instance is false without
        /// calling Equals on a null reference.
        /// </summary>
        public static bool operator == (RemoveDrivingAnimations a, RemoveDrivingAnimations b) {
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }

          return a.Equals(b);
        }

        public static bool operator != (RemoveDrivingAnimations a, RemoveDrivingAnimations b) {
          return !(a == b);
        }

        public override bool Equals (object obj)
        {
          // Any object that is not a RemoveDrivingAnimations becomes null through the as cast and
          // so compares unequal.
          return Equals (obj as RemoveDrivingAnimations);
        }

        public bool Equals (RemoveDrivingAnimations p) 
        {
          if (ReferenceEquals(p, null))
            return false;

          // The static string.Equals compares ordinally and accepts null on either side. Two null
          // names are equal, while a null name and an empty one are not.
          return string.Equals(_lockName, p._lockName);
        }
        
        public override int GetHashCode()
        {
          int hash = 17;
          return hash;
        }
        #endregion
      }

      public class SetHeadlight
      {

        /// <summary>
        /// Travels as a single byte and is false after the parameterless constructor.
        /// </summary>
        private bool _enable;

        public SetHeadlight() 
        {
        }

        public SetHeadlight(bool enable) {
          this.enable = enable;
        }

        public SetHeadlight(System.IO.Stream stream)
        {
          Unpack(stream);
        }

        public SetHeadlight(System.IO.BinaryReader reader)
        {
          Unpack(reader);
        }

        public bool enable
        {
          get { return _enable; }
          set { _enable = value; }
        }

        public SetHeadlight Initialize(bool enable) {
          this.enable = enable;

          return this;
        }

        public void Unpack(System.IO.Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        public void Unpack(BinaryReader reader)
        {
          // ReadBoolean treats any nonzero byte as true, so an input byte of 2 unpacks to true and
          // packs back later as 1.
          _enable = reader.ReadBoolean();
        }

        public void Pack(System.IO.Stream stream) {
          System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
          Pack(writer);
        }

        public void Pack(BinaryWriter writer)
        {
          // BinaryWriter writes a bool as one byte, 1 for true and 0 for false, which is why Size
          // is fixed at 1.
          writer.Write(_enable);
        }

        public int Size
        {
          get { 
            int __size = 0;
            __size += 1;
            return __size;
          }
        }

        #region Equality and hashing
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

          for (int i=0; i<a1.Count; ++i) {
            if (!a1[i].Equals(a2[i])) {
              return false;
            }
          }

          return true;
        }

        public static bool operator == (SetHeadlight a, SetHeadlight b) {
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }

          return a.Equals(b);
        }

        public static bool operator != (SetHeadlight a, SetHeadlight b) {
          return !(a == b);
        }

        public override bool Equals (object obj)
        {
          return Equals (obj as SetHeadlight);
        }

        public bool Equals (SetHeadlight p) 
        {
          if (ReferenceEquals(p, null))
            return false;

          return _enable.Equals(p._enable);
        }
        
        public override int GetHashCode()
        {
          int hash = 17;
          // Since a bool hashes to 1 for true and 0 for false, the result is 17 × 23 + 1 = 392
          // when enabled and 391 when disabled.
          hash = hash * 23 + _enable.GetHashCode();
          return hash;
        }
        #endregion
      }

      public class SetActiveObjectLEDs
      {

        private UInt32 _objectID;
        /// <summary>
        /// UIColor is an alias for UInt32 declared at the top of the file, so both colors travel as
        /// plain four-byte integers.
        /// </summary>
        private UIColor _onColor;
        private UIColor _offColor;
        private UInt32 _onPeriod_ms;
        private UInt32 _offPeriod_ms;
        private UInt32 _transitionOnPeriod_ms;
        private UInt32 _transitionOffPeriod_ms;
        private Int32 _offset;
        private UInt32 _rotationPeriod_ms;
        private float _relativeToX;
        private float _relativeToY;
        /// <summary>
        /// Both enum fields are narrowed to one byte on the wire. Only enum values from 0 to 255
        /// survive a pack and unpack unchanged; 256 would come back as 0.
        /// </summary>
        private global::Cyvavio.Cozmo.WhichCubeLEDs _whichLEDs;
        private global::Cyvavio.Cozmo.MakeRelativeMode _makeRelative;
        private byte _turnOffUnspecifiedLEDs;

        /// <summary>
        /// Leaves every field zero, which packs as 47 zero bytes.
        /// </summary>
        public SetActiveObjectLEDs() 
        {
        }

        /// <summary>
        /// Assigns all fourteen fields through their properties, and none of these setters checks
        /// its value.
        /// </summary>
        public SetActiveObjectLEDs(UInt32 objectID, UIColor onColor, UIColor offColor, UInt32 onPeriod_ms, UInt32 offPeriod_ms, UInt32 transitionOnPeriod_ms, UInt32 transitionOffPeriod_ms, Int32 offset, UInt32 rotationPeriod_ms, float relativeToX, float relativeToY, global::Cyvavio.Cozmo.WhichCubeLEDs whichLEDs, global::Cyvavio.Cozmo.MakeRelativeMode makeRelative, byte turnOffUnspecifiedLEDs) {
          this.objectID = objectID;
          this.onColor = onColor;
          this.offColor = offColor;
          this.onPeriod_ms = onPeriod_ms;
          this.offPeriod_ms = offPeriod_ms;
          this.transitionOnPeriod_ms = transitionOnPeriod_ms;
          this.transitionOffPeriod_ms = transitionOffPeriod_ms;
          this.offset = offset;
          this.rotationPeriod_ms = rotationPeriod_ms;
          this.relativeToX = relativeToX;
          this.relativeToY = relativeToY;
          this.whichLEDs = whichLEDs;
          this.makeRelative = makeRelative;
          this.turnOffUnspecifiedLEDs = turnOffUnspecifiedLEDs;
        }

        public SetActiveObjectLEDs(System.IO.Stream stream)
        {
          Unpack(stream);
        }

        public SetActiveObjectLEDs(System.IO.BinaryReader reader)
        {
          Unpack(reader);
        }

        public UInt32 objectID
        {
          get { return _objectID; }
          set { _objectID = value; }
        }

        public UIColor onColor
        {
          get { return _onColor; }
          set { _onColor = value; }
        }

        public UIColor offColor
        {
          get { return _offColor; }
          set { _offColor = value; }
        }

        public UInt32 onPeriod_ms
        {
          get { return _onPeriod_ms; }
          set { _onPeriod_ms = value; }
        }

        public UInt32 offPeriod_ms
        {
          get { return _offPeriod_ms; }
          set { _offPeriod_ms = value; }
        }

        public UInt32 transitionOnPeriod_ms
        {
          get { return _transitionOnPeriod_ms; }
          set { _transitionOnPeriod_ms = value; }
        }

        public UInt32 transitionOffPeriod_ms
        {
          get { return _transitionOffPeriod_ms; }
          set { _transitionOffPeriod_ms = value; }
        }

        public Int32 offset
        {
          get { return _offset; }
          set { _offset = value; }
        }

        public UInt32 rotationPeriod_ms
        {
          get { return _rotationPeriod_ms; }
          set { _rotationPeriod_ms = value; }
        }

        public float relativeToX
        {
          get { return _relativeToX; }
          set { _relativeToX = value; }
        }

        public float relativeToY
        {
          get { return _relativeToY; }
          set { _relativeToY = value; }
        }

        public global::Cyvavio.Cozmo.WhichCubeLEDs whichLEDs
        {
          get { return _whichLEDs; }
          set { _whichLEDs = value; }
        }

        public global::Cyvavio.Cozmo.MakeRelativeMode makeRelative
        {
          get { return _makeRelative; }
          set { _makeRelative = value; }
        }

        public byte turnOffUnspecifiedLEDs
        {
          get { return _turnOffUnspecifiedLEDs; }
          set { _turnOffUnspecifiedLEDs = value; }
        }

        /// <summary>
        /// Overwrites every field of an existing instance and returns it, so one object can be
        /// refilled for each send instead of allocating a new one.
        /// </summary>
        public SetActiveObjectLEDs Initialize(UInt32 objectID, UIColor onColor, UIColor offColor, UInt32 onPeriod_ms, UInt32 offPeriod_ms, UInt32 transitionOnPeriod_ms, UInt32 transitionOffPeriod_ms, Int32 offset, UInt32 rotationPeriod_ms, float relativeToX, float relativeToY, global::Cyvavio.Cozmo.WhichCubeLEDs whichLEDs, global::Cyvavio.Cozmo.MakeRelativeMode makeRelative, byte turnOffUnspecifiedLEDs) {
          this.objectID = objectID;
          this.onColor = onColor;
          this.offColor = offColor;
          this.onPeriod_ms = onPeriod_ms;
          this.offPeriod_ms = offPeriod_ms;
          this.transitionOnPeriod_ms = transitionOnPeriod_ms;
          this.transitionOffPeriod_ms = transitionOffPeriod_ms;
          this.offset = offset;
          this.rotationPeriod_ms = rotationPeriod_ms;
          this.relativeToX = relativeToX;
          this.relativeToY = relativeToY;
          this.whichLEDs = whichLEDs;
          this.makeRelative = makeRelative;
          this.turnOffUnspecifiedLEDs = turnOffUnspecifiedLEDs;

          return this;
        }

        public void Unpack(System.IO.Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        public void Unpack(BinaryReader reader)
        {
          // Reads fields in exactly the order Pack writes them, in the little-endian layout
          // BinaryReader uses. Reordering either method without the other shifts every later field
          // by the size of the moved one.
          _objectID = reader.ReadUInt32();
          _onColor = reader.ReadUInt32();
          _offColor = reader.ReadUInt32();
          _onPeriod_ms = reader.ReadUInt32();
          _offPeriod_ms = reader.ReadUInt32();
          _transitionOnPeriod_ms = reader.ReadUInt32();
          _transitionOffPeriod_ms = reader.ReadUInt32();
          _offset = reader.ReadInt32();
          _rotationPeriod_ms = reader.ReadUInt32();
          // Each coordinate is a four-byte IEEE 754 single, copied bit for bit.
          _relativeToX = reader.ReadSingle();
          _relativeToY = reader.ReadSingle();
          // The byte is cast straight to the enum without a range check, so an unknown byte yields
          // an enum holding an undefined number.
          _whichLEDs = (global::Cyvavio.Cozmo.WhichCubeLEDs)reader.ReadByte();
          _makeRelative = (global::Cyvavio.Cozmo.MakeRelativeMode)reader.ReadByte();
          _turnOffUnspecifiedLEDs = reader.ReadByte();
        }

        public void Pack(System.IO.Stream stream) {
          System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
          Pack(writer);
        }

        /// <summary>
        /// Writes 47 bytes in total: eleven four-byte values followed by three single bytes.
        /// </summary>
        public void Pack(BinaryWriter writer)
        {
          writer.Write(_objectID);
          writer.Write(_onColor);
          writer.Write(_offColor);
          writer.Write(_onPeriod_ms);
          writer.Write(_offPeriod_ms);
          writer.Write(_transitionOnPeriod_ms);
          writer.Write(_transitionOffPeriod_ms);
          writer.Write(_offset);
          writer.Write(_rotationPeriod_ms);
          writer.Write(_relativeToX);
          writer.Write(_relativeToY);
          writer.Write((byte)_whichLEDs);
          writer.Write((byte)_makeRelative);
          writer.Write(_turnOffUnspecifiedLEDs);
        }

        /// <summary>
        /// Fixed at 47 (11 × 4 + 3 × 1) whatever the field values, since no field has a variable
        /// length.
        /// </summary>
        public int Size
        {
          get { 
            int __size = 0;
            __size += 4; // objectID
            __size += 4; // onColor
            __size += 4; // offColor
            __size += 4; // onPeriod_ms
            __size += 4; // offPeriod_ms
            __size += 4; // transitionOnPeriod_ms
            __size += 4; // transitionOffPeriod_ms
            __size += 4; // offset
            __size += 4; // rotationPeriod_ms
            __size += 4; // relativeToX
            __size += 4; // relativeToY
            __size += 1; // whichLEDs
            __size += 1; // makeRelative
            __size += 1; // turnOffUnspecifiedLEDs
            return __size;
          }
        }

        #region Equality and hashing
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

          for (int i=0; i<a1.Count; ++i) {
            if (!a1[i].Equals(a2[i])) {
              return false;
            }
          }

          return true;
        }

        public static bool operator == (SetActiveObjectLEDs a, SetActiveObjectLEDs b) {
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }

          return a.Equals(b);
        }

        public static bool operator != (SetActiveObjectLEDs a, SetActiveObjectLEDs b) {
          return !(a == b);
        }

        public override bool Equals (object obj)
        {
          return Equals (obj as SetActiveObjectLEDs);
        }

        public bool Equals (SetActiveObjectLEDs p) 
        {
          if (ReferenceEquals(p, null))
            return false;

          // The float fields use float.Equals, which, unlike ==, treats NaN as equal to NaN. A
          // message holding NaN therefore still equals itself and can be found again in a hash
          // set.
          return _objectID.Equals(p._objectID) && _onColor.Equals(p._onColor) && _offColor.Equals(p._offColor) && _onPeriod_ms.Equals(p._onPeriod_ms) && _offPeriod_ms.Equals(p._offPeriod_ms) && _transitionOnPeriod_ms.Equals(p._transitionOnPeriod_ms) && _transitionOffPeriod_ms.Equals(p._transitionOffPeriod_ms) && _offset.Equals(p._offset) && _rotationPeriod_ms.Equals(p._rotationPeriod_ms) && _relativeToX.Equals(p._relativeToX) && _relativeToY.Equals(p._relativeToY) && _whichLEDs.Equals(p._whichLEDs) && _makeRelative.Equals(p._makeRelative) && _turnOffUnspecifiedLEDs.Equals(p._turnOffUnspecifiedLEDs);
        }
        
        public override int GetHashCode()
        {
          // Mixes each field into the running value with the multiply-by-23-and-add pattern. The
          // arithmetic wraps silently on overflow in the default unchecked context, so large field
          // values never throw.
          int hash = 17;
          hash = hash * 23 + _objectID.GetHashCode();
          hash = hash * 23 + _onColor.GetHashCode();
          hash = hash * 23 + _offColor.GetHashCode();
          hash = hash * 23 + _onPeriod_ms.GetHashCode();
          hash = hash * 23 + _offPeriod_ms.GetHashCode();
          hash = hash * 23 + _transitionOnPeriod_ms.GetHashCode();
          hash = hash * 23 + _transitionOffPeriod_ms.GetHashCode();
          hash = hash * 23 + _offset.GetHashCode();
          hash = hash * 23 + _rotationPeriod_ms.GetHashCode();
          hash = hash * 23 + _relativeToX.GetHashCode();
          hash = hash * 23 + _relativeToY.GetHashCode();
          hash = hash * 23 + _whichLEDs.GetHashCode();
          hash = hash * 23 + _makeRelative.GetHashCode();
          hash = hash * 23 + _turnOffUnspecifiedLEDs.GetHashCode();
          return hash;
        }
        #endregion
      }
  
    } // end namespace ExternalInterface
  } // end namespace Cozmo
} // end namespace Cyvavio
