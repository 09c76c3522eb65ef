/*
 * An empty message: the stream and reader constructors consume no bytes, Pack writes none, and
 * Size is 0. Equality falls back to reference comparison.
 */
namespace Cyvavio.Cozmo.ExternalInterface {
public class ResetFirmware {
  public ResetFirmware() {
  }

  public ResetFirmware(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ResetFirmware(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      int ret = 0;
      return ret;
    }
  }
} // end class ResetFirmware
} // end namespace Cyvavio.Cozmo.ExternalInterface
