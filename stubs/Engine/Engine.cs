// Stand-in for the robot's engine and the robot: unpacks each MessageGameToEngine from the app and
// answers what the app waits for, computed from the message, packed as MessageEngineToGame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Cyvavio.AudioEngine.Multiplexer;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;

namespace EngineStandIn {
  /// <summary>
  /// One robot and three cubes (connected at start) behind a loopback UDP port. Queued actions
  /// complete after a short delay, sounds posted with a callback id get their completion, cube
  /// selections connect or disconnect the cube, and robot state goes out periodically.
  /// </summary>
  public class Engine : IDisposable {
    private const uint kDeviceID = 1;
    private const int kActionDelayMs = 100;
    private const int kBehaviorRunMs = 300;
    private const int kStatePeriodMs = 200;
    private const int kAvailableEveryStates = 5;
    private const float kBatteryVoltage = 4.6f;
    private const string kBuildVersion = "engine-stand-in";
    private const float kNeedsActionPlayGain = 0.25f;
    private static readonly ObjectType[] kCubeTypes = { ObjectType.Block_LIGHTCUBE1, ObjectType.Block_LIGHTCUBE2, ObjectType.Block_LIGHTCUBE3 };
    private const int kSpareCube = 3;

    private UdpClient _Socket;
    private IPEndPoint _App;
    private Timer _StateTimer;
    private object _Lock = new object();
    private HashSet<uint> _PendingActions = new HashSet<uint>();
    private HashSet<MessageGameToEngine.Tag> _Received = new HashSet<MessageGameToEngine.Tag>();
    private List<MessageGameToEngine> _Messages = new List<MessageGameToEngine>();
    private bool[] _CubeConnected = { true, true, true, false };
    private bool _SendAvailable;
    private float _PlayLevel = 0.5f;
    private int _StateCount;
    private BehaviorID _Behavior = BehaviorID.Wait;
    private bool _Disposed;

    public Engine(int port) {
      _Socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
      EndPoint = (IPEndPoint)_Socket.Client.LocalEndPoint;
      new Thread(ReceiveLoop) { IsBackground = true, Name = "engine stand-in" }.Start();
    }

    public IPEndPoint EndPoint { get; private set; }

    /// <summary>Answer the handshake with a hash the app does not have.</summary>
    public bool WrongHash { get; set; }

    /// <summary>Actions playing this animation trigger complete with a failure.</summary>
    public AnimationTrigger? FailAnimationTrigger { get; set; }

    /// <summary>Once the robot is connected, the engine sparks this trick (HardSparkStartedByEngine).</summary>
    public UnlockId? Spark { get; set; }

    public Action<string> Log { get; set; }

    /// <summary>A fourth cube, of the first cube's type, is nearby and not connected.</summary>
    public bool SpareCube { get; set; }

    /// <summary>Cube connect requests get no answer.</summary>
    public bool IgnoreCubeConnects { get; set; }

    public float BatteryVoltage { get; set; } = kBatteryVoltage;

    /// <summary>Raw battery level of each of the three cubes, sent as ObjectPowerLevel with the robot state.</summary>
    public byte[] CubeBatteryLevels { get; set; }

    public bool HasReceived(MessageGameToEngine.Tag tag) {
      lock (_Lock) {
        return _Received.Contains(tag);
      }
    }

    /// <summary>Every message received so far, in order.</summary>
    public List<MessageGameToEngine> ReceivedMessages() {
      lock (_Lock) {
        return new List<MessageGameToEngine>(_Messages);
      }
    }

    public void Dispose() {
      _Disposed = true;
      if (_StateTimer != null) {
        _StateTimer.Dispose();
      }
      _Socket.Close();
    }

    private void ReceiveLoop() {
      while (true) {
        IPEndPoint sender = null;
        byte[] datagram;
        try {
          datagram = _Socket.Receive(ref sender);
        }
        catch (Exception e) when (e is SocketException || e is ObjectDisposedException) {
          if (_Disposed) {
            return;
          }
          continue;
        }
        if (_Disposed) {
          return;
        }
        MessageGameToEngine message;
        try {
          message = new MessageGameToEngine(new BinaryReader(new MemoryStream(datagram)));
        }
        catch (EndOfStreamException) {
          Write("dropped a truncated datagram of " + datagram.Length + " bytes");
          continue;
        }
        lock (_Lock) {
          _Received.Add(message.GetTag());
          _Messages.Add(message);
          Handle(sender, message);
        }
      }
    }

    private void Handle(IPEndPoint sender, MessageGameToEngine message) {
      switch (message.GetTag()) {
        case MessageGameToEngine.Tag.Ping:
          _App = sender;
          Send(new UiDeviceAvailable().Initialize(UiConnectionType.UI, kDeviceID));
          break;
        case MessageGameToEngine.Tag.ConnectToUiDevice:
          byte[] toGameHash = (byte[])MessageEngineToGameHash._Data.Clone();
          if (WrongHash) {
            toGameHash[0] ^= 0xFF;
          }
          Send(new UiDeviceConnected().Initialize(0, message.ConnectToUiDevice.connectionType, message.ConnectToUiDevice.deviceID, 1,
                                                  toGameHash, MessageGameToEngineHash._Data, kBuildVersion));
          break;
        case MessageGameToEngine.Tag.UiDeviceConnectionSuccess:
          Write("UI device connected (app " + message.UiDeviceConnectionSuccess.buildVersion + ")");
          break;
        case MessageGameToEngine.Tag.UiDeviceConnectionWrongVersion:
          Write("UI device refused the protocol version (app " + message.UiDeviceConnectionWrongVersion.buildVersion + ")");
          break;
        case MessageGameToEngine.Tag.ConnectToRobot:
          ConnectRobot();
          break;
        case MessageGameToEngine.Tag.QueueSingleAction:
          Write("action " + message.QueueSingleAction.idTag + " queued: " + Describe(message.QueueSingleAction.action));
          QueueAction(message.QueueSingleAction.idTag, Fails(message.QueueSingleAction.action));
          break;
        case MessageGameToEngine.Tag.QueueCompoundAction:
          Write("action " + message.QueueCompoundAction.idTag + " queued: " + string.Join(", ", Array.ConvertAll(message.QueueCompoundAction.actions, Describe)));
          QueueAction(message.QueueCompoundAction.idTag, Array.Exists(message.QueueCompoundAction.actions, Fails));
          break;
        case MessageGameToEngine.Tag.CancelAction:
          foreach (uint idTag in _PendingActions) {
            SendCompleted(idTag, ActionResult.ABORT);
          }
          _PendingActions.Clear();
          break;
        case MessageGameToEngine.Tag.ExecuteBehaviorByID:
          RunBehavior(message.ExecuteBehaviorByID.behaviorID);
          break;
        case MessageGameToEngine.Tag.PostAudioEvent:
          PostAudioEvent audio = message.PostAudioEvent;
          if (audio.callbackId != 0) {
            Later(kActionDelayMs, () => Send(new AudioCallback().Initialize(audio.callbackId,
              new AudioCallbackInfo().Initialize(new AudioCallbackComplete().Initialize(audio.audioEvent)))));
          }
          break;
        case MessageGameToEngine.Tag.RegisterNeedsActionCompleted:
          // A completed needs action raises the play need; the new level goes back as NeedsState.
          _PlayLevel = Math.Min(1f, _PlayLevel + kNeedsActionPlayGain);
          Send(new NeedsState().Initialize(new[] { _PlayLevel }, new[] { _PlayLevel >= 1f ? NeedBracketId.Full : NeedBracketId.Normal },
                                           new bool[0], 0, 0, 0, message.RegisterNeedsActionCompleted.actionCompleted, string.Empty, 0));
          break;
        case MessageGameToEngine.Tag.SendAvailableObjects:
          _SendAvailable = message.SendAvailableObjects.enable;
          SendAvailableCubes();
          break;
        case MessageGameToEngine.Tag.BlockSelectedMessage:
          int cube = (int)(message.BlockSelectedMessage.factoryId - FactoryID(0));
          if (cube >= 0 && cube < CubeCount && CubeType(cube) == message.BlockSelectedMessage.objectType
              && !(IgnoreCubeConnects && message.BlockSelectedMessage.selected)) {
            _CubeConnected[cube] = message.BlockSelectedMessage.selected;
            SendCubeConnection(cube);
            Write("cube " + FactoryID(cube).ToString("X") + (_CubeConnected[cube] ? " connected" : " disconnected"));
          }
          break;
        case MessageGameToEngine.Tag.SetAllActiveObjectLEDs:
          uint color = message.SetAllActiveObjectLEDs.onColor[0];
          Write("cube " + FactoryID((int)(message.SetAllActiveObjectLEDs.objectID - ObjectID(0))).ToString("X")
                + (color == 0 ? " lights off" : " lights on " + color.ToString("X8")));
          break;
      }
    }

    private void ConnectRobot() {
      Send(new RobotConnectionResponse().Initialize(RobotConnectionResult.Success, 1, 0x5EED, 1, default(BodyColor)));
      Send(new RobotOffTreadsStateChanged().Initialize(OffTreadsState.OnTreads));
      BlockPoolBlockData[] blocks = new BlockPoolBlockData[kCubeTypes.Length];
      for (int i = 0; i < kCubeTypes.Length; ++i) {
        blocks[i] = new BlockPoolBlockData().Initialize(FactoryID(i), kCubeTypes[i]);
        SendCubeConnection(i);
      }
      Send(new BlockPoolDataMessage().Initialize(1, blocks));
      Write("robot connected with " + kCubeTypes.Length + " cubes");
      if (Spark.HasValue) {
        Send(new HardSparkStartedByEngine().Initialize(Spark.Value));
        Write("sparked " + Spark.Value);
      }
      if (_StateTimer == null) {
        _StateTimer = new Timer(_ => SendState(), null, 0, kStatePeriodMs);
      }
    }

    private void QueueAction(uint idTag, bool fails) {
      _PendingActions.Add(idTag);
      Later(kActionDelayMs, () => {
        if (_PendingActions.Remove(idTag)) {
          SendCompleted(idTag, fails ? ActionResult.ABORT : ActionResult.SUCCESS);
        }
      });
    }

    // The action's kind, with the animation trigger it plays or the text it says.
    private static string Describe(RobotActionUnion action) {
      switch (action.GetTag()) {
        case RobotActionUnion.Tag.playAnimationTrigger: return action.GetTag() + " " + action.playAnimationTrigger.trigger;
        case RobotActionUnion.Tag.sayTextWithIntent: return action.GetTag() + " \"" + action.sayTextWithIntent.text + "\"";
        default: return action.GetTag().ToString();
      }
    }

    private bool Fails(RobotActionUnion action) {
      return FailAnimationTrigger.HasValue && action.GetTag() == RobotActionUnion.Tag.playAnimationTrigger
          && action.playAnimationTrigger.trigger == FailAnimationTrigger.Value;
    }

    private void SendCompleted(uint idTag, ActionResult result) {
      Write("action " + idTag + " completed: " + result);
      Send(new RobotCompletedAction().Initialize(idTag, RobotActionType.UNKNOWN, result, new ActionResult[0], new ActionCompletedUnion()));
    }

    private void RunBehavior(BehaviorID behavior) {
      SendBehaviorTransition(behavior);
      if (behavior != BehaviorID.Wait) {
        Later(kBehaviorRunMs, () => SendBehaviorTransition(BehaviorID.Wait));
      }
    }

    private void SendBehaviorTransition(BehaviorID behavior) {
      BehaviorTransition transition = new BehaviorTransition();
      transition.oldBehaviorID = _Behavior;
      transition.newBehaviorID = behavior;
      _Behavior = behavior;
      Send(transition);
    }

    private void SendState() {
      lock (_Lock) {
        Cyvavio.Cozmo.ExternalInterface.RobotState state = new Cyvavio.Cozmo.ExternalInterface.RobotState();
        state.pose.q0 = 1f;
        state.batteryVoltage = BatteryVoltage;
        Send(state);
        for (int i = 0; CubeBatteryLevels != null && i < kCubeTypes.Length; ++i) {
          Send(new ObjectPowerLevel().Initialize(ObjectID(i), 0, CubeBatteryLevels[i]));
        }
        if (++_StateCount % kAvailableEveryStates == 0) {
          SendAvailableCubes();
        }
      }
    }

    private void SendAvailableCubes() {
      for (int i = 0; _SendAvailable && i < CubeCount; ++i) {
        Send(new Cyvavio.Cozmo.ExternalInterface.ObjectAvailable().Initialize(FactoryID(i), CubeType(i), (sbyte)(-50 - 10 * i)));
      }
    }

    private void SendCubeConnection(int cube) {
      Send(new Cyvavio.Cozmo.ObjectConnectionState().Initialize(ObjectID(cube), FactoryID(cube), CubeType(cube), _CubeConnected[cube]));
    }

    private int CubeCount {
      get { return SpareCube ? kSpareCube + 1 : kCubeTypes.Length; }
    }

    private static ObjectType CubeType(int cube) {
      return kCubeTypes[cube % kCubeTypes.Length];
    }

    // The three cubes' object IDs equal their type values, as the app's battery panel reads them.
    private static uint ObjectID(int cube) {
      return (uint)ObjectType.Block_LIGHTCUBE1 + (uint)cube;
    }

    private static uint FactoryID(int cube) {
      return 0xC0BE0001u + (uint)cube;
    }

    private void Later(int delayMs, Action action) {
      Task.Delay(delayMs).ContinueWith(_ => {
        lock (_Lock) {
          action();
        }
      });
    }

    private void Send<T>(T payload) {
      if (_App == null) {
        return;
      }
      MemoryStream stream = new MemoryStream();
      new MessageEngineToGame().Initialize(payload).Pack(stream);
      try {
        _Socket.Send(stream.ToArray(), (int)stream.Length, _App);
      }
      catch (ObjectDisposedException) {
      }
    }

    private void Write(string line) {
      if (Log != null) {
        Log("engine: " + line);
      }
    }
  }
}
