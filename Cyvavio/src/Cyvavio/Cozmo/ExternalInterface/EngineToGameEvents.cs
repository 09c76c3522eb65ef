namespace Cyvavio.Cozmo.ExternalInterface {
/// <summary>
/// Message the unions carry in both directions or to the visualizer; no caller names its fields.
/// </summary>
public class AdvertisementRegistrationMsg {
  public AdvertisementRegistrationMsg() {
  }

  public AdvertisementRegistrationMsg(System.IO.Stream stream) {
    Unpack(stream);
  }

  public AdvertisementRegistrationMsg(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class AdvertisementRegistrationMsg

/// <summary>
/// Message the unions carry in both directions or to the visualizer; no caller names its fields.
/// </summary>
public class AdvertisementMsg {
  public AdvertisementMsg() {
  }

  public AdvertisementMsg(System.IO.Stream stream) {
    Unpack(stream);
  }

  public AdvertisementMsg(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class AdvertisementMsg

/// <summary>
/// Message the unions carry in both directions or to the visualizer; no caller names its fields.
/// </summary>
public class ImageChunk {
  public ImageChunk() {
  }

  public ImageChunk(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ImageChunk(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class ImageChunk

/// <summary>
/// Message the unions carry in both directions or to the visualizer; no caller names its fields.
/// </summary>
public class ImageImuData {
  public ImageImuData() {
  }

  public ImageImuData(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ImageImuData(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class ImageImuData

/// <summary>
/// Message the unions carry in both directions or to the visualizer; no caller names its fields.
/// </summary>
public class CameraCalibration {
  public CameraCalibration() {
  }

  public CameraCalibration(System.IO.Stream stream) {
    Unpack(stream);
  }

  public CameraCalibration(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class CameraCalibration

/// <summary>
/// Message the unions carry in both directions or to the visualizer; no caller names its fields.
/// </summary>
public class IMURequest {
  public IMURequest() {
  }

  public IMURequest(System.IO.Stream stream) {
    Unpack(stream);
  }

  public IMURequest(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class IMURequest

/// <summary>
/// Message the unions carry in both directions or to the visualizer; no caller names its fields.
/// </summary>
public class CarryStateUpdate {
  public CarryStateUpdate() {
  }

  public CarryStateUpdate(System.IO.Stream stream) {
    Unpack(stream);
  }

  public CarryStateUpdate(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class CarryStateUpdate

/// <summary>
/// Message the unions carry in both directions or to the visualizer; no caller names its fields.
/// </summary>
public class SetBodyRadioMode {
  public SetBodyRadioMode() {
  }

  public SetBodyRadioMode(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SetBodyRadioMode(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class SetBodyRadioMode

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class RobotObservedMotion {
  public RobotObservedMotion() {
  }

  public RobotObservedMotion(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RobotObservedMotion(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RobotObservedMotion

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class RobotObservedLaserPoint {
  public RobotObservedLaserPoint() {
  }

  public RobotObservedLaserPoint(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RobotObservedLaserPoint(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RobotObservedLaserPoint

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class RobotDeletedFace {
  public RobotDeletedFace() {
  }

  public RobotDeletedFace(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RobotDeletedFace(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RobotDeletedFace

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class RobotDeletedLocatedObject {
  public RobotDeletedLocatedObject() {
  }

  public RobotDeletedLocatedObject(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RobotDeletedLocatedObject(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RobotDeletedLocatedObject

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class RobotDeletedAllCustomObjects {
  public RobotDeletedAllCustomObjects() {
  }

  public RobotDeletedAllCustomObjects(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RobotDeletedAllCustomObjects(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RobotDeletedAllCustomObjects

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class RobotDeletedFixedCustomObjects {
  public RobotDeletedFixedCustomObjects() {
  }

  public RobotDeletedFixedCustomObjects(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RobotDeletedFixedCustomObjects(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RobotDeletedFixedCustomObjects

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class RobotDeletedCustomMarkerObjects {
  public RobotDeletedCustomMarkerObjects() {
  }

  public RobotDeletedCustomMarkerObjects(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RobotDeletedCustomMarkerObjects(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RobotDeletedCustomMarkerObjects

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class CreatedFixedCustomObject {
  public CreatedFixedCustomObject() {
  }

  public CreatedFixedCustomObject(System.IO.Stream stream) {
    Unpack(stream);
  }

  public CreatedFixedCustomObject(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class CreatedFixedCustomObject

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class DefinedCustomObject {
  public DefinedCustomObject() {
  }

  public DefinedCustomObject(System.IO.Stream stream) {
    Unpack(stream);
  }

  public DefinedCustomObject(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class DefinedCustomObject

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class RobotMarkedObjectPoseUnknown {
  public RobotMarkedObjectPoseUnknown() {
  }

  public RobotMarkedObjectPoseUnknown(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RobotMarkedObjectPoseUnknown(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RobotMarkedObjectPoseUnknown

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class LocatedObjectStates {
  public LocatedObjectStates() {
  }

  public LocatedObjectStates(System.IO.Stream stream) {
    Unpack(stream);
  }

  public LocatedObjectStates(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class LocatedObjectStates

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class ConnectedObjectStates {
  public ConnectedObjectStates() {
  }

  public ConnectedObjectStates(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ConnectedObjectStates(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class ConnectedObjectStates

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class RobotReadToolCode {
  public RobotReadToolCode() {
  }

  public RobotReadToolCode(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RobotReadToolCode(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RobotReadToolCode

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class FaceEnrollmentCompleted {
  public FaceEnrollmentCompleted() {
  }

  public FaceEnrollmentCompleted(System.IO.Stream stream) {
    Unpack(stream);
  }

  public FaceEnrollmentCompleted(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class FaceEnrollmentCompleted

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class RobotErasedEnrolledFace {
  public RobotErasedEnrolledFace() {
  }

  public RobotErasedEnrolledFace(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RobotErasedEnrolledFace(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RobotErasedEnrolledFace

/// <summary>
/// Engine-to-game message with no fields named by any caller; its body is empty.
/// </summary>
public class RobotErasedAllEnrolledFaces {
  public RobotErasedAllEnrolledFaces() {
  }

  public RobotErasedAllEnrolledFaces(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RobotErasedAllEnrolledFaces(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RobotErasedAllEnrolledFaces
} // end namespace Cyvavio.Cozmo.ExternalInterface
