using System.Net.Sockets;
using G2U = Cyvavio.Cozmo.ExternalInterface;
using U2G = Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio {
namespace Cozmo {
namespace BLE {
  // Different connection states between the client and the robot
public enum BluetoothConnectionState : uint {
    /// <summary>
    /// Later states count up from zero, so add new ones only at the end to keep the existing
    /// numbers.
    /// </summary>
    BLE_CONNECTED = 0x00,
    BLE_DISCONNECTED_NORMALLY,
    BLE_CANNOT_CONFIGURE_CONN_PARAMS,
};

} // end namespace BLE
} // end namespace Cozmo
} // end namespace Cyvavio
