/*
 * Runs one Code Lab block. Execute switches on the block's request kind and drives robot
 * animations, audio events, face drawing, broadcasts, the face timer or a timed wait. Most kinds
 * call the callback at once so the owning queue moves on. Three kinds defer it: animations call it
 * when the robot reports success, sounds that must finish advance the queue through
 * AudioPlaySoundCompleted, and waits call it from Update. The face display and face timer live on
 * the creator, while text scale and alignment are shared fields on CodeLabCSharpUtil.
 */
using System;
using UnityEngine;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.Audio;
using Cyvavio.AudioMetaData;
using Cyvavio.AudioMetaData.GameEvent;
using Cyvavio.Cozmo.ExternalInterface;

public class CozmoCommandBlock { 

  /// <summary>
  /// Set by PlaySound when a sound must finish before the queue goes on; a later waited-on sound
  /// overwrites it.
  /// </summary>
  private CozmoBlockQueue _CurrentLoopWaitingForSound;

  public CozmoCommandBlock(CozmoCommandBlockData blockData, CozmoBlockQueue queue, CodeLabCSharpCreator creator) {
    _BlockData = blockData;
    _Queue = queue;
    _Creator = creator;
  }

  /// <summary>
  /// requestId picks the block kind; a kind with no case here never calls back, so its
  /// queue stalls.
  /// </summary>
  public void Execute(string[] args, System.Action callback) {
    switch (_BlockData.requestId) {
    case ExecutionBlock.PlayAnimation:
      PlayAnimation(args, _Queue, callback);
      break;
    case ExecutionBlock.PlaySound:
      PlaySound(args, _Queue, callback);
      break;
    case ExecutionBlock.CozmoFaceClear:
      _Creator._CozmoFaceDisplay.ClearScreen(0);
      if (callback != null) {
        callback();
      }
      break;
    case ExecutionBlock.CozmoFaceSetTextScale:
      int newScale = CodeLabCSharpUtil.GetIntFromArgs(args[0], _Queue);
      // The input is treated as a percentage, so 150, if the clamp leaves it unchanged, stores a
      // scale of 1.5 for later draw-text blocks.
      CodeLabCSharpUtil._DrawTextScale = CodeLabCSharpUtil.ClampPercentageInput(newScale, 10000) * 0.01f;
      if (callback != null) {
        callback();
      }
      break;
    case ExecutionBlock.CozmoFaceAlignment:
      CodeLabCSharpUtil.SetFaceAlignment(args);
      if (callback != null) {
        callback();
      }
      break;
    case ExecutionBlock.CozmoFaceDrawText:
      int x = CodeLabCSharpUtil.GetIntFromArgs(args[0], _Queue);
      int y = CodeLabCSharpUtil.GetIntFromArgs(args[1], _Queue);
      // Draws the current face timer value, using the scale and alignment left by earlier blocks.
      _Creator._CozmoFaceDisplay.DrawText(x, y, CodeLabCSharpUtil._DrawTextScale, CodeLabCSharpUtil._DrawTextAlignmentX, CodeLabCSharpUtil._DrawTextAlignmentY, _Creator._FaceTimer.ToString());
      if (callback != null) {
        callback();
      }
      break;
    case ExecutionBlock.CozmoDisplayFace:
      _Creator._CozmoFaceDisplay.Display();
      if (callback != null) {
        callback();
      }
      break;
    case ExecutionBlock.Broadcast:
      _Creator.StartBroadcastedQueue(args);
      if (callback != null) {
        callback();
      }
      break;
    case ExecutionBlock.SetTimer:
      // executeNextBlock is false, so SetTimer never calls back here; the check below decides.
      // With a timer of 10 and an argument of -10, the timer becomes 0 and the fire truck branch
      // runs.
      SetTimer(ref _Creator._FaceTimer, args, _Queue, false, callback);

      if (_Creator._FaceTimer <= 0) {
        // Once the timer reaches zero or less, the queue is not advanced: execution stops after
        // the animation succeeds, or fails otherwise.
        RobotEngineManager.Instance.CurrentRobot.SendAnimationTrigger(AnimationTrigger.CodeLabFireTruck, (bool success) => {
          if (success) {
            _Creator.StopExecution(true);
          }
          else {
            _Creator.ExecutionFailed();
          }
        });
      }
      else {
        if (callback != null) {
          callback();
        }
      }
      break;
    case ExecutionBlock.Wait:
      // No callback is called here; Update calls the stored callback once enough frame time has
      // built up.
      _NextExecutionTimer = CodeLabCSharpUtil.GetIntFromArgs(args[0], _Queue);
      _IsWaiting = true;
      _WaitTimer = 0;
      _WaitingCallback = callback;
      break;
    }
  }

  /// <summary>
  /// Makes sure the orchestra init event is posted only once for this block instance.
  /// </summary>
  private bool _IsOrchestraPlaying;

  public void PlayAnimation(string[] args, CozmoBlockQueue currentQueue, System.Action callback) {
    int animationTrigger = CodeLabCSharpUtil.GetIntFromArgs(args[0], currentQueue);
    AnimationTrigger anim = (AnimationTrigger)animationTrigger;

    RobotEngineManager.Instance.CurrentRobot.SendAnimationTrigger(anim, (bool success) => {
      if(success) {
        callback();
      }
      else {
        _Creator.ExecutionFailed();
      }
    });
  }

  public void SetTimer(ref float timer, string[] args, CozmoBlockQueue currentQueue, bool executeNextBlock, System.Action callback){
    int moreSeconds = CodeLabCSharpUtil.GetIntFromArgs(args[0], currentQueue);
    
    // Adds the argument to the timer passed by reference, so a negative argument counts it down.
    timer += moreSeconds;

    if (executeNextBlock) {
      if (callback != null) {
        callback();
      }
    }
  }

  public void PlaySound(string[] args, CozmoBlockQueue currentQueue, System.Action callback) {
    int soundToPlay = CodeLabCSharpUtil.GetIntFromArgs(args[0], currentQueue);
    bool waitForEnd = CodeLabCSharpUtil.GetBoolFromArgs(args[1], currentQueue);
    Cyvavio.AudioMetaData.GameEvent.Codelab audioEvent = CodeLabCSharpUtil.GetAudioEvent(soundToPlay, true);
    // An unknown sound plays nothing, and the queue continues at once.
    if (audioEvent == Cyvavio.AudioMetaData.GameEvent.Codelab.Invalid) {
      if (callback != null) {
        callback();
      }
      return;
    }
    Cyvavio.AudioEngine.Multiplexer.AudioCallbackFlag callbackFlag = Cyvavio.AudioEngine.Multiplexer.AudioCallbackFlag.EventNone;
    Cyvavio.Cozmo.Audio.CallbackHandler callbackFunction = null;
    if (waitForEnd) {
      callbackFlag = Cyvavio.AudioEngine.Multiplexer.AudioCallbackFlag.EventComplete;
      _CurrentLoopWaitingForSound = currentQueue;
      callbackFunction = new Cyvavio.Cozmo.Audio.CallbackHandler(AudioPlaySoundCompleted);
    }

    // Before the first orchestra sound, the init event is posted first.
    if (CodeLabCSharpUtil.IsOrchestraPlayEvent(audioEvent) && !_IsOrchestraPlaying) {
      DAS.Info("CodeLabCSharp.Orchestra.Start", "Playing Init event");
      Cyvavio.Cozmo.Audio.GameAudioClient.PostCodeLabEvent(Cyvavio.AudioMetaData.GameEvent.Codelab.Music_Tiny_Orchestra_Init, Cyvavio.AudioEngine.Multiplexer.AudioCallbackFlag.EventNone);
      _IsOrchestraPlaying = true;
    }

    ushort playID = Cyvavio.Cozmo.Audio.GameAudioClient.PostCodeLabEvent(audioEvent, callbackFlag, callbackFunction);
    DAS.Info("CodeLabCSharp.Audio.PlayAudioEvent","Posting Audio event=" + audioEvent + " playID=" + playID);
    // Sounds that must finish skip this step, and the audio completion handler advances the queue
    // instead.
    if (!waitForEnd && callback != null) {
      callback();
    }
  }

  public void AudioPlaySoundCompleted(Cyvavio.Cozmo.Audio.CallbackInfo callbackInfo) {
    // Advances the queue saved by PlaySound and does not use the original callback.
    _CurrentLoopWaitingForSound.MoveToNextBlock();
  }

  private CozmoCommandBlockData _BlockData;
  private CozmoBlockQueue _Queue;

  private CodeLabCSharpCreator _Creator;

  // wait block
  private bool _IsWaiting;
  private float _NextExecutionTimer;
  private float _WaitTimer;
  private System.Action _WaitingCallback;

  /// <summary>
  /// Waits finish only if this is called every frame. For example, a wait of 2 calls back on the
  /// first frame where the summed deltaTime reaches 2.
  /// </summary>
  public void Update() {
    if (_IsWaiting) {
      _WaitTimer += Time.deltaTime;
      if (_WaitTimer >= _NextExecutionTimer) {
        _WaitTimer = 0f;
        _IsWaiting = false;
        if (_WaitingCallback != null) {
          _WaitingCallback();
        }
      }
    }
  }
}
