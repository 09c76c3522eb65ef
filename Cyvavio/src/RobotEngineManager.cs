/*
 * Links the app to the engine over UDP. Awake resolves the engine endpoint, opens the socket and
 * registers the handshake handlers. Update pings every half second until the engine answers, and
 * each frame it drains waiting datagrams, unpacks each as MessageEngineToGame and passes its
 * payload to the callbacks stored for its runtime type. The handshake goes Ping,
 * UiDeviceAvailable, ConnectToUiDevice, UiDeviceConnected with a hash check, then
 * UiDeviceConnectionSuccess and ConnectToRobot; a successful RobotConnectionResponse creates
 * CurrentRobot. The public AddCallback, RemoveCallback and SendToEngine let other code listen for
 * more payload types and send its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;
using Cozmo.BlockPool;

/// <summary>
/// The app's link to the robot's engine: one packed message per UDP datagram to the address of
/// the CYVAVIO_ENGINE_ADDRESS setting ("host:port", loopback by default). It runs the connection
/// handshake, then hands every engine message to the callbacks added for its payload type.
/// </summary>
public class RobotEngineManager : MonoBehaviour {
  public const string kEngineAddressSetting = "CYVAVIO_ENGINE_ADDRESS";
  public const int kDefaultEnginePort = 5106;
  /// <summary>
  /// Measured against realtimeSinceStartup, so pings keep going while Time.timeScale is zero.
  /// </summary>
  private const float kHelloIntervalSeconds = 0.5f;

  public static RobotEngineManager Instance { get; private set; }

  public IRobot CurrentRobot { get; private set; }

  public BlockPoolTracker BlockPoolTracker { get; private set; }

  private UdpClient _Socket;
  private IPEndPoint _EngineEndPoint;
  /// <summary>
  /// Cleared by the first UiDeviceConnected, so the hash check and robot connect run only once.
  /// </summary>
  private bool _Handshaking = true;
  private bool _EngineFound;
  private float _NextHelloTime;
  private uint _HelloCount;
  /// <summary>
  /// Holds one multicast delegate per payload type, combining every handler added. _Invokers holds
  /// a lambda that casts that delegate back to Action&lt;T&gt; and the payload to T, since Dispatch
  /// only has an object.
  /// </summary>
  private Dictionary<Type, Delegate> _Callbacks = new Dictionary<Type, Delegate>();
  private Dictionary<Type, Action<Delegate, object>> _Invokers = new Dictionary<Type, Action<Delegate, object>>();

  private void Awake() {
    Instance = this;
    _EngineEndPoint = ReadEngineAddress();
    _Socket = new UdpClient(0, _EngineEndPoint.AddressFamily);
    BlockPoolTracker = new BlockPoolTracker(this);
    AddCallback<UiDeviceAvailable>(HandleUiDeviceAvailable);
    AddCallback<UiDeviceConnected>(HandleUiDeviceConnected);
    AddCallback<RobotConnectionResponse>(HandleRobotConnectionResponse);
    Debug.Log("RobotEngineManager: looking for the engine at " + _EngineEndPoint);
  }

  private void OnDestroy() {
    _Socket.Close();
    if (Instance == this) {
      Instance = null;
    }
  }

  private void Update() {
    if (!_EngineFound && Time.realtimeSinceStartup >= _NextHelloTime) {
      _NextHelloTime = Time.realtimeSinceStartup + kHelloIntervalSeconds;
      SendToEngine(new Ping().Initialize(++_HelloCount, Time.realtimeSinceStartup * 1000.0, false));
    }
    // Checking Available > 0 first keeps Receive from blocking the frame when nothing is waiting.
    while (_Socket.Available > 0) {
      IPEndPoint sender = null;
      byte[] datagram;
      try {
        datagram = _Socket.Receive(ref sender);
      }
      catch (SocketException) {
        // A socket error ends draining for this frame instead of throwing out of Update; remaining
        // datagrams are read on the next Update.
        break;
      }
      Dispatch(new MessageEngineToGame(new BinaryReader(new MemoryStream(datagram))).GetState());
    }
  }

  public void AddCallback<T>(Action<T> callback) {
    Delegate callbacks;
    _Callbacks.TryGetValue(typeof(T), out callbacks);
    // Combine with a null entry returns the callback itself. Adding the same handler twice makes
    // it run twice.
    _Callbacks[typeof(T)] = Delegate.Combine(callbacks, callback);
    _Invokers[typeof(T)] = (handlers, payload) => ((Action<T>)handlers)((T)payload);
  }

  public void RemoveCallback<T>(Action<T> callback) {
    Delegate callbacks;
    if (_Callbacks.TryGetValue(typeof(T), out callbacks)) {
      // Delegate.Remove drops the last matching entry. With none left the map holds null, which
      // Dispatch skips, and a type never added is ignored.
      _Callbacks[typeof(T)] = Delegate.Remove(callbacks, callback);
    }
  }

  public void SendToEngine<T>(T payload) {
    MemoryStream stream = new MemoryStream();
    new MessageGameToEngine().Initialize(payload).Pack(stream);
    _Socket.Send(stream.ToArray(), (int)stream.Length, _EngineEndPoint);
  }

  private void Dispatch(object payload) {
    Delegate callbacks;
    // Lookup is by exact runtime type, so a handler for a base type gets no derived payloads;
    // payloads with no handler are dropped.
    if (payload != null && _Callbacks.TryGetValue(payload.GetType(), out callbacks) && callbacks != null) {
      _Invokers[payload.GetType()](callbacks, payload);
    }
  }

  private static IPEndPoint ReadEngineAddress() {
    string setting = Environment.GetEnvironmentVariable(kEngineAddressSetting);
    if (string.IsNullOrEmpty(setting)) {
      return new IPEndPoint(IPAddress.Loopback, kDefaultEnginePort);
    }
    // For example, "host:6000" uses port 6000 and "host" alone uses 5106. Only an IPv4 address of
    // the host is taken, and a port that is not a number makes int.Parse throw.
    string[] hostAndPort = setting.Split(':');
    IPAddress address = Array.Find(Dns.GetHostAddresses(hostAndPort[0]), a => a.AddressFamily == AddressFamily.InterNetwork);
    return new IPEndPoint(address, hostAndPort.Length > 1 ? int.Parse(hostAndPort[1]) : kDefaultEnginePort);
  }

  private static bool SameHash(byte[] received, byte[] expected) {
    // Compares contents element by element rather than references; a null hash counts as a
    // mismatch.
    return received != null && ((IStructuralEquatable)received).Equals(expected, StructuralComparisons.StructuralEqualityComparer);
  }

  // ---- handshake ----

  private void HandleUiDeviceAvailable(UiDeviceAvailable message) {
    if (_EngineFound) {
      return;
    }
    _EngineFound = true;
    Debug.Log("RobotEngineManager: engine found, connecting as UI device " + message.deviceID);
    SendToEngine(new ConnectToUiDevice().Initialize(message.connectionType, (byte)message.deviceID));
  }

  private void HandleUiDeviceConnected(UiDeviceConnected message) {
    if (!_Handshaking) {
      return;
    }
    _Handshaking = false;
    // Both hashes must equal the ones built into the app. Since _Handshaking is already false, a
    // mismatch ends the handshake for this session.
    if (!SameHash(message.toGameCLADHash, MessageEngineToGameHash._Data) || !SameHash(message.toEngineCLADHash, MessageGameToEngineHash._Data)) {
      Debug.LogError("RobotEngineManager: engine " + message.buildVersion + " speaks another protocol version; not connecting");
      SendToEngine(new UiDeviceConnectionWrongVersion().Initialize(0, message.connectionType, message.deviceID, Application.version));
      return;
    }
    Debug.Log("RobotEngineManager: handshake done, protocol versions match (engine " + message.buildVersion + ")");
    SendToEngine(new UiDeviceConnectionSuccess().Initialize(message.connectionType, message.deviceID, Application.version,
                                                            "", "", "", Environment.OSVersion.VersionString, ""));
    SendToEngine(new ConnectToRobot().Initialize(new byte[16], 0));
  }

  private void HandleRobotConnectionResponse(RobotConnectionResponse message) {
    // On failure CurrentRobot keeps its value; each success creates a new Robot.
    if (message.result != RobotConnectionResult.Success) {
      Debug.LogError("RobotEngineManager: robot connection failed: " + message.result);
      return;
    }
    CurrentRobot = new Robot(this);
    Debug.Log("RobotEngineManager: robot connected (serial " + message.serialNumber + ", firmware " + message.fwVersion + ")");
  }
}
