using System;
using System.Net.Sockets;
using G2U = Cyvavio.Cozmo.ExternalInterface;
using U2G = Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio {
namespace Cozmo {
namespace BLE {
  // Flags sent in DataHeader to indicate properties of this payload.
[System.Flags]public enum PayloadFlags : byte {
    /// <summary>
    /// Each flag is its own bit, so one byte can carry several; 0x03 means both start and end.
    /// </summary>
    START_OF_MESSAGE = 0x01,
    END_OF_MESSAGE = 0x02,
    MESSAGE_ENCRYPTED = 0x04,
};

} // end namespace BLE
} // end namespace Cozmo
} // end namespace Cyvavio
