using System.IO;
using UnityEngine;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
/// <summary>
/// A request with no fields. Its whole wire form is the tag byte written by the union.
/// </summary>
public class PlayAGameRequest {

  // Default constructor
  public PlayAGameRequest() {}

  // Constructor from byte stream
  public PlayAGameRequest(Stream stream) {
    // Consumes no bytes from the stream.
    this.Unpack(stream);
  }

  // Constructor from BinaryReader
  public PlayAGameRequest(BinaryReader reader) {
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
  /// Unpack and Pack do nothing, so Size is always 0.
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
