/*
 * Has no payload: both Unpack overloads leave the stream untouched, both Pack overloads write
 * nothing, and Size returns 0. Without an Equals override, instances compare by reference.
 */
namespace Cyvavio.Cozmo.ExternalInterface {
public class RequestLocale {
  public RequestLocale() {
  }

  public RequestLocale(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RequestLocale(System.IO.BinaryReader reader) {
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
} // end class RequestLocale
} // end namespace Cyvavio.Cozmo.ExternalInterface
