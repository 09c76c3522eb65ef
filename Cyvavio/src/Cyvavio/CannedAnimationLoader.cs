using System.Net.Sockets;
using G2U = Cyvavio.Cozmo.ExternalInterface;
using U2G = Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
/// <summary>
/// The implicit values are 0, 1 and 2, so append new types to keep these.
/// </summary>
public enum FileType : byte {
    Animation,
    FaceImg,
    CodeLab,
};
public enum MessageType : byte {
    AnimationAvailable = 0x00,
};

} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
