using UnityEngine;
using Cyvavio.AudioMetaData.GameState;

namespace Cozmo.MinigameWidgets {
  /// <summary>
  /// Shell of a mini-game: opens the shared view, then lets the game set itself up; cleans up when destroyed.
  /// </summary>
  public class GameBase : MonoBehaviour {
    [SerializeField]
    private SharedMinigameView _SharedMinigameViewPrefab;

    public SharedMinigameView SharedMinigameView { get; private set; }

    public IRobot CurrentRobot { get { return RobotEngineManager.Instance.CurrentRobot; } }

    public void InitializeMinigame(ChallengeConfigBase challengeConfigData) {
      SharedMinigameView = Instantiate(_SharedMinigameViewPrefab.gameObject, transform).GetComponent<SharedMinigameView>();
      InitializeGame(challengeConfigData);
    }

    public virtual Music GetDefaultMusicState() {
      return Music.Minigame__Generic;
    }

    protected virtual void InitializeGame(ChallengeConfigBase challengeConfigData) {
    }

    protected virtual void CleanUpOnDestroy() {
    }

    protected virtual void OnDestroy() {
      CleanUpOnDestroy();
    }
  }
}
