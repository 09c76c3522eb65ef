/// <summary>
/// Int-backed player roles: Player is 0 and Spectator is 1.
/// </summary>
public enum PlayerRole : int {
  Player = 0,
  Spectator = 1
}
