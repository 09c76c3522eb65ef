using System.Net.Sockets;
using G2U = Cyvavio.Cozmo.ExternalInterface;
using U2G = Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio {
namespace Cozmo {
namespace BLE {
  // Consts for Bluetooth control
public enum BluetoothConstants : uint {
    /// <summary>
    /// 0x10 equals 16, the frame data length.
    /// </summary>
    COZMO_FRAME_DATA_LENGTH = 0x10,
};

} // end namespace BLE
} // end namespace Cozmo
} // end namespace Cyvavio
