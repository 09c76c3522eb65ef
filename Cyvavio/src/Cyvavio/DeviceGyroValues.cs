/*
 * Holds four single-precision values named w, x, y, z and converts them to and from a fixed
 * 16-byte binary form in that order. The Stream overloads of Unpack and Pack create a BinaryReader
 * or BinaryWriter and call the overloads that do the field-by-field work, so reading and writing
 * must list the fields in the same order. Equality and hashing both use all four fields, so
 * instances unpacked from identical bytes are equal and hash alike.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio {
  namespace Cozmo {
    namespace ExternalInterface {
      public class DeviceGyroValues {
        private float _w;
        private float _x;
        private float _y;
        private float _z;
        public DeviceGyroValues () { }
        /// <summary>
        /// Stores each argument through its property with no validation.
        /// </summary>
        public DeviceGyroValues (float w, float x, float y, float z)
        {
          this.w = w;
          this.x = x;
          this.y = y;
          this.z = z;
        }
        public DeviceGyroValues(System.IO.Stream stream)
        {
          Unpack (stream);
        }
        public DeviceGyroValues(System.IO.BinaryReader reader)
        {
          Unpack (reader);
        }
        public float w
        {
          get { return _w; }
          set { _w = value; }
        }
        public float x
        {
          get { return _x; }
          set { _x = value; }
        }
        public float y
        {
          get { return _y; }
          set { _y = value; }
        }
        public float z
        {
          get { return _z; }
          set { _z = value; }
        }
        /// <summary>
        /// Overwrites all four fields and returns this instance, so a reused object can be refilled
        /// and passed on in one expression.
        /// </summary>
        public DeviceGyroValues Initialize(float w, float x, float y, float z) 
        {
          this.w = w;
          this.x = x;
          this.y = y;
          this.z = z;
          return this;
        }
        public void Unpack(Stream stream)
        {
          // The reader wrapping the stream is not disposed, so the stream stays open after
          // unpacking.
          BinaryReader reader = new BinaryReader (stream);
          Unpack (reader);
        }
        public void Unpack(BinaryReader reader)
        {
          // Reads four little-endian floats, 16 bytes in all. Too little data throws
          // EndOfStreamException after any fields already read have been replaced.
          _w = reader.ReadSingle (); 
          _x = reader.ReadSingle (); 
          _y = reader.ReadSingle (); 
          _z = reader.ReadSingle (); 
        }
        public void Pack(Stream stream)
        {
          BinaryWriter writer = new BinaryWriter (stream);
          Pack (writer);
        }
        public void Pack(BinaryWriter writer)
        {
          writer.Write (_w);
          writer.Write (_x);
          writer.Write (_y);
          writer.Write (_z);
        }
        /// <summary>
        /// 16 is four floats of four bytes each, the bytes Pack writes.
        /// </summary>
        public int Size
        {
          get {
            return 16;
          }
        }
        /// <summary>
        /// Returns true for one shared list or two nulls and false for one null or unequal counts.
        /// Otherwise it is true only if every index pair is Equals.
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
        /// The null left operand is checked first so that a.Equals is never called on null.
        /// </summary>
        public static bool operator==(DeviceGyroValues a, DeviceGyroValues b) 
        {
          // If the first is null, they are equal only when both are null.
          if (System.Object.ReferenceEquals(a, null)) 
          {
            return System.Object.ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }

        public static bool operator!=(DeviceGyroValues a, DeviceGyroValues b) 
        {
          return !(a == b);
        }

        // override object.Equals
        public override bool Equals(object obj) 
        {
          return this.Equals(obj as DeviceGyroValues);
        }

        public bool Equals(DeviceGyroValues p) 
        {
          // If parameter is null, return false.
          if (Object.ReferenceEquals(p, null)) 
          {
            return false;
          }
          // float.Equals makes NaN equal to NaN, so a NaN in any component does not stop an
          // instance equalling its own copy.
          return ((_w.Equals(p._w)) && 
            (_x.Equals(p._x)) && 
            (_y.Equals(p._y)) && 
            (_z.Equals(p._z)));    
        }

        public override int GetHashCode()
        {
          long h = 17;
          // Accumulated in a long and truncated to int. With all four fields 0, h goes 17, 391,
          // 8993, 206839, 4757297.
          h = h * 23 + _w.GetHashCode();
          h = h * 23 + _x.GetHashCode();
          h = h * 23 + _y.GetHashCode();
          h = h * 23 + _z.GetHashCode();
          return (int) h;
        }
      }
    }
  }
}
