using System.IO;
using UnityEngine;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
/// <summary>
/// A request with no fields. It packs to zero bytes, so inside the union only the tag byte is sent.
/// </summary>
public class DoATrickRequest {

  // Default constructor
  public DoATrickRequest() {}

  // Constructor from byte stream
  public DoATrickRequest(Stream stream) {
    // Reads nothing, so the stream position is unchanged after construction.
    this.Unpack(stream);
  }

  // Constructor from BinaryReader
  public DoATrickRequest(BinaryReader reader) {
    this.Unpack(reader);
  }

  // Returns the total number of bytes this message will take when Packed for transmission.
  public int Size {
    get {
      int size = 0;
      return size;
    }
  }

  /// <summary>
  /// With no fields, both Unpack and Pack leave the stream untouched.
  /// </summary>
  public void Unpack(Stream stream) {
  }

  // Unpack members from BinaryReader 
  public void Unpack(BinaryReader reader) {
  }

  // Packing function 
  public void Pack(Stream stream) {
  }

  // Pack members to BinaryWriter 
  public void Pack(BinaryWriter writer) {
  }

}

} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
