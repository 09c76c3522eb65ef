/*
 * Holds a message made of three animation triggers and a lock name. Pack writes them as three
 * four-byte integers followed by a length-prefixed UTF-8 string, and Unpack reads them back in the
 * same order. Building an instance from a Stream or BinaryReader unpacks immediately, while the
 * value constructor and Initialize assign through the properties so the lock name length check
 * runs. Size predicts the packed length, and equality compares all four fields.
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

      public class PushDrivingAnimations
      {

        /// <summary>
        /// The three triggers travel as Int32 values, so the enum's underlying numbers, not its
        /// member names, define the wire format.
        /// </summary>
        private AnimationTrigger _drivingStartAnim;
        private AnimationTrigger _drivingLoopAnim;
        private AnimationTrigger _drivingEndAnim;
        /// <summary>
        /// Shares the 255-byte UTF-8 limit enforced by the setter, because its length is sent as
        /// one byte.
        /// </summary>
        private string _lockName;

        public PushDrivingAnimations() 
        {
        }

        public PushDrivingAnimations(AnimationTrigger drivingStartAnim, AnimationTrigger drivingLoopAnim, AnimationTrigger drivingEndAnim, string lockName) {
          this.drivingStartAnim = drivingStartAnim;
          this.drivingLoopAnim = drivingLoopAnim;
          this.drivingEndAnim = drivingEndAnim;
          this.lockName = lockName;
        }

        public PushDrivingAnimations(System.IO.Stream stream)
        {
          Unpack(stream);
        }

        public PushDrivingAnimations(System.IO.BinaryReader reader)
        {
          Unpack(reader);
        }

        public AnimationTrigger drivingStartAnim
        {
          get { return _drivingStartAnim; }
          set { _drivingStartAnim = value; }
        }

        public AnimationTrigger drivingLoopAnim
        {
          get { return _drivingLoopAnim; }
          set { _drivingLoopAnim = value; }
        }

        public AnimationTrigger drivingEndAnim
        {
          get { return _drivingEndAnim; }
          set { _drivingEndAnim = value; }
        }

        public string lockName
        {
          get { return _lockName; }
          set {
            // For example, 100 three-byte characters measure 300 bytes and are rejected, while 85
            // such characters, at 255 bytes, pass.
            if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255)
              throw new System.ArgumentException("lockName string is too long. Must decode to less than or equal to 255 bytes.", "value");

            _lockName = value;
          }
        }

        public PushDrivingAnimations Initialize(AnimationTrigger drivingStartAnim, AnimationTrigger drivingLoopAnim, AnimationTrigger drivingEndAnim, string lockName) {
          this.drivingStartAnim = drivingStartAnim;
          this.drivingLoopAnim = drivingLoopAnim;
          this.drivingEndAnim = drivingEndAnim;
          this.lockName = lockName;

          return this;
        }

        public void Unpack(System.IO.Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        public void Unpack(BinaryReader reader)
        {
          // The enum casts accept any Int32, including numbers that no AnimationTrigger member
          // defines.
          _drivingStartAnim = (AnimationTrigger)reader.ReadInt32();
          _drivingLoopAnim = (AnimationTrigger)reader.ReadInt32();
          _drivingEndAnim = (AnimationTrigger)reader.ReadInt32();

          // The lock name is one length byte and then its UTF-8 bytes. A null name, packed as
          // length 0, comes back as an empty string.
          byte __lockNameStringLength = reader.ReadByte();
          byte[] __lockNameStringBuffer = reader.ReadBytes(__lockNameStringLength);
          _lockName = System.Text.Encoding.UTF8.GetString(__lockNameStringBuffer);
        }

        public void Pack(System.IO.Stream stream) {
          System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
          Pack(writer);
        }

        public void Pack(BinaryWriter writer)
        {
          // The trigger order here must match Unpack. Swapping two of these lines would silently
          // exchange the start, loop and end animations on the reading side.
          writer.Write((Int32)_drivingStartAnim);
          writer.Write((Int32)_drivingLoopAnim);
          writer.Write((Int32)_drivingEndAnim);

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
        /// Twelve bytes for the triggers, plus the length byte, plus the name. For example,
        /// lockName "drive" gives 12 + 1 + 5 = 18.
        /// </summary>
        public int Size
        {
          get { 
            int __size = 0;
            __size += 4;
            __size += 4;
            __size += 4;
            __size += 1;
            if (lockName != null) {
              __size += System.Text.Encoding.UTF8.GetByteCount(lockName);
            }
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

        public static bool operator == (PushDrivingAnimations a, PushDrivingAnimations b) {
          if (ReferenceEquals(a, null)) {
            return ReferenceEquals(b, null);
          }

          return a.Equals(b);
        }

        public static bool operator != (PushDrivingAnimations a, PushDrivingAnimations b) {
          return !(a == b);
        }

        public override bool Equals (object obj)
        {
          return Equals (obj as PushDrivingAnimations);
        }

        public bool Equals (PushDrivingAnimations p) 
        {
          if (ReferenceEquals(p, null))
            return false;

          // Triggers compare by enum value and the name by ordinal string comparison, so a null
          // name and an empty one count as different.
          return _drivingStartAnim.Equals(p._drivingStartAnim) && _drivingLoopAnim.Equals(p._drivingLoopAnim) && _drivingEndAnim.Equals(p._drivingEndAnim) && string.Equals(_lockName, p._lockName);
        }
        
        public override int GetHashCode()
        {
          // Only the three triggers feed the hash. Instances that are equal under Equals still
          // hash alike, and instances that differ only in lockName share a hash.
          int hash = 17;
          hash = hash * 23 + _drivingStartAnim.GetHashCode();
          hash = hash * 23 + _drivingLoopAnim.GetHashCode();
          hash = hash * 23 + _drivingEndAnim.GetHashCode();
          return hash;
        }
        #endregion
      }

    } // end namespace ExternalInterface
  } // end namespace Cozmo
} // end namespace Cyvavio
