using System;
using System.Net.Sockets;
using G2U = Cyvavio.Cozmo.ExternalInterface;
using U2G = Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
[System.Flags]public enum CommsConstants : uint {
    /// <summary>
    /// 0x100000 is 1048576 bytes, and 0x20000 below is 131072, one eighth of it.
    /// </summary>
    kDirectCommsBufferSize = 0x100000,  // 1MB
    kVizCommsBufferSize = 0x20000,  // 128KB
};
  } // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
