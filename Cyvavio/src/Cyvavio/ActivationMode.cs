using System.Net.Sockets;
using G2U = Cyvavio.Cozmo.ExternalInterface;
using U2G = Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio {
namespace Util {
namespace CyvavioLab {
/// <summary>
/// As a byte, manual is 0 and automatic is 1.
/// </summary>
public enum ActivationMode : byte {
    manual,
    automatic,
};

} // end namespace CyvavioLab
} // end namespace Util
} // end namespace Cyvavio
