/*
 * Represents one connected light cube. Every LED call builds a SetAllActiveObjectLEDs message for
 * the cube's object ID, gives each of its four LEDs the same settings, and sends it through the
 * engine manager it was created with.
 */
using UnityEngine;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;

/// <summary>
/// A connected light cube; its LED calls send SetAllActiveObjectLEDs for its object ID.
/// </summary>
public class LightCube {
  private const int kLEDCount = 4;

  private RobotEngineManager _Manager;

  public LightCube(RobotEngineManager manager, int objectID, uint factoryID, ObjectType objectType) {
    _Manager = manager;
    ID = objectID;
    FactoryID = factoryID;
    ObjectType = objectType;
  }

  public int ID { get; private set; }

  public uint FactoryID { get; private set; }

  public ObjectType ObjectType { get; private set; }

  public void SetFlashingLEDs(Color color, uint onDurationMs, uint offDurationMs, uint transitionMs) {
    // Color is packed with Robot.ColorToUInt, and the transition time is used for fading both on
    // and off.
    SendLEDs(Robot.ColorToUInt(color), onDurationMs, offDurationMs, transitionMs);
  }

  public void SetLEDsOff() {
    // Zero color and zero periods turn all four LEDs off.
    SendLEDs(0, 0, 0, 0);
  }

  private void SendLEDs(uint onColor, uint onMs, uint offMs, uint transitionMs) {
    SetAllActiveObjectLEDs message = new SetAllActiveObjectLEDs();
    message.objectID = (uint)ID;
    // Each LED gets identical values, so a cube can only show one uniform pattern through this
    // class.
    for (int i = 0; i < kLEDCount; ++i) {
      message.onColor[i] = onColor;
      message.onPeriod_ms[i] = onMs;
      message.offPeriod_ms[i] = offMs;
      message.transitionOnPeriod_ms[i] = transitionMs;
      message.transitionOffPeriod_ms[i] = transitionMs;
    }
    _Manager.SendToEngine(message);
  }
}
