#pragma warning disable 0162 // unreachable code
#pragma warning disable 0219 // local variable assigned but never used
#pragma warning disable 0414 // private field assigned but not used
#pragma warning disable 1591 // no xml comment
using System.IO;
using System.Runtime.CompilerServices;

namespace Cyvavio.Cozmo.ExternalInterface {
  /// <summary>
  /// Uses the stored checkboard images to compute camera calibration parameters
  /// </summary>
  public class ComputeCameraCalibration {

    // Empty Constructor
    public ComputeCameraCalibration() {
    }

    // Construct from stream
    public ComputeCameraCalibration(System.IO.Stream stream) {
      // Nothing is read, so the stream position does not move and any bytes that follow are left
      // for the next reader.
      Unpack(stream); 
    }

    // Construct from reader
    public ComputeCameraCalibration(System.IO.BinaryReader reader) {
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
      // The message has no fields and packs to zero bytes; only its type tells the receiver to
      // compute calibration.
      get { return 0;  }
    }

  }

} // end namespace Cyvavio.Cozmo.ExternalInterface
