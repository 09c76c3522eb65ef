using UnityEngine;

namespace Cozmo.MinigameWidgets {
  /// <summary>
  /// Data asset a mini-game is started with; says how many cubes and players it needs.
  /// </summary>
  public abstract class ChallengeConfigBase : ScriptableObject {
    public abstract int NumCubesRequired();

    public abstract int NumPlayersRequired();
  }
}
