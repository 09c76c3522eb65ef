#pragma warning disable 0162 // unreachable code
#pragma warning disable 0219 // local variable assigned but never used
#pragma warning disable 0414 // private field assigned but not used
#pragma warning disable 1591 // no xml comment
using System.IO;
using System.Runtime.CompilerServices;

namespace Cyvavio.Cozmo.ExternalInterface {
  /// <summary>
  /// Clear the stored checkerboards
  /// </summary>
  public class ClearCalibrationImages {

    // Empty Constructor
    public ClearCalibrationImages() {
    }

    // Construct from stream
    public ClearCalibrationImages(System.IO.Stream stream) {
      // Nothing is read, so the stream position does not move and any bytes that follow are left
      // for the next reader.
      Unpack(stream); 
    }

    // Construct from reader
    public ClearCalibrationImages(System.IO.BinaryReader reader) {
      // Unpacking reads nothing, so a reader at end of stream still constructs without error.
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
      // The message has no fields and packs to zero bytes; only its type identifies it on the
      // wire.
      get { return 0;  }
    }

  }

} // end namespace Cyvavio.Cozmo.ExternalInterface
