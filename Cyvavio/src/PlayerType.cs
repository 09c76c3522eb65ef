/// <summary>
/// Int-backed player kinds, running from None (0) to Automation (3).
/// </summary>
public enum PlayerType : int {
  None = 0,
  Human = 1,
  Cozmo = 2,
  Automation = 3
}
