/*
 * Defines the steps CubeConnectionWidget queues; each exposes a Result that the widget polls after
 * calling Start. The disconnect and connect commands subscribe to the tracker's connection-change
 * event and ask it to act on one factory ID. They then settle on SUCCESS or FAIL when the matching
 * block reaches the wanted state, and Done also unsubscribes them. DoActionCommand runs its action
 * and succeeds inside Start.
 */
using Cozmo.BlockPool;
using System;

public abstract class LightCubeCommand {
  public Result Result { get; protected set; }
  public abstract void Start();
  protected abstract void Done(Result result);
}

public class DisconnectFromLightCubeCommand : LightCubeCommand {
  BlockPoolTracker _BlockPoolTracker;
  uint _FactoryID;
  public DisconnectFromLightCubeCommand(uint factoryId) {
    Result = Result.RUNNING;
    _FactoryID = factoryId;
    _BlockPoolTracker = RobotEngineManager.Instance.BlockPoolTracker;
  }

  public override void Start() {
    Result = Result.RUNNING;
    BlockPoolData data = _BlockPoolTracker.GetObject(_FactoryID);

    // Only a block reported as Connected can be disconnected. Otherwise the command fails
    // immediately, without subscribing.
    if (data == null || data.ConnectionState != BlockConnectionState.Connected) {
      Done(Result.FAIL);
      return;
    }

    _BlockPoolTracker.OnBlockDataConnectionChanged += HandleBlockDataConnectionChanged;

    _BlockPoolTracker.DisconnectFromSpecificCube(_FactoryID);
  }

  protected override void Done(Result result) {
    Result = result;
    _BlockPoolTracker.OnBlockDataConnectionChanged -= HandleBlockDataConnectionChanged;
  }

  private void HandleBlockDataConnectionChanged(BlockPoolData data) {
    if (_FactoryID == data.FactoryID) {
      // Success needs the block to be neither connected nor connecting. Any other update leaves
      // the command running until the widget's timeout.
      if (!data.IsConnected && !data.IsConnecting) {
        Done(Result.SUCCESS);
        return;
      }
    }
  }
}

public class ConnectToLightCubeCommand : LightCubeCommand {
  BlockPoolTracker _BlockPoolTracker;
  uint _FactoryID;
  public ConnectToLightCubeCommand(uint factoryId) {
    Result = Result.NOT_RUNNING;
    _FactoryID = factoryId;
    _BlockPoolTracker = RobotEngineManager.Instance.BlockPoolTracker;
  }

  public override void Start() {
    Result = Result.RUNNING;
    BlockPoolData data = _BlockPoolTracker.GetObject(_FactoryID);

    // A known block in any state other than Unavailable may be connected.
    if (data == null || data.ConnectionState == BlockConnectionState.Unavailable) {
      Done(Result.FAIL);
      return;
    }


    _BlockPoolTracker.OnBlockDataConnectionChanged += HandleBlockDataConnectionChanged;

    _BlockPoolTracker.ConnectToSpecificCube(_FactoryID);
  }

  protected override void Done(Result result) {
    Result = result;
    _BlockPoolTracker.OnBlockDataConnectionChanged -= HandleBlockDataConnectionChanged;
  }

  private void HandleBlockDataConnectionChanged(BlockPoolData data) {
    if (_FactoryID == data.FactoryID) {
      // Connecting already counts as success, so the next queued step can begin before the link is
      // established.
      if (data.IsConnected || data.IsConnecting) {
        Done(Result.SUCCESS);
        return;
      }
      else if (data.ConnectionState == BlockConnectionState.Unavailable) {
        Done(Result.FAIL);
        return;
      }
    }
  }
}

public class DoActionCommand : LightCubeCommand {
  Action _Action;
  public DoActionCommand(Action action) {
    Result = Result.NOT_RUNNING;
    _Action = action;
  }

  public override void Start() {
    Result = Result.RUNNING;
    _Action.Invoke();
    Done(Result.SUCCESS);
  }

  protected override void Done(Result result) {
    Result = result;
  }
}
