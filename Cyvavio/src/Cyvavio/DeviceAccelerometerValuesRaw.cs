/*
 * Holds three single-precision readings and converts them to and from a fixed 12-byte binary form.
 * The Stream overloads of Unpack and Pack wrap the stream in a new BinaryReader or BinaryWriter
 * and pass it to the reader and writer overloads. Those overloads read or write the fields in the
 * order x, y, z, and both sides must keep that order for a round trip to give back the same
 * values. Equality, the == and != operators and GetHashCode all compare the three fields by value,
 * so two copies unpacked from the same bytes are equal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio {
  namespace Cozmo {
    namespace ExternalInterface {
      public class DeviceAccelerometerValuesRaw {
        private float _x_gForce;
        private float _y_gForce;
        private float _z_gForce;
        public DeviceAccelerometerValuesRaw () { }
        /// <summary>
        /// Assigns through the properties, which store straight into the backing fields with no
        /// range check, so NaN or infinity is kept as given.
        /// </summary>
        public DeviceAccelerometerValuesRaw (float x_gForce, float y_gForce, float z_gForce)
        {
          this.x_gForce = x_gForce;
          this.y_gForce = y_gForce;
          this.z_gForce = z_gForce;
        }
        public DeviceAccelerometerValuesRaw(System.IO.Stream stream)
        {
          Unpack (stream);
        }
        public DeviceAccelerometerValuesRaw(System.IO.BinaryReader reader)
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
        public DeviceAccelerometerValuesRaw Initialize(float x_gForce, float y_gForce, float z_gForce) 
        {
          this.x_gForce = x_gForce;
          this.y_gForce = y_gForce;
          this.z_gForce = z_gForce;
          return this;
        }
        /// <summary>
        /// The new reader is never disposed here, so the stream stays open, and after a full read
        /// its position has moved 12 bytes.
        /// </summary>
        public void Unpack(Stream stream)
        {
          BinaryReader reader = new BinaryReader (stream);
          Unpack (reader);
        }
        /// <summary>
        /// Each ReadSingle takes four little-endian bytes. If the data runs out, it throws
        /// EndOfStreamException, leaving the fields already read updated and the later ones
        /// unchanged.
        /// </summary>
        public void Unpack(BinaryReader reader)
        {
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
        /// Fixed at 12 because Pack writes three four-byte floats and nothing else.
        /// </summary>
        public int Size
        {
          get {
            return 12;
          }
        }
        /// <summary>
        /// Returns true for the same instance or two nulls. It returns false if only one is null or
        /// the counts differ, and otherwise compares element by element with Equals.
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
        public static bool operator==(DeviceAccelerometerValuesRaw a, DeviceAccelerometerValuesRaw b) 
        {
          // If the first is null, they are equal only when both are null.
          if (System.Object.ReferenceEquals(a, null)) 
          {
            return System.Object.ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }

        public static bool operator!=(DeviceAccelerometerValuesRaw a, DeviceAccelerometerValuesRaw b) 
        {
          return !(a == b);
        }

        // override object.Equals
        public override bool Equals(object obj) 
        {
          return this.Equals(obj as DeviceAccelerometerValuesRaw);
        }

        public bool Equals(DeviceAccelerometerValuesRaw p) 
        {
          // If parameter is null, return false.
          if (Object.ReferenceEquals(p, null)) 
          {
            return false;
          }
          // Single.Equals counts NaN as equal to NaN, unlike ==, so an instance holding NaN still
          // equals itself and can be found by hash lookup.
          return ((_x_gForce.Equals(p._x_gForce)) && 
            (_y_gForce.Equals(p._y_gForce)) && 
            (_z_gForce.Equals(p._z_gForce)));    
        }

        public override int GetHashCode()
        {
          long h = 17;
          // h is a long and is cast to int at the end, which keeps the low 32 bits. With all three
          // fields zero, each hash is 0, so h is 17*23*23*23 = 206839.
          h = h * 23 + _x_gForce.GetHashCode();
          h = h * 23 + _y_gForce.GetHashCode();
          h = h * 23 + _z_gForce.GetHashCode();
          return (int) h;
        }
      }
    }
  }
}
