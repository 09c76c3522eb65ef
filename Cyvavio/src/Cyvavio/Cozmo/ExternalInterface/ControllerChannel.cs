namespace Cyvavio.Cozmo.ExternalInterface {
public enum ControllerChannel : byte {
}
} // end namespace Cyvavio.Cozmo.ExternalInterface
