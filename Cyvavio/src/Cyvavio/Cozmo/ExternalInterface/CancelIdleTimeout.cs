/*
 * Defines a message with no fields: both Unpack overloads read no bytes, both Pack overloads write
 * none, and Size is zero.
 */
namespace Cyvavio.Cozmo.ExternalInterface {
public class CancelIdleTimeout {
  public CancelIdleTimeout() {
  }

  public CancelIdleTimeout(System.IO.Stream stream) {
    Unpack(stream);
  }

  public CancelIdleTimeout(System.IO.BinaryReader reader) {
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
      // Zero matches the number of bytes Pack writes.
      return ret;
    }
  }
} // end class CancelIdleTimeout
} // end namespace Cyvavio.Cozmo.ExternalInterface
