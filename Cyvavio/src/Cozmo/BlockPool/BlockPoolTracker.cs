/*
 * Builds the list of known cubes from three engine messages, adding an entry the first time a
 * factory ID is seen and never removing one. ObjectAvailable records the signal and lifts a cube
 * to Available. ObjectConnectionState sets Connected or Available and raises
 * OnBlockDataConnectionChanged. The block pool message only adds entries. Connect and disconnect
 * requests set a pending state locally before sending BlockSelectedMessage, and a later
 * connection-state message from the engine replaces it.
 */
using System;
using System.Collections.Generic;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;

namespace Cozmo.BlockPool {
  /// <summary>
  /// Keeps the cubes the engine reports (ObjectAvailable, ObjectConnectionState,
  /// BlockPoolDataMessage) and asks the engine to connect to or disconnect from one of them.
  /// </summary>
  public class BlockPoolTracker {
    private RobotEngineManager _Manager;

    public BlockPoolTracker(RobotEngineManager manager) {
      _Manager = manager;
      Blocks = new List<BlockPoolData>();
      manager.AddCallback<Cyvavio.Cozmo.ExternalInterface.ObjectAvailable>(HandleObjectAvailable);
      manager.AddCallback<Cyvavio.Cozmo.ObjectConnectionState>(HandleObjectConnectionState);
      manager.AddCallback<BlockPoolDataMessage>(HandleBlockPoolData);
    }

    public event Action<BlockPoolData> OnBlockDataConnectionChanged;

    public List<BlockPoolData> Blocks { get; private set; }

    public BlockPoolData GetObject(uint factoryId) {
      return Blocks.Find(data => data.FactoryID == factoryId);
    }

    public void SendAvailableObjects(bool enable) {
      _Manager.SendToEngine(new SendAvailableObjects().Initialize(enable));
    }

    public void ConnectToSpecificCube(uint factoryId) {
      SelectCube(factoryId, true, BlockConnectionState.ConnectInProgress);
    }

    public void DisconnectFromSpecificCube(uint factoryId) {
      SelectCube(factoryId, false, BlockConnectionState.DisconnectInProgress);
    }

    /// <summary>
    /// Does nothing for a factory ID that has not been reported yet. The pending state is set
    /// before the message is sent, so IsConnecting or the disconnect state holds until
    /// ObjectConnectionState arrives.
    /// </summary>
    private void SelectCube(uint factoryId, bool selected, BlockConnectionState pendingState) {
      BlockPoolData data = GetObject(factoryId);
      if (data == null) {
        return;
      }
      data.ConnectionState = pendingState;
      _Manager.SendToEngine(new BlockSelectedMessage().Initialize(factoryId, data.ObjectType, selected));
    }

    /// <summary>
    /// Lookup is a linear scan by factory ID, so each ID is listed at most once. The ObjectType
    /// from the first message naming the ID is kept, because it cannot be changed afterwards.
    /// </summary>
    private BlockPoolData GetOrAdd(uint factoryId, ObjectType objectType) {
      BlockPoolData data = GetObject(factoryId);
      if (data == null) {
        data = new BlockPoolData(factoryId, objectType);
        Blocks.Add(data);
      }
      return data;
    }

    private void HandleObjectAvailable(Cyvavio.Cozmo.ExternalInterface.ObjectAvailable message) {
      BlockPoolData data = GetOrAdd(message.factory_id, message.objectType);
      data.RSSI = message.rssi;
      // Only lifts Unavailable to Available, so a cube that is connected or has a request pending
      // keeps its state while its RSSI is refreshed.
      if (data.ConnectionState == BlockConnectionState.Unavailable) {
        data.ConnectionState = BlockConnectionState.Available;
      }
    }

    private void HandleObjectConnectionState(Cyvavio.Cozmo.ObjectConnectionState message) {
      BlockPoolData data = GetOrAdd(message.factoryID, message.object_type);
      // A report of not connected lands on Available rather than Unavailable, so the cube still
      // counts as IsAvailable and can be selected again.
      data.ConnectionState = message.connected ? BlockConnectionState.Connected : BlockConnectionState.Available;
      if (OnBlockDataConnectionChanged != null) {
        OnBlockDataConnectionChanged(data);
      }
    }

    /// <summary>
    /// Unseen cubes are added as Unavailable; entries that already exist keep their state.
    /// </summary>
    private void HandleBlockPoolData(BlockPoolDataMessage message) {
      foreach (BlockPoolBlockData block in message.blockData) {
        GetOrAdd(block.factoryID, block.objectType);
      }
    }
  }
}
