/*
 * A message without fields: Pack and Unpack touch no bytes in either overload, and Size is 0. With
 * no Equals override, instances compare by reference.
 */
namespace Cyvavio.Cozmo.ExternalInterface {
public class RequestFeatureToggles {
  public RequestFeatureToggles() {
  }

  public RequestFeatureToggles(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RequestFeatureToggles(System.IO.BinaryReader reader) {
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
} // end class RequestFeatureToggles
} // end namespace Cyvavio.Cozmo.ExternalInterface
