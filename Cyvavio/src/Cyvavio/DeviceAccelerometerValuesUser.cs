/*
 * Carries three single-precision values and turns them into, or rebuilds them from, 12 bytes in
 * the order x, y, z. Unpack(Stream) and Pack(Stream) only wrap the stream in a reader or writer
 * and defer to the other overload, so the field order lives in one pair of methods that must stay
 * in step. The equality members compare all three fields by value and GetHashCode mixes the same
 * three fields, which keeps equal instances on equal hashes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio {
  namespace Cozmo {
    namespace ExternalInterface {
      public class DeviceAccelerometerValuesUser {
        private float _x_gForce;
        private float _y_gForce;
        private float _z_gForce;
        public DeviceAccelerometerValuesUser () { }
        /// <summary>
        /// Setting through the properties does no checking, so any float is accepted and later
        /// packed as is.
        /// </summary>
        public DeviceAccelerometerValuesUser (float x_gForce, float y_gForce, float z_gForce)
        {
          this.x_gForce = x_gForce;
          this.y_gForce = y_gForce;
          this.z_gForce = z_gForce;
        }
        public DeviceAccelerometerValuesUser(System.IO.Stream stream)
        {
          Unpack (stream);
        }
        public DeviceAccelerometerValuesUser(System.IO.BinaryReader reader)
        {
          Unpack (reader);
        }
        public float x_gForce
        {
          get { return _x_gForce; }
          set { _x_gForce = value; }
        }
        public float y_gForce
        {
          get { return _y_gForce; }
          set { _y_gForce = value; }
        }
        public float z_gForce
        {
          get { return _z_gForce; }
          set { _z_gForce = value; }
        }
        /// <summary>
        /// Returns the same instance after overwriting all three fields, which lets a reused object
        /// be refilled and passed on in one expression.
        /// </summary>
        public DeviceAccelerometerValuesUser Initialize(float x_gForce, float y_gForce, float z_gForce) 
        {
          this.x_gForce = x_gForce;
          this.y_gForce = y_gForce;
          this.z_gForce = z_gForce;
          return this;
        }
        public void Unpack(Stream stream)
        {
          // The reader is left undisposed, so the caller's stream is not closed by unpacking.
          BinaryReader reader = new BinaryReader (stream);
          Unpack (reader);
        }
        public void Unpack(BinaryReader reader)
        {
          // Four bytes per ReadSingle, little-endian. A stream shorter than 12 bytes throws
          // EndOfStreamException part way, after earlier fields have already been overwritten.
          _x_gForce = reader.ReadSingle (); 
          _y_gForce = reader.ReadSingle (); 
          _z_gForce = reader.ReadSingle (); 
        }
        public void Pack(Stream stream)
        {
          BinaryWriter writer = new BinaryWriter (stream);
          Pack (writer);
        }
        public void Pack(BinaryWriter writer)
        {
          writer.Write (_x_gForce);
          writer.Write (_y_gForce);
          writer.Write (_z_gForce);
        }
        /// <summary>
        /// 12 equals three floats of four bytes each, the exact count Pack writes.
        /// </summary>
        public int Size
        {
          get {
            return 12;
          }
        }
        /// <summary>
        /// The same instance or two nulls give true, a single null or a length mismatch gives
        /// false, and otherwise each pair is compared with Equals in index order, stopping at the
        /// first difference.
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
        /// A null left operand is handled here because calling Equals on it would throw. The null
        /// right operand is handled inside Equals.
        /// </summary>
        public static bool operator==(DeviceAccelerometerValuesUser a, DeviceAccelerometerValuesUser b) 
        {
          // If the first is null, they are equal only when both are null.
          if (System.Object.ReferenceEquals(a, null)) 
          {
            return System.Object.ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }

        public static bool operator!=(DeviceAccelerometerValuesUser a, DeviceAccelerometerValuesUser b) 
        {
          return !(a == b);
        }

        // override object.Equals
        public override bool Equals(object obj) 
        {
          return this.Equals(obj as DeviceAccelerometerValuesUser);
        }

        public bool Equals(DeviceAccelerometerValuesUser p) 
        {
          // If parameter is null, return false.
          if (Object.ReferenceEquals(p, null)) 
          {
            return false;
          }
          // float.Equals treats two NaNs as equal where == would not. For example, x_gForce = NaN
          // on both sides still compares equal.
          return ((_x_gForce.Equals(p._x_gForce)) && 
            (_y_gForce.Equals(p._y_gForce)) && 
            (_z_gForce.Equals(p._z_gForce)));    
        }

        public override int GetHashCode()
        {
          long h = 17;
          // The products accumulate in a long, and the final cast keeps only the low 32 bits. If
          // all fields are 0, h goes 17, 391, 8993, 206839.
          h = h * 23 + _x_gForce.GetHashCode();
          h = h * 23 + _y_gForce.GetHashCode();
          h = h * 23 + _z_gForce.GetHashCode();
          return (int) h;
        }
      }
    }
  }
}
