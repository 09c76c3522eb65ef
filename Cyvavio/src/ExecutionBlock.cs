/// <summary>
/// Lists block kinds: broadcast, wait, timer, animation, sound and face drawing steps.
/// </summary>
public enum ExecutionBlock {
  Broadcast,
  Wait,
  SetTimer,
  ChangeTimerLength,
  PlayAnimation,
  PlaySound,
  CozmoFaceClear,
  CozmoFaceSetTextScale,
  CozmoFaceAlignment,
  CozmoFaceDrawText,
  CozmoDisplayFace
}
