/*
 * Carries three on/off flags and converts them to and from three bytes, one per flag, in the order
 * raw accelerometer, user accelerometer, gyro. The Stream overloads of Pack and Unpack create a
 * writer or reader and call the overloads that handle each flag, and those two must keep the same
 * order. Equality compares all three flags, and GetHashCode combines them, so instances with the
 * same flags are equal and hash the same.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio {
  namespace Cozmo {
    namespace ExternalInterface {
      public class EnableDeviceIMUData {
        private bool _enableAccelerometerRaw;
        private bool _enableAccelerometerUser;
        private bool _enableGyro;
        public EnableDeviceIMUData () { }
        /// <summary>
        /// Stores the three flags through their properties; every combination of true and false is
        /// allowed.
        /// </summary>
        public EnableDeviceIMUData (bool enableAccelerometerRaw, bool enableAccelerometerUser, bool enableGyro)
        {
          this.enableAccelerometerRaw = enableAccelerometerRaw;
          this.enableAccelerometerUser = enableAccelerometerUser;
          this.enableGyro = enableGyro;
        }
        public EnableDeviceIMUData(System.IO.Stream stream)
        {
          Unpack (stream);
        }
        public EnableDeviceIMUData(System.IO.BinaryReader reader)
        {
          Unpack (reader);
        }
        public bool enableAccelerometerRaw
        {
          get { return _enableAccelerometerRaw; }
          set { _enableAccelerometerRaw = value; }
        }
        public bool enableAccelerometerUser
        {
          get { return _enableAccelerometerUser; }
          set { _enableAccelerometerUser = value; }
        }
        public bool enableGyro
        {
          get { return _enableGyro; }
          set { _enableGyro = value; }
        }
        /// <summary>
        /// Sets all three flags and returns this instance so the call can be chained.
        /// </summary>
        public EnableDeviceIMUData Initialize(bool enableAccelerometerRaw, bool enableAccelerometerUser, bool enableGyro) 
        {
          this.enableAccelerometerRaw = enableAccelerometerRaw;
          this.enableAccelerometerUser = enableAccelerometerUser;
          this.enableGyro = enableGyro;
          return this;
        }
        public void Unpack(Stream stream)
        {
          // The reader is not disposed, so the stream remains open after the three bytes are
          // consumed.
          BinaryReader reader = new BinaryReader (stream);
          Unpack (reader);
        }
        public void Unpack(BinaryReader reader)
        {
          // ReadBoolean reads one byte and yields true for any nonzero value. A byte of 2 unpacks
          // as true, and Pack then writes it back as 1. A short stream throws EndOfStreamException
          // part way through.
          _enableAccelerometerRaw = reader.ReadBoolean (); 
          _enableAccelerometerUser = reader.ReadBoolean (); 
          _enableGyro = reader.ReadBoolean (); 
        }
        public void Pack(Stream stream)
        {
          BinaryWriter writer = new BinaryWriter (stream);
          Pack (writer);
        }
        public void Pack(BinaryWriter writer)
        {
          // BinaryWriter writes each bool as a single byte, 1 for true and 0 for false.
          writer.Write (_enableAccelerometerRaw);
          writer.Write (_enableAccelerometerUser);
          writer.Write (_enableGyro);
        }
        /// <summary>
        /// Three, one byte per flag, matching what Pack writes.
        /// </summary>
        public int Size
        {
          get {
            return 3;
          }
        }
        /// <summary>
        /// Identical lists or two nulls are equal, and a single null or a different count is not.
        /// Otherwise each element pair is compared with Equals.
        /// </summary>
        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
        {
          if (System.Object.ReferenceEquals(a1, a2))
          {
            return true;
          }
          if (System.Object.ReferenceEquals(a1, null) || System.Object.ReferenceEquals(a2, null))
          {
            return false;
          }
          if (a1.Count != a2.Count)
          {
            return false;
          }
          for (int i = 0; i < a1.Count; i++)
          {
            if (!a1[i].Equals(a2[i])) 
            {
              return false;
            }
          }
          return true;
        }
        /// <summary>
        /// Checks a for null before calling a.Equals, which would otherwise throw. Two nulls are
        /// equal, and null against an instance is not.
        /// </summary>
        public static bool operator==(EnableDeviceIMUData a, EnableDeviceIMUData b) 
        {
          // If the first is null, they are equal only when both are null.
          if (System.Object.ReferenceEquals(a, null)) 
          {
            return System.Object.ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }

        public static bool operator!=(EnableDeviceIMUData a, EnableDeviceIMUData b) 
        {
          return !(a == b);
        }

        // override object.Equals
        public override bool Equals(object obj) 
        {
          return this.Equals(obj as EnableDeviceIMUData);
        }

        public bool Equals(EnableDeviceIMUData p) 
        {
          // If parameter is null, return false.
          if (Object.ReferenceEquals(p, null)) 
          {
            return false;
          }
          // The flags are compared one by one, stopping at the first mismatch.
          return ((_enableAccelerometerRaw.Equals(p._enableAccelerometerRaw)) && 
            (_enableAccelerometerUser.Equals(p._enableAccelerometerUser)) && 
            (_enableGyro.Equals(p._enableGyro)));    
        }

        public override int GetHashCode()
        {
          // false hashes to 0 and true to 1. All false gives h = 17*23*23*23 = 206839, and all
          // true gives ((392*23+1)*23+1) = 207392, the long then truncated to int.
          long h = 17;
          h = h * 23 + _enableAccelerometerRaw.GetHashCode();
          h = h * 23 + _enableAccelerometerUser.GetHashCode();
          h = h * 23 + _enableGyro.GetHashCode();
          return (int) h;
        }
      }
    }
  }
}
