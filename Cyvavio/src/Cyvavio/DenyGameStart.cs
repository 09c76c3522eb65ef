/*
 * A message with no fields: both Unpack and both Pack overloads have empty bodies, so packing
 * writes nothing and unpacking reads nothing.
 */
using System.IO;

namespace Cyvavio {
  namespace Cozmo {
    namespace ExternalInterface {
      public class DenyGameStart {
        public DenyGameStart () { }
        public DenyGameStart(System.IO.Stream stream)
        {
          Unpack (stream);
        }
        public DenyGameStart(System.IO.BinaryReader reader)
        {
          Unpack (reader);
        }
        public void Unpack(Stream stream)
        {
        }
        public void Unpack(BinaryReader reader)
        {
        }
        public void Pack(Stream stream)
        {
        }
        public void Pack(BinaryWriter writer)
        {
        }
        /// <summary>
        /// Zero matches the empty Pack, so a stream handed to Pack or Unpack is left at its current
        /// position.
        /// </summary>
        public int Size
        {
          get {
            return 0;
          }
        }
      }
    }
  }
}
