using System;

namespace Cozmo.Util {
  public enum GameEvent {
    OnCozmoPerformsSpeaking
  }

  /// <summary>
  /// Tells listeners that something happened in a game.
  /// </summary>
  public class GameEventManager {
    public static readonly GameEventManager Instance = new GameEventManager();

    public event Action<GameEvent> OnGameEvent;

    public void FireGameEvent(GameEvent gameEvent) {
      if (OnGameEvent != null) {
        OnGameEvent(gameEvent);
      }
    }
  }
}
