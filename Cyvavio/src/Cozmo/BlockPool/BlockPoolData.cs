/*
 * Holds one cube's state for BlockPoolTracker, which creates it as Unavailable and then updates
 * its ConnectionState and RSSI as engine messages arrive. Callers read the Is* flags and the
 * strength bucket derived from the last RSSI.
 */
using Cyvavio.Cozmo;

namespace Cozmo.BlockPool {
  /// <summary>
  /// What the app knows of one cube in the block pool: its type, connection state and signal.
  /// </summary>
  public class BlockPoolData {
    private const int kHighRSSI = -60;
    private const int kMediumRSSI = -75;

    public BlockPoolData(uint factoryID, ObjectType objectType) {
      FactoryID = factoryID;
      ObjectType = objectType;
      ConnectionState = BlockConnectionState.Unavailable;
    }

    public uint FactoryID { get; private set; }

    public ObjectType ObjectType { get; private set; }

    public BlockConnectionState ConnectionState { get; internal set; }

    internal sbyte RSSI { get; set; }

    public bool IsConnected {
      get { return ConnectionState == BlockConnectionState.Connected; }
    }

    public bool IsConnecting {
      get { return ConnectionState == BlockConnectionState.ConnectInProgress; }
    }

    public bool IsAvailable {
      get { return ConnectionState != BlockConnectionState.Unavailable; }
    }

    /// <summary>
    /// Buckets the last RSSI: -60 or more is High, -75 to -61 is Medium, below -75 is Low. For
    /// example, -70 fails the -60 test, passes -75 and gives Medium. An Unavailable cube is
    /// Disconnected whatever its RSSI. RSSI stays 0 until an ObjectAvailable message sets it, and 0
    /// reads as High.
    /// </summary>
    public BlockConnectionStrength BlockConnectionStrength() {
      if (!IsAvailable) {
        return Cozmo.BlockPool.BlockConnectionStrength.Disconnected;
      }
      if (RSSI >= kHighRSSI) {
        return Cozmo.BlockPool.BlockConnectionStrength.High;
      }
      return RSSI >= kMediumRSSI ? Cozmo.BlockPool.BlockConnectionStrength.Medium : Cozmo.BlockPool.BlockConnectionStrength.Low;
    }
  }
}
