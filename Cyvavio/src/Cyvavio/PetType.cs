using System.Net.Sockets;
using G2U = Cyvavio.Cozmo.ExternalInterface;
using U2G = Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio {
namespace Vision {
public enum PetType : byte {
    /// <summary>
    /// Unknown is 0, so a zeroed value reads as Unknown.
    /// </summary>
    Unknown,
    Cat,
    Dog,
};

} // end namespace Vision
} // end namespace Cyvavio
