/// <summary>
/// Int-backed unlockable kinds: Game is 0 and Action is 1.
/// </summary>
public enum UnlockableType : int {
  Game = 0,
  Action = 1
}
