/*
 * Static helpers that code lab blocks call to clamp numeric inputs, parse block arguments, hold
 * face text settings and turn sound indices into audio events. The parse helpers report a bad
 * argument by advancing the given CozmoBlockQueue themselves, while the calling block goes on with
 * the default value. The alignment and scale fields are static, so every CozmoCommandBlock shares
 * them: SetFaceAlignment and the text-scale block write them, and the DrawText block reads them.
 * PlaySound calls GetAudioEvent with isStartSound true, then IsOrchestraPlayEvent, to decide
 * whether the orchestra init event must be posted first.
 */
using System;
using UnityEngine;
using Cyvavio.AudioMetaData.GameEvent;
using Cyvavio.Cozmo.Audio;
using DataPersistence;
using GameEvent = Cyvavio.AudioMetaData.GameEvent;

/// <summary>
/// Holds no instance state; the only mutable state is the three static face text fields, and
/// nothing in this class resets them once set.
/// </summary>
public static class CodeLabCSharpUtil {
  /// <summary>
  /// Angles are clamped to plus or minus 3600 and distances to plus or minus 100000.
  /// </summary>
  public const float kLiftSpeed_rps = 2f;
  public const float kMaxAngleClamp = 3600.0f;
  /// <summary>
  /// This floor applies only in ClampPositiveAngularSpeedInput; ClampAngularSpeedInput ignores it,
  /// so there a speed of 0 stays 0.
  /// </summary>
  public const float kMinAngularSpeedClamp = 2.5f;
  /// <summary>
  /// Upper bound for both angular speed clamps; the signed one also uses its negation, so -2000
  /// becomes -1800.
  /// </summary>
  public const float kMaxAngularSpeedClamp = 1800.0f;
  public const float kMaxDistanceClamp = 100000.0f;
  /// <summary>
  /// This floor applies only in ClampPositiveSpeedInput; ClampSpeedInput lets smaller magnitudes
  /// through, negative ones included.
  /// </summary>
  public const float kMinSpeedClamp = 3f;
  /// <summary>
  /// Shared by both linear speed clamps; the signed one clamps -1500 to -1000.
  /// </summary>
  public const float kMaxSpeedClamp = 1000f;

  /// <summary>
  /// The initial Left and Top match the fallback SetFaceAlignment uses when a name does not match,
  /// so an unmatched name gives the same result as never setting alignment.
  /// </summary>
  public static CodeLab.AlignmentX _DrawTextAlignmentX = CodeLab.AlignmentX.Left;
  public static CodeLab.AlignmentY _DrawTextAlignmentY = CodeLab.AlignmentY.Top;

  /// <summary>
  /// Stays 1.0 until the text-scale block sets it; that block caps its percentage at 10000 and
  /// multiplies by 0.01, so the value ranges from 0 to 100.
  /// </summary>
  public static float _DrawTextScale = 1.0f;
  /// <summary>
  /// Signed clamp, so values keep their sign: -90 stays -90 and 4000 becomes 3600.
  /// </summary>
  public static float ClampAngleInput(float inputAngle) {
    float resultAngle = Mathf.Clamp(inputAngle, -1.0f * kMaxAngleClamp, kMaxAngleClamp);
    return resultAngle;
  }

  /// <summary>
  /// Unlike ClampAngleInput, the range here is asymmetric and does not use kMaxAngleClamp; -40
  /// becomes -25 and 60 becomes 45.
  /// </summary>
  public static float ClampHeadAngleInput(float inputAngle) {
    // Head angle is limited to the range from -25 to 45.
    float resultAngle = Mathf.Clamp(inputAngle, -25f, 45f);
    return resultAngle;
  }

  /// <summary>
  /// Symmetric around zero, so a negative speed keeps its direction and 0 passes through unchanged.
  /// </summary>
  public static float ClampAngularSpeedInput(float inputSpeed) {
    float resultSpeed = Mathf.Clamp(inputSpeed, -1.0f * kMaxAngularSpeedClamp, kMaxAngularSpeedClamp);
    return resultSpeed;
  }

  /// <summary>
  /// Negative inputs are raised to the floor rather than mirrored, so -100 becomes 2.5, not 100.
  /// </summary>
  public static float ClampPositiveAngularSpeedInput(float inputSpeed) {
    // Positive-only variants have a nonzero floor, so a speed of 0 becomes 2.5 for angular speed
    // and 3 for linear speed.
    float resultSpeed = Mathf.Clamp(inputSpeed, kMinAngularSpeedClamp, kMaxAngularSpeedClamp);
    return resultSpeed;
  }

  /// <summary>
  /// Values inside the range pass unchanged; -250000 becomes -100000.
  /// </summary>
  public static float ClampDistanceInput(float inputDistance) {
    float resultDistance = Mathf.Clamp(inputDistance, -1.0f * kMaxDistanceClamp, kMaxDistanceClamp);
    return resultDistance;
  }

  public static float ClampSpeedInput(float inputSpeed) {
    float resultSpeed = Mathf.Clamp(inputSpeed, -1.0f * kMaxSpeedClamp, kMaxSpeedClamp);
    return resultSpeed;
  }

  /// <summary>
  /// A negative speed is raised to 3, so its direction is lost; 5000 becomes 1000.
  /// </summary>
  public static float ClampPositiveSpeedInput(float inputSpeed) {
    float resultSpeed = Mathf.Clamp(inputSpeed, kMinSpeedClamp, kMaxSpeedClamp);
    return resultSpeed;
  }

  /// <summary>
  /// Clamps to the range from 0 to maxValue; maxValue defaults to 100.
  /// </summary>
  public static float ClampPercentageInput(float inputValue, float maxValue = 100.0f) {
    // The text-scale block passes maxValue 10000, so an argument of 12000 becomes 10000 before it
    // is scaled by 0.01.
    float resultValue = Mathf.Clamp(inputValue, 0, maxValue);
    return resultValue;
  }

  /// <summary>
  /// On a parse failure the queue is moved to the next block and 0 is still returned, so the caller
  /// goes on with 0 after the queue has advanced.
  /// </summary>
  public static int GetIntFromArgs(string args, CozmoBlockQueue currentQueue) {
    // TryParse sets this out value to 0 when parsing fails, which is why the return below needs no
    // separate default.
    int intValue;
    // Only whole numbers parse, so "2.5" fails and yields 0; a null or empty string fails as well.
    if (!int.TryParse(args, out intValue)) {
      DAS.Error(currentQueue,"CodeLabCSharpCreator.GetNumberFromArgsProblem : " + currentQueue);
      // The queue is advanced here regardless of how the caller goes on to use the returned 0.
      currentQueue.MoveToNextBlock();
    }

    return intValue;
  }

  /// <summary>
  /// On a parse failure the queue is advanced and false is returned.
  /// </summary>
  public static bool GetBoolFromArgs(string args, CozmoBlockQueue currentQueue) {
    // On failure TryParse leaves this false, which is the value returned.
    bool boolValue;
    // Matching is case-insensitive against "True" and "False", so "true" parses but "1" or "yes"
    // fails.
    if (!bool.TryParse(args, out boolValue)) {
      DAS.Error(currentQueue, "CodeLabCSharpCreator.GetBoolFromArgsProblem : " + currentQueue);
      currentQueue.MoveToNextBlock();
    }

    return boolValue;
  }

  /// <summary>
  /// Names must match enum names exactly, case included; an unmatched name falls back to Left or
  /// Top rather than keeping the previous alignment.
  /// </summary>
  public static void SetFaceAlignment(string[] args) {
    CodeLab.AlignmentX newAlignmentX = CodeLab.AlignmentX.Left;
    CodeLab.AlignmentY newAlignmentY = CodeLab.AlignmentY.Top;

    // Only enum values 0 to kNumFaceAlignmentX minus one are searched.
    for (int i = 0; i < Enum.GetNames(typeof(CodeLab.AlignmentX)).Length; i++) {
      // The comparison is ordinal and case-sensitive, so "left" does not match Left; args[0] is
      // the x name and args[1] the y name, and an array with fewer than two entries throws when
      // indexed.
      if (Enum.GetName(typeof(CodeLab.AlignmentX), i) == args[0]) {
        newAlignmentX = (CodeLab.AlignmentX)i;
        // Stops at the first member whose name matches.
        break;
      }
    }
    for (int i = 0; i < Enum.GetNames(typeof(CodeLab.AlignmentY)).Length; i++) {
      if (Enum.GetName(typeof(CodeLab.AlignmentY), i) == args[1]) {
        newAlignmentY = (CodeLab.AlignmentY)i;
        break;
      }
    }
    // Both fields are written together at the end, so each call replaces x and y even when only
    // one of the names matched.
    _DrawTextAlignmentX = newAlignmentX;
    _DrawTextAlignmentY = newAlignmentY;
  }

  /// <summary>
  /// The nine orchestra parts that need the orchestra init event posted first.
  /// </summary>
  public static bool IsOrchestraPlayEvent(GameEvent.Codelab audioEvent) {
    // PlaySound passes only start events, and among those the nine cases below are exactly what
    // indices 24 to 32 of GetAudioEvent produce.
    switch (audioEvent) {
    case GameEvent.Codelab.Music_Tiny_Orchestra_Glock_Pluck_Mode_1:
      return true;
    case GameEvent.Codelab.Music_Tiny_Orchestra_Glock_Pluck_Mode_3:
      return true;
    case GameEvent.Codelab.Music_Tiny_Orchestra_Glock_Pluck_Mode_2:
      return true;
    case GameEvent.Codelab.Music_Tiny_Orchestra_Bass_Mode_2:
      return true;
    case GameEvent.Codelab.Music_Tiny_Orchestra_Bass_Mode_3:
      return true;
    case GameEvent.Codelab.Music_Tiny_Orchestra_Bass_Mode_1:
      return true;
    case GameEvent.Codelab.Music_Tiny_Orchestra_Strings_Mode_3:
      return true;
    case GameEvent.Codelab.Music_Tiny_Orchestra_Strings_Mode_2:
      return true;
    case GameEvent.Codelab.Music_Tiny_Orchestra_Strings_Mode_1:
      return true;
    default:
      // Any other event, the orchestra _Stop events included, needs no init.
      return false;
    }
  }

  /// <summary>
  /// Maps a block's sound index, from 1 to 51, to its start event, or to its stop event when
  /// isStartSound is false; any other index gives Invalid.
  /// </summary>
  public static GameEvent.Codelab GetAudioEvent(int soundToPlay, bool isStartSound) {
    // Stays Invalid for indices outside 1 to 51, including the 0 that GetIntFromArgs returns on a
    // parse failure; PlaySound then plays nothing and moves straight on.
    GameEvent.Codelab audioType = GameEvent.Codelab.Invalid; // set a default value
    // Each case picks one event of a pair by isStartSound; for example, index 5 with isStartSound
    // false gives Sfx_Game_Win_Stop.
    switch (soundToPlay) {
    case 1:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Style_80S_1_159Bpm_Loop;
      }
      else {
        audioType = GameEvent.Codelab.Music_Style_80S_1_159Bpm_Loop_Stop;
      }
      break;
    case 2:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Style_Mambo_1_183Bpm_Loop;
      }
      else {
        audioType = GameEvent.Codelab.Music_Style_Mambo_1_183Bpm_Loop_Stop;
      }
      break;
    case 3:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Style_Disco_1_135Bpm_Loop;
      }
      else {
        audioType = GameEvent.Codelab.Music_Style_Disco_1_135Bpm_Loop_Stop;
      }
      break;
    case 4:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Magic8_Reveal_Stinger;
      }
      else {
        audioType = GameEvent.Codelab.Music_Magic8_Reveal_Stinger_Stop;
      }
      break;
    case 5:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Game_Win;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Game_Win_Stop;
      }
      break;
    case 6:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Game_Lose;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Game_Lose_Stop;
      }
      break;
    case 7:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Shared_Countdown;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Shared_Countdown_Stop;
      }
      break;
    case 8:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Shared_Timer_Click;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Shared_Timer_Click_Stop;
      }
      break;
    case 9:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Shared_Cube_Light_On;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Shared_Cube_Light_On_Stop;
      }
      break;
    case 10:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Shared_Success;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Shared_Success_Stop;
      }
      break;
    case 11:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Shared_Error;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Shared_Error_Stop;
      }
      break;
    case 12:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Shared_Timer_Warning;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Shared_Timer_Warning_Stop;
      }
      break;
    case 13:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Shared_Timer_End;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Shared_Timer_End_Stop;
      }
      break;
    case 14:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Magic8_Message_Reveal;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Magic8_Message_Reveal_Stop;
      }
      break;
    case 15:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Hot_Potato_Pass;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Hot_Potato_Pass_Stop;
      }
      break;
    case 16:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Hot_Potato_Cube_Ready;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Hot_Potato_Cube_Ready_Stop;
      }
      break;
    case 17:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Hot_Potato_Timer_End;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Hot_Potato_Timer_End_Stop;
      }
      break;
    // Indices 18 to 21 are the four hot potato music loops, levels 1 to 4 in order.
    case 18:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Hot_Potato_Level_1_Loop;
      }
      else {
        audioType = GameEvent.Codelab.Music_Hot_Potato_Level_1_Loop_Stop;
      }
      break;
    case 19:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Hot_Potato_Level_2_Loop;
      }
      else {
        audioType = GameEvent.Codelab.Music_Hot_Potato_Level_2_Loop_Stop;
      }
      break;
    case 20:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Hot_Potato_Level_3_Loop;
      }
      else {
        audioType = GameEvent.Codelab.Music_Hot_Potato_Level_3_Loop_Stop;
      }
      break;
    case 21:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Hot_Potato_Level_4_Loop;
      }
      else {
        audioType = GameEvent.Codelab.Music_Hot_Potato_Level_4_Loop_Stop;
      }
      break;
    case 22:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Magnet_Attract;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Magnet_Attract_Stop;
      }
      break;
    case 23:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Magnet_Repel;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Magnet_Repel_Stop;
      }
      break;
    // Indices 24 to 32 are the nine orchestra parts: Bass, then Glock_Pluck, then Strings, each in
    // modes 1 to 3.
    case 24:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Bass_Mode_1;
      }
      else {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Bass_Mode_1_Stop;
      }
      break;
    case 25:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Bass_Mode_2;
      }
      else {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Bass_Mode_2_Stop;
      }
      break;
    case 26:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Bass_Mode_3;
      }
      else {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Bass_Mode_3_Stop;
      }
      break;
    case 27:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Glock_Pluck_Mode_1;
      }
      else {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Glock_Pluck_Mode_1_Stop;
      }
      break;
    case 28:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Glock_Pluck_Mode_2;
      }
      else {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Glock_Pluck_Mode_2_Stop;
      }
      break;
    case 29:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Glock_Pluck_Mode_3;
      }
      else {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Glock_Pluck_Mode_3_Stop;
      }
      break;
    case 30:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Strings_Mode_1;
      }
      else {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Strings_Mode_1_Stop;
      }
      break;
    case 31:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Strings_Mode_2;
      }
      else {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Strings_Mode_2_Stop;
      }
      break;
    case 32:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Strings_Mode_3;
      }
      else {
        audioType = GameEvent.Codelab.Music_Tiny_Orchestra_Strings_Mode_3_Stop;
      }
      break;
    case 33:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Firetruck_Timer_Start;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Firetruck_Timer_Start_Stop;
      }
      break;
    case 34:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Firetruck_Timer_End;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Firetruck_Timer_End_Stop;
      }
      break;
    case 35:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Hot_Potato_Cube_Charge;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Hot_Potato_Cube_Charge_Stop;
      }
      break;
    case 36:
      // For index 36 the pairing is inverted: the start sound turns background silence off and the
      // stop sound turns it on.
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Background_Silence_Off;
      }
      else {
        audioType = GameEvent.Codelab.Music_Background_Silence_On;
      }
      break;
    case 37:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Putt_Hole_Success;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Putt_Hole_Success_Stop;
      }
      break;
    case 38:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Music_Fun_Loop;
      }
      else {
        audioType = GameEvent.Codelab.Music_Fun_Loop_Stop;
      }
      break;
    // Indices 39 to 41 are the pot o' gold blips, levels 1 to 3 in order.
    case 39:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Pot_O_Gold_Blip_Level1;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Pot_O_Gold_Blip_Level1_Stop;
      }
      break;
    case 40:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Pot_O_Gold_Blip_Level2;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Pot_O_Gold_Blip_Level2_Stop;
      }
      break;
    case 41:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Pot_O_Gold_Blip_Level3;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Pot_O_Gold_Blip_Level3_Stop;
      }
      break;
    case 42:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Paddle_Ball_Bounce;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Paddle_Ball_Bounce_Stop;
      }
      break;
    case 43:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Constellation_Star;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Constellation_Star_Stop;
      }
      break;
    // Indices 44 to 46 give the Morse code dot, dash and silent events in that order.
    case 44:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Morse_Code_Dot;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Morse_Code_Dot_Stop;
      }
      break;
    case 45:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Morse_Code_Dash;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Morse_Code_Dash_Stop;
      }
      break;
    case 46:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Morse_Code_Silent;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Morse_Code_Silent_Stop;
      }
      break;
    case 47:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Alien_Invasion_Ufo;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Alien_Invasion_Ufo_Stop;
      }
      break;
    case 48:
      if (isStartSound) {
        // Index 48 uses a Loop_Play and Loop_Stop pair instead of the usual name and name_Stop
        // pair.
        audioType = GameEvent.Codelab.Sfx_Fidget_Spinner_Loop_Play;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Fidget_Spinner_Loop_Stop;
      }
      break;
    case 49:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Egg_Decorating_Crack;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Egg_Decorating_Crack_Stop;
      }
      break;
    case 50:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Flappy_Increase;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Flappy_Increase_Stop;
      }
      break;
    // Index 51 is the fidget spinner start, a separate event from the loop pair at index 48; its
    // stop uses the plain _Stop form.
    case 51:
      if (isStartSound) {
        audioType = GameEvent.Codelab.Sfx_Fidget_Spinner_Start;
      }
      else {
        audioType = GameEvent.Codelab.Sfx_Fidget_Spinner_Start_Stop;
      }
      break;
    default:
      // An out-of-range index is logged at info level, not as an error, and the switch leaves
      // audioType as Invalid.
      DAS.Info("CodeLab.BadSoundIndex", "index = " + soundToPlay);
      break;
    }
    return audioType;
  }
}
