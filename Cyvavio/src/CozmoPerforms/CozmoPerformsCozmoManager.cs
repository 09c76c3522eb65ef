/*
 * Runs one queued performance at a time on the current robot: a motion, a spoken line, or an
 * animation or behavior. StartPlayingPayload stores the payload, and RunQueuedPayload cancels
 * whatever is running, takes the reaction lock and retries every 0.3 seconds until the robot is
 * ready, then dispatches by talent category. Robot completion callbacks go to ActionFinished,
 * which turns the robot back toward its starting rotation and then runs ClearQueuedAction to
 * restore music, release the lock and raise OnAnimationComplete. Update must be called every frame
 * while acting: it drops the performance when the robot is lifted or reacting, and it detects when
 * a behavior-based talent starts and ends. With no robot or a MockRobot, a one-second timer stands
 * in for the action.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.Audio;
using Cyvavio.Cozmo.ExternalInterface;
using Cozmo.UI;
using Cozmo.Util;
using Cyvavio.Assets;
using System.Text.RegularExpressions;

namespace CozmoPerforms {

  public class CozmoPerformsCozmoManager {

    /// <summary>
    /// Raised through DispatchActionComplete whenever ClearQueuedAction runs, after a successful
    /// finish or an interruption seen in Update; StopCurrentAction does not raise it.
    /// </summary>
    public event Action OnAnimationComplete;

    /// <summary>
    /// Only Acting makes Update check for interruptions and behavior progress, and each state
    /// change also sets the music state.
    /// </summary>
    private enum StateCozmo {
      Ready,
      Acting,
    }

    /// <summary>
    /// Mirrors whether the "cozmo_performs" disable-reactions lock is held, so SetStateReactionLock
    /// adds or removes it only on a real change.
    /// </summary>
    private enum StateReactionLock {
      Locked,
      Unlocked,
    }

    /// <summary>
    /// Read from RobotEngineManager on every access, so it can become null between calls; most
    /// methods check it before use.
    /// </summary>
    private IRobot _CurrentRobot {
      get { return RobotEngineManager.Instance.CurrentRobot; }
    }

    private StateCozmo _CozmoState;
    private StateReactionLock _ReactionState = StateReactionLock.Unlocked;
    private CozmoPerformsGame _CozmoPerformsGame;
    private TimerUtil _Timer;
    private CozmoPerformsPlaylistPayload _QueuedPayload;
    private bool _QueuedPayloadIsPlaylist;
    private bool _IsMockRobot;
    /// <summary>
    /// Captured when a performance actually starts; TurnRobotToFaceOrigin compares the robot's
    /// rotation against it afterwards.
    /// </summary>
    private Quaternion _InitialPoseRotation;
    /// <summary>
    /// A behavior-based talent finishes in two phases that Update tracks: first the robot's current
    /// behavior must become _CurrentBehaviorId (sets _HasBehaviorIDBeenTriggered), then it must
    /// change away from it.
    /// </summary>
    private bool _WaitForBehaviorIDChange;
    private bool _HasBehaviorIDBeenTriggered;
    private BehaviorID _CurrentBehaviorId;

    private const string _kEditorTimerId = "EditorTimer";
    private const string _kBehaviorIdTimer = "BehaviorTimer";

    /// <summary>
    /// SetGetInOutTriggers splits this limit into thirds to choose short, medium or long get-in and
    /// get-out animations; the constructor overwrites the default.
    /// </summary>
    private int _SayTextMaxLimit = 70;

    /// <summary>
    /// Whether the robot is a MockRobot is decided once here and is not re-checked later; entering
    /// Ready also sets the default music.
    /// </summary>
    public CozmoPerformsCozmoManager(CozmoPerformsGame cozmoPerformsGame, TimerUtil timer, int sayTextMaxCharLimit) {
      _CozmoPerformsGame = cozmoPerformsGame;
      _Timer = timer;
      _IsMockRobot = _CurrentRobot != null && _CurrentRobot is MockRobot;
      _SayTextMaxLimit = sayTextMaxCharLimit;

      SetStateCozmo(StateCozmo.Ready);
    }

    /// <summary>
    /// Only the reaction lock is released; no running action or timer is cancelled.
    /// </summary>
    public void CleanUp() {
      SetStateReactionLock(StateReactionLock.Unlocked);
    }

    /// <summary>
    /// Does nothing without a robot or outside Acting.
    /// </summary>
    public void Update() {
      if (_CurrentRobot == null) {
        return;
      }

      switch (_CozmoState) {
        case StateCozmo.Acting:
          // A lift off the treads or an active reaction ends the performance state and notifies
          // listeners without waiting for the robot's action callback.
          if (IsCozmoInterrupted()) {
            ClearQueuedAction();
            return;
          }

          if (_WaitForBehaviorIDChange) {
            if (!_HasBehaviorIDBeenTriggered) {
              // On the first frame the target behavior shows up, the retry timer is stopped so
              // RetryTriggerBehavior does not re-issue it.
              if (_CurrentRobot.CurrentBehaviorID == _CurrentBehaviorId) {
                _HasBehaviorIDBeenTriggered = true;
                // Stopping with skipCompleteAction true keeps the retry timer's completion from
                // running.
                _Timer.Stop(_kBehaviorIdTimer, skipCompleteAction: true);
              }
            }
            else if (_CurrentRobot.CurrentBehaviorID != _CurrentBehaviorId) {
              // The behavior ran and has now been replaced, which counts as a successful finish.
              _WaitForBehaviorIDChange = false;
              ActionFinished(success: true);
            }
          }
          break;
      }
    }

    /// <summary>
    /// Only called after Update has confirmed that a robot exists.
    /// </summary>
    private bool IsCozmoInterrupted() {
      if (_CurrentRobot.TreadState != OffTreadsState.OnTreads) {
        return true;
      }

      if (_CurrentRobot.CurrentReactionTrigger != ReactionTrigger.NoneTrigger) {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Replaces any payload that is already queued. For Say talents, isPlaylist picks the bare
    /// speech form instead of the full in/speak/out sequence.
    /// </summary>
    public void StartPlayingPayload(CozmoPerformsPlaylistPayload payload, bool isPlaylist) {
      _QueuedPayload = payload;
      _QueuedPayloadIsPlaylist = isPlaylist;

      RunQueuedPayload();
    }

    /// <summary>
    /// Drops the payload, cancels the timer and the robot action, and returns to Ready. The turn
    /// back passes no callback, so OnAnimationComplete is not raised here.
    /// </summary>
    public void StopCurrentAction() {
      _QueuedPayload = null;

      InterruptAction();

      SetStateCozmo(StateCozmo.Ready);

      TurnRobotToFaceOrigin();
    }

    /// <summary>
    /// Prefers the first named face that is in view. Otherwise it picks a random named face, and it
    /// returns empty when there is no robot or no named face. Example: faces A (named, not in
    /// view), B (unnamed), C (named, in view) give C; faces A and D, both named and out of view,
    /// give each half the time.
    /// </summary>
    public string GetFaceName() {
      if (_CurrentRobot == null) {
        return string.Empty;
      }

      List<Face> namedFaces = new List<Face>();

      foreach (Face face in _CurrentRobot.Faces) {
        if (string.IsNullOrEmpty(face.Name)) {
          continue;
        }

        if (face.IsInFieldOfView) {
          return face.Name;
        }

        namedFaces.Add(face);
      }

      if (namedFaces.Count < 1) {
        return string.Empty;
      }

      // The integer overload of Random.Range excludes its maximum, so the index is 0 to Count-1.
      int randIndex = UnityEngine.Random.Range(0, namedFaces.Count);

      return namedFaces[randIndex].Name;
    }

    private void SetStateCozmo(StateCozmo state) {
      _CozmoState = state;

      switch (_CozmoState) {
        case StateCozmo.Acting:
          GameAudioClient.SetMusicState(Cyvavio.AudioMetaData.GameState.Music.Cozmo_Says_Speaking);
          break;

        case StateCozmo.Ready:
          GameAudioClient.SetMusicState(_CozmoPerformsGame.GetDefaultMusicState());
          break;
      }
    }

    /// <summary>
    /// Idempotent. With no robot, the requested state is not recorded, so a later call tries again.
    /// </summary>
    private void SetStateReactionLock(StateReactionLock state) {
      if (_CurrentRobot == null) {
        return;
      }

      if (_ReactionState == state) {
        return;
      }

      _ReactionState = state;

      switch (_ReactionState) {
        case StateReactionLock.Locked:
          _CurrentRobot.DisableReactionsWithLock("cozmo_performs", ReactionaryBehaviorEnableGroups.kCozmoPerformsTriggers);
          break;

        case StateReactionLock.Unlocked:
          _CurrentRobot.RemoveDisableReactionsLock("cozmo_performs");
          break;
      }
    }

    /// <summary>
    /// Stops the editor timer with skipCompleteAction, so a pending mock finish or readiness retry
    /// does not fire, and then cancels robot actions.
    /// </summary>
    private void InterruptAction() {
      _Timer.Stop(_kEditorTimerId, skipCompleteAction: true);

      if (_CurrentRobot == null) {
        return;
      }

      _CurrentRobot.CancelAction(RobotActionType.UNKNOWN);
    }

    /// <summary>
    /// Also passed to the timer as its own retry callback while the robot is not ready.
    /// </summary>
    private void RunQueuedPayload() {
      InterruptAction();

      // The mock path never locks reactions or enters Acting; it only calls ActionFinished after
      // one second.
      if (_CurrentRobot == null || _IsMockRobot) {
        // Let cozmo do something fake for 1 second, then trigger end of action
        _Timer.Start(1f, () => {
          ActionFinished(success: true);
        }, _kEditorTimerId);
        return;
      }

      // The lock is taken before the readiness check, so the locked reaction group stays disabled
      // while waiting.
      SetStateReactionLock(StateReactionLock.Locked);

      if (!IsCozmoReadyToPerform()) {
        // Retries with no limit every 0.3 seconds, and each attempt calls InterruptAction again.
        _Timer.Start(0.3f, RunQueuedPayload, _kEditorTimerId);
        return;
      }

      _WaitForBehaviorIDChange = false;
      // Recorded only once the robot is ready, so the return turn targets the rotation the
      // performance started from.
      _InitialPoseRotation = _CurrentRobot.Rotation;

      SetStateCozmo(StateCozmo.Acting);

      // _QueuedPayload must be non-null here; StopCurrentAction clears it and also stops this
      // retry timer.
      switch (_QueuedPayload.Data.Category) {
        case TalentCategory.Motion:
          StartPlayingMotion(_QueuedPayload);
          break;
        case TalentCategory.Say:
          // Playlist playback skips the get-in and get-out animations.
          StartSayingText(_QueuedPayload.Text, shouldPlayFullSequence: !_QueuedPayloadIsPlaylist);
          break;
        default:
          StartPlayingAnimation(_QueuedPayload);
          break;
      }
    }

    private bool IsCozmoReadyToPerform() {
      return _CurrentRobot.CurrentReactionTrigger == ReactionTrigger.NoneTrigger
          && _CurrentRobot.TreadState == OffTreadsState.OnTreads
          && !IsRobotOnCharger();
    }

    /// <summary>
    /// A talent plays in one of three ways, tried in order: by behavior ID, by named animation, or
    /// by animation trigger.
    /// </summary>
    private void StartPlayingAnimation(CozmoPerformsPlaylistPayload payload) {
      if (CozmoPerformsTalentDefinitions.SelectBehavior(payload, _CurrentRobot, out _CurrentBehaviorId)) {
        // RetryTriggerBehavior runs after 0.5 seconds unless Update has already seen the behavior
        // and stopped this timer.
        _Timer.Start(0.5f, RetryTriggerBehavior, _kBehaviorIdTimer);
        _WaitForBehaviorIDChange = true;
        _HasBehaviorIDBeenTriggered = false;
        return;
      }

      string animName = CozmoPerformsTalentDefinitions.SelectAnimationName(payload);

      if (string.IsNullOrEmpty(animName)) {
        // this uses the QueueActionPosition.NOW and clearQueue so it will interrupt the action, and clear QueuedPayload out
        AnimationTrigger animTrigger = CozmoPerformsTalentDefinitions.SelectAnimationTrigger(payload);
        _CurrentRobot.SendAnimationTrigger(animTrigger, callback: ActionFinished);
      }
      else {
        // A named animation is queued IN_PARALLEL and reports to ActionFinished.
        _CurrentRobot.SendQueueSingleAction(Singleton<PlayAnimation>.Instance.Initialize(1, animName, false, false, false), ActionFinished, QueueActionPosition.IN_PARALLEL);
      }
    }

    /// <summary>
    /// Cancels current actions and resets the triggered flag, so Update waits again for the
    /// behavior to appear after it is issued.
    /// </summary>
    private void RetryTriggerBehavior() {
      if (_CurrentRobot == null) {
        return;
      }

      InterruptAction();
      _HasBehaviorIDBeenTriggered = false;
      _CurrentRobot.ExecuteBehaviorByID(_CurrentBehaviorId);
    }

    private void StartSayingText(string sayText, bool shouldPlayFullSequence) {

      string binText = ConvertBinaryText(sayText);
      if (!string.IsNullOrEmpty(binText)) {
        // Text made of 8-bit binary groups is replaced by its decoded characters before filtering
        // and speech.
        sayText = binText;

        bool filtered = BadWordsFilterManager.Instance.Contains(sayText);
        if (filtered) {
          _CurrentRobot.SendAnimationTrigger(AnimationTrigger.CozmoSaysBadWord, callback: ActionFinished);
          return;
        }

      }

      // The trimmed text is both spoken and measured for the length-based animation choice.
      string trimText = TextToSpeech.Trim(sayText);

      // Playlist form: speech alone at QueueActionPosition.NOW, with AnimationTrigger.Count passed
      // as the animation argument.
      if (!shouldPlayFullSequence) {
        // no in anim should still be played
        _CurrentRobot.SayTextWithEvent(trimText, AnimationTrigger.Count, SayTextIntent.Text, false, ActionFinished, QueueActionPosition.NOW);
      }
      else {

        // The in animation, the speech with its speak loop, and the out animation go as one
        // compound action at NOW, and ActionFinished runs once for the whole compound.
        GameEventManager.Instance.FireGameEvent(GameEvent.OnCozmoPerformsSpeaking);

        AnimationTrigger staticInAnim;
        AnimationTrigger staticOutAnim;
        // With a limit of 70: 70/3 is 23 and (70/3)*2 is 46, so 50 characters give Long, 30 give
        // Medium and 23 give Short.
        SetGetInOutTriggers(trimText.Length, _SayTextMaxLimit, out staticInAnim, out staticOutAnim);

        RobotActionUnion[] robotActions = new RobotActionUnion[] {
          new RobotActionUnion().Initialize(new PlayAnimationTrigger().Initialize(1,
                                                                                  staticInAnim,
                                                                                  true,
                                                                                  false,
                                                                                  false,
                                                                                  false)),
          new RobotActionUnion().Initialize(new SayTextWithIntent().Initialize(trimText,
                                                                               AnimationTrigger.CozmoSaysSpeakLoop,
                                                                               SayTextIntent.Cozmo_Says, true)),

          new RobotActionUnion().Initialize(new PlayAnimationTrigger().Initialize(1,
                                                                                  staticOutAnim,
                                                                                  true,
                                                                                  false,
                                                                                  false,
                                                                                  false)),
        };

        _CurrentRobot.SendQueueCompoundAction(robotActions, ActionFinished,
                                              QueueActionPosition.NOW, false);
      }
    }

    /// <summary>
    /// Talent ids not listed here start nothing, so ActionFinished is never called and the state
    /// stays Acting until an interruption or StopCurrentAction.
    /// </summary>
    private void StartPlayingMotion(CozmoPerformsPlaylistPayload payload) {
      switch (payload.Data.Id) {
        case TalentType.head_down:
          // Most head downward angle is -0.8
          MoveHead(-0.8f);
          break;
        case TalentType.head_up:
          // Most head upward angle is 0.8
          MoveHead(0.8f);
          break;
        case TalentType.go_forward:
          // Drives 100 forward or -100 back at speed 50, queued IN_PARALLEL.
          DriveMotion(100);
          break;
        case TalentType.go_back:
          DriveMotion(-100);
          break;
        case TalentType.lift_up:
          // Most high lift angle is 0.9
          MoveLift(0.9f);
          break;
        case TalentType.lift_down:
          // Most low lift angle is 0.0
          MoveLift(0.0f);
          break;
      }
    }

    /// <summary>
    /// Only success leads on to the turn back and ClearQueuedAction; a failure leaves the state as
    /// it is.
    /// </summary>
    public void ActionFinished(bool success) {
      if (success) {
        TurnRobotToFaceOrigin(ClearQueuedAction);
      }
      else {
        // Was probably interrupted and action was cleared
      }
    }

    /// <summary>
    /// Within 40 degrees of the start rotation, completeEvent runs at once. Otherwise the robot
    /// turns toward the last face pose if any faces are known, or else rotates back to the start.
    /// In both cases completeEvent runs only if that turn succeeds, so a failed turn never clears
    /// the state.
    /// </summary>
    private void TurnRobotToFaceOrigin(Action completeEvent = null) {
      if (_CurrentRobot != null) {
        if (VectorUtil.IsSimilarAngle(_CurrentRobot.Rotation, _InitialPoseRotation, MaxAllowableAngle: 40f)) {
          // # close enough, ignore / return immediately
          if (completeEvent != null)
            completeEvent();
        }
        else if (_CurrentRobot.Faces.Count > 0) {
          // pose towards faces, to respect the emotionRotationDistBlockWeight of animations
          _CurrentRobot.TurnTowardsLastFacePose(Mathf.PI, false, AnimationTrigger.Count, AnimationTrigger.Count, (bool faceSuccess) => {
            if (faceSuccess && completeEvent != null)
              completeEvent();
          }, QueueActionPosition.NOW);
        }
        else {
          // Passing the robot's current position makes this a turn in place toward the start
          // rotation.
          _CurrentRobot.GotoPose(_CurrentRobot.WorldPosition, _InitialPoseRotation, false, false, (bool faceSuccess) => {
            if (faceSuccess && completeEvent != null)
              completeEvent();
          }, QueueActionPosition.NOW);
        }
      }
      else if (completeEvent != null)
        completeEvent();
    }

    /// <summary>
    /// Music and the reaction lock are reset before listeners are notified, so a handler that
    /// starts the next payload finds a Ready, unlocked manager.
    /// </summary>
    private void ClearQueuedAction() {

      SetStateCozmo(StateCozmo.Ready);

      SetStateReactionLock(StateReactionLock.Unlocked);

      _QueuedPayload = null;

      DispatchActionComplete();
    }

    private void DispatchActionComplete() {
      if (OnAnimationComplete == null)
        return;

      OnAnimationComplete();
    }

    private bool IsRobotOnCharger() {
      if (_CurrentRobot == null) {
        return false;
      }

      // RobotStatus is a bit set; any nonzero result of the mask means the robot is on the
      // charger.
      return (_CurrentRobot.RobotStatus & RobotStatusFlag.IS_ON_CHARGER) != 0;
    }

    /// <summary>
    /// Uses integer division on maxLength, so thresholds round down; lengths exactly at a threshold
    /// fall into the shorter band.
    /// </summary>
    private void SetGetInOutTriggers(int textLength, int maxLength, out AnimationTrigger inTrigger, out AnimationTrigger outTrigger) {
      if (textLength > (maxLength / 3) * 2) {
        inTrigger = AnimationTrigger.CozmoSaysSpeakGetInLong;
        outTrigger = AnimationTrigger.CozmoSaysSpeakGetOutLong;
      }
      else if (textLength > maxLength / 3) {
        inTrigger = AnimationTrigger.CozmoSaysSpeakGetInMedium;
        outTrigger = AnimationTrigger.CozmoSaysSpeakGetOutMedium;
      }
      else {
        inTrigger = AnimationTrigger.CozmoSaysSpeakGetInShort;
        outTrigger = AnimationTrigger.CozmoSaysSpeakGetOutShort;
      }
    }

    private void DriveMotion(int distance) {
      _CurrentRobot.DriveStraightAction(50f, distance, false, ActionFinished, QueueActionPosition.IN_PARALLEL);
    }

    /// <summary>
    /// The head goes to 0 first and then to the target. If the first move fails, ActionFinished is
    /// never called.
    /// </summary>
    private void MoveHead(float position) {
      // Move head to 0.0f first, so the motion is visible enough
      _CurrentRobot.SetHeadAngle(0.0f, (bool success) => {
        if (success) {
          _CurrentRobot.SetHeadAngle(position, ActionFinished);
        }
      });
    }

    /// <summary>
    /// The lift goes to 0.5 first and then to the target. If the first move fails, ActionFinished
    /// is never called.
    /// </summary>
    private void MoveLift(float height) {
      // Move lift to 0.5f first, so the motion is visible enough
      _CurrentRobot.SetLiftHeight(0.5f, (bool success) => {
        if (success) {
          _CurrentRobot.SetLiftHeight(height, ActionFinished);
        }
      }, QueueActionPosition.NOW);
    }

    /// <summary>
    /// Returns empty unless the text, with whitespace removed, is one or more 0/1 digits in a
    /// multiple of eight. Example: "01001000 01101001" becomes 16 digits, i.e. two bytes 72 and
    /// 105, giving "Hi". Empty input fails the regex and returns empty.
    /// </summary>
    private string ConvertBinaryText(string text) {

      string filteredBin = Regex.Replace(text, @"\s+", string.Empty);
      bool isBinaryString = (filteredBin.Length % 8 == 0) && Regex.IsMatch(filteredBin, @"^[01]+$");
      if (!isBinaryString) {
        return string.Empty;
      }

      string retText = string.Empty;

      int totalLength = filteredBin.Length / 8;
      for (int i = 0; i < totalLength; i++) {

        string byteStr = filteredBin.Substring(i * 8, 8);
        byte byteNum = System.Convert.ToByte(byteStr, 2);

        // A single byte of 128 or more rejects the whole string, since it is outside ASCII.
        bool extendedCharFound = byteNum >= 128;
        if (extendedCharFound) {
          return string.Empty;
        }

        string entryText = System.Text.Encoding.ASCII.GetString(new byte[] { byteNum });
        // Characters rejected by CozmoInputFilter are dropped silently instead of failing the
        // whole decode.
        if (CozmoInputFilter.IsValidInput(entryText[0], true, true)) {
          retText += entryText;
        }
      }

      // Decoded text that matches the bad-words list also returns empty, so the caller speaks the
      // raw digits instead.
      bool filtered = BadWordsFilterManager.Instance.Contains(retText);
      if (filtered) {
        return string.Empty;
      }

      return retText;
    }

    private byte[] GetBytesFromBinaryString(string text) {
      var bytes = new byte[text.Length / 8];
      for (int i = 0; i < bytes.Length; i++) {
        bytes[i] = System.Convert.ToByte(text.Substring(8 * i, 8));
      }

      return bytes;
    }
  }
}
