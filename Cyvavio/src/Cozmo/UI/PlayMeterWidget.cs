/*
 * Shows the Play need meter. At Start it subscribes to needs-level changes and sets the meter
 * instantly from the latest engine value. On each change it animates toward the new value and
 * plays an up or down sound, chosen by direction and by whether a robot is connected. Update
 * registers CozmoSays trick statistics on the A, S, D and F keys. OnDestroy removes the
 * subscription.
 */
using UnityEngine;
using Cozmo.Needs;
using Cyvavio.Cozmo;
using DataPersistence;
using Cyvavio.Cozmo.Audio;
using Cyvavio.AudioMetaData.GameEvent;
using Cyvavio.AudioEngine.Multiplexer;
using AudioCallbackFlag = Cyvavio.AudioEngine.Multiplexer.AudioCallbackFlag;

namespace Cozmo.UI {

  public class PlayMeterWidget : MonoBehaviour {

    [SerializeField]
    private NeedsMeter _PlayMeter;

    private void Start() {
      // Subscribes and sets the meter without animation as soon as the widget starts.
      HandleDialogFinishedOpenAnimation();
    }

    private void Update() {
      if (Input.GetKeyDown(KeyCode.A)) {
        DataPersistenceManager.Instance.Data.DefaultProfile.TrickStatistics.RegisterTrickStat(
          SparkableThings.CozmoSays,
          TrickStatType.ATTEMPTED);
      }
      if (Input.GetKeyDown(KeyCode.S)) {
        DataPersistenceManager.Instance.Data.DefaultProfile.TrickStatistics.RegisterTrickStat(
          SparkableThings.CozmoSays,
          TrickStatType.CANCELED);
      }
      if (Input.GetKeyDown(KeyCode.D)) {
        DataPersistenceManager.Instance.Data.DefaultProfile.TrickStatistics.RegisterTrickStat(
          SparkableThings.CozmoSays,
          TrickStatType.COMPLETED);
      }
      if (Input.GetKeyDown(KeyCode.F)) {
        DataPersistenceManager.Instance.Data.DefaultProfile.TrickStatistics.RegisterTrickStat(
          SparkableThings.CozmoSays,
          TrickStatType.FAILED);
      }
    }

    void OnDestroy() {
      // Unsubscribes so NeedsStateManager stops calling into a destroyed widget.
      NeedsStateManager.Instance.OnNeedsLevelChanged -= HandleLatestNeedsLevelChanged;
    }

    private void HandleDialogFinishedOpenAnimation() {
      NeedsStateManager.Instance.OnNeedsLevelChanged += HandleLatestNeedsLevelChanged;
      UpdateLatestNeedsLevelChangedInstant();
    }

    private void HandleLatestNeedsLevelChanged(NeedsActionId actionId) {
      var request = NeedsStateManager.Instance;
      Debug.Log("HandleLatestNeedsLevelChanged " + actionId.ToString());
      // Read before the pop, so the sound compares the displayed value with the engine's new one.
      var oldValue = request.GetCurrentDisplayValue(NeedId.Play);
      var latestValue = request.PopLatestEngineValue(NeedId.Play);

      _PlayMeter.SetTargetAndAnimate(latestValue.Value);
      PlayMeterMoveSound(oldValue.Value, latestValue.Value);
    }

    private void UpdateLatestNeedsLevelChangedInstant() {
      var request = NeedsStateManager.Instance;

      var latestValue = request.PopLatestEngineValue(NeedId.Play);

      _PlayMeter.SetValueInstant(latestValue.Value);
    }

    private bool PlayMeterMoveSound(float oldVal, float newVal) {
      // Counts as connected whenever CurrentRobot is non-null.
      bool robotConnected = RobotEngineManager.Instance.CurrentRobot != null;
      // Differences within float.Epsilon count as no change. For example, 0.5 to 0.7 plays the up
      // sound, and 0.7 to 0.5 plays the down sound.
      if (newVal - oldVal > float.Epsilon) {
        if (robotConnected) {
          GameAudioClient.PostSFXEvent(
            Sfx.Nurture_Meter_Up,
            AudioCallbackFlag.EventNone);
        }
        else {
          GameAudioClient.PostSFXEvent(
            Sfx.Nurture_Meter_Up_Disconnected,
            AudioCallbackFlag.EventNone);
        }
      }
      else if (newVal - oldVal < -float.Epsilon) {
        if (robotConnected) {
          GameAudioClient.PostSFXEvent(
            Sfx.Nurture_Meter_Down_Connected,
            AudioCallbackFlag.EventNone);
        }
        else {
          GameAudioClient.PostSFXEvent(
            Sfx.Nurture_Meter_Down,
            AudioCallbackFlag.EventNone);
        }
      }
      else {
        // Returns false when no sound was posted, and true otherwise.
        return false;
      }
      return true;
    }
  }
}
