/*
 * Holds a counter, a time in milliseconds and a flag, and converts them to and from 13 bytes in
 * that order. The Stream overloads of Unpack and Pack only wrap the stream and call the reader and
 * writer overloads, which define the byte layout. The equality members and GetHashCode use all
 * three fields, so a value unpacked from bytes equals the instance those bytes were packed from.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio {
  namespace Cozmo {
    namespace ExternalInterface {
      public class Ping {
        private uint _counter;
        private double _timeSent_ms;
        private bool _isResponse;
        public Ping () { }
        /// <summary>
        /// Assigns through the properties with no checks; any counter value and any double,
        /// including NaN, are kept.
        /// </summary>
        public Ping (uint counter, double timeSent_ms, bool isResponse)
        {
          this.counter = counter;
          this.timeSent_ms = timeSent_ms;
          this.isResponse = isResponse;
        }
        public Ping(System.IO.Stream stream)
        {
          Unpack (stream);
        }
        public Ping(System.IO.BinaryReader reader)
        {
          Unpack (reader);
        }
        public uint counter
        {
          get { return _counter; }
          set { _counter = value; }
        }
        public double timeSent_ms
        {
          get { return _timeSent_ms; }
          set { _timeSent_ms = value; }
        }
        public bool isResponse
        {
          get { return _isResponse; }
          set { _isResponse = value; }
        }
        /// <summary>
        /// Overwrites every field and returns this instance so the call can be chained.
        /// </summary>
        public Ping Initialize(uint counter, double timeSent_ms, bool isResponse) 
        {
          this.counter = counter;
          this.timeSent_ms = timeSent_ms;
          this.isResponse = isResponse;
          return this;
        }
        public void Unpack(Stream stream)
        {
          // The reader is not disposed, so the stream stays open after unpacking.
          BinaryReader reader = new BinaryReader (stream);
          Unpack (reader);
        }
        public void Unpack(BinaryReader reader)
        {
          // Reads 4 bytes for the uint, 8 for the double and 1 for the bool, all little-endian. If
          // the stream ends early, EndOfStreamException is thrown after any earlier fields were
          // set.
          _counter = reader.ReadUInt32 (); 
          _timeSent_ms = reader.ReadDouble (); 
          _isResponse = reader.ReadBoolean (); 
        }
        public void Pack(Stream stream)
        {
          BinaryWriter writer = new BinaryWriter (stream);
          Pack (writer);
        }
        public void Pack(BinaryWriter writer)
        {
          writer.Write (_counter);
          writer.Write (_timeSent_ms);
          writer.Write (_isResponse);
        }
        /// <summary>
        /// 13 = 4 (uint) + 8 (double) + 1 (bool), the bytes Pack writes.
        /// </summary>
        public int Size
        {
          get {
            return 13;
          }
        }
        /// <summary>
        /// The same instance or two nulls give true, and one null or differing counts give false.
        /// Otherwise the method returns false at the first element pair that is not Equals.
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
        /// Handles a null left side here so a.Equals is never called on null.
        /// </summary>
        public static bool operator==(Ping a, Ping b) 
        {
          // If the first is null, they are equal only when both are null.
          if (System.Object.ReferenceEquals(a, null)) 
          {
            return System.Object.ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }

        public static bool operator!=(Ping a, Ping b) 
        {
          return !(a == b);
        }

        // override object.Equals
        public override bool Equals(object obj) 
        {
          return this.Equals(obj as Ping);
        }

        public bool Equals(Ping p) 
        {
          // If parameter is null, return false.
          if (Object.ReferenceEquals(p, null)) 
          {
            return false;
          }
          // double.Equals counts NaN as equal to NaN, so a NaN timeSent_ms does not stop equality
          // with an identical copy.
          return ((_counter.Equals(p._counter)) && 
            (_timeSent_ms.Equals(p._timeSent_ms)) && 
            (_isResponse.Equals(p._isResponse)));    
        }

        public override int GetHashCode()
        {
          // A uint hashes to its own value, and zero or false to 0. With counter 5, time 0 and
          // isResponse false, h = (17*23+5)*23*23 = 209484, kept in a long and then cast to int.
          long h = 17;
          h = h * 23 + _counter.GetHashCode();
          h = h * 23 + _timeSent_ms.GetHashCode();
          h = h * 23 + _isResponse.GetHashCode();
          return (int) h;
        }
      }
    }
  }
}
