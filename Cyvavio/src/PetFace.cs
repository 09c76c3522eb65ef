/// <summary>
/// A pet face the robot has seen; only named by PetFaceStateEventHandler.
/// </summary>
public class PetFace {
}
