#pragma warning disable 0162 // unreachable code
#pragma warning disable 0219 // local variable assigned but never used
#pragma warning disable 0414 // private field assigned but not used
#pragma warning disable 1591 // no xml comment
using System.IO;
using System.Runtime.CompilerServices;

namespace Cyvavio.Cozmo.ExternalInterface {
  /// <summary>
  /// Field-less command message: packs to zero bytes and reading it consumes nothing.
  /// </summary>
  public class ContinueFreeplayFromIdle {

    // Empty Constructor
    public ContinueFreeplayFromIdle() {
    }

    // Construct from stream
    public ContinueFreeplayFromIdle(System.IO.Stream stream) {
      Unpack(stream); 
    }

    // Construct from reader
    public ContinueFreeplayFromIdle(System.IO.BinaryReader reader) {
      Unpack(reader); 
    }


    /// Unpack a message from a stream
    public void Unpack(System.IO.Stream stream) {

    }


    /// For use by the reader when unpacking
    public void Unpack(System.IO.BinaryReader reader) {
    }

    /// Pack a message into a stream
    public void Pack(System.IO.Stream stream) {
    }

    /// Pack to a writer
    public void Pack(System.IO.BinaryWriter writer) {
    }

    /// Return the size of the message structure
    public int Size { 
      // Zero bytes on the wire; only the message type tells the receiver to continue free play.
      get { return 0;  }
    }

  }

} // end namespace Cyvavio.Cozmo.ExternalInterface
