/*
 * Minigame that turns the robot toward the last seen face, shows the full-screen performance UI
 * and records the game as played. Once the turn ends, it pushes the idle animation and enables
 * default head and lift control; cleanup on destroy reverses both.
 */
using UnityEngine;
using Cozmo.UI;
using Cozmo.Util;
using Cozmo.Util.Segmentation;
using Cyvavio.Cozmo;
using Cozmo.MinigameWidgets;
using Cyvavio.Cozmo.Audio;

namespace CozmoPerforms {

  public class CozmoPerformsGame : GameBase {

    [SerializeField]
    private CozmoPerformsUI _CozmoPerformsCozmoUIPrefab;

    private CozmoPerformsUI _CozmoPerformsCozmoUIInstance;

    /// <summary>
    /// The same key pushes and removes the idle animation.
    /// </summary>
    private const string idleAnimLock = "CozmoPerformsGame";

    protected override void InitializeGame(ChallengeConfigBase challengeConfigData) {

      // TurnTowardsLastFaceDone runs whether or not the turn succeeded.
      CurrentRobot.TurnTowardsLastFacePose(Mathf.PI, false, AnimationTrigger.Count, AnimationTrigger.Count, (bool success) => {
        TurnTowardsLastFaceDone();
      }, QueueActionPosition.NOW);

      SharedMinigameView.HideShelf();
      _CozmoPerformsCozmoUIInstance = SharedMinigameView.ShowFullScreenGameStateSlide(_CozmoPerformsCozmoUIPrefab.gameObject, "say_text_slide").GetComponent<CozmoPerformsUI>();
      _CozmoPerformsCozmoUIInstance.Initialize(this);

      SegmentationService.Instance.UpdateUnlockHasPlayedMap(UnlockId.CozmoPerforms);
    }

    private void TurnTowardsLastFaceDone() {

      if (CurrentRobot != null) {
        CurrentRobot.PushIdleAnimation(AnimationTrigger.CozmoSaysIdle, idleAnimLock);
        // Keeps the current head angle factor and asks for the lift fully down.
        CurrentRobot.SetDefaultHeadAndLiftState(shouldBeEnabled: true, desiredHeadFactor: CurrentRobot.GetHeadAngleFactor(), desiredLiftFactor: 0f);
      }
    }

    protected override void CleanUpOnDestroy() {

      if (CurrentRobot != null) {
        CurrentRobot.SetDefaultHeadAndLiftState(shouldBeEnabled: false, desiredHeadFactor: 0f, desiredLiftFactor: 0f);
        CurrentRobot.RemoveIdleAnimation(idleAnimLock);
      }

    }
  }
}
