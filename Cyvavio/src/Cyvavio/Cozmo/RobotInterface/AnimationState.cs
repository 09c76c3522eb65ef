namespace Cyvavio.Cozmo.RobotInterface {
/// <summary>
/// Animation state the robot reports; no caller names its fields.
/// </summary>
public class AnimationState {
  public AnimationState() {
  }

  public AnimationState(System.IO.Stream stream) {
    Unpack(stream);
  }

  public AnimationState(System.IO.BinaryReader reader) {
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
} // end class AnimationState
} // end namespace Cyvavio.Cozmo.RobotInterface
