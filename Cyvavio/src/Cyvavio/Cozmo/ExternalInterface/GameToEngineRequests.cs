namespace Cyvavio.Cozmo.ExternalInterface {
/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class PlayAnimation_DEV {
  public PlayAnimation_DEV() {
  }

  public PlayAnimation_DEV(System.IO.Stream stream) {
    Unpack(stream);
  }

  public PlayAnimation_DEV(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class PlayAnimation_DEV

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class StartControllerTestMode {
  public StartControllerTestMode() {
  }

  public StartControllerTestMode(System.IO.Stream stream) {
    Unpack(stream);
  }

  public StartControllerTestMode(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class StartControllerTestMode

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class RawPWM {
  public RawPWM() {
  }

  public RawPWM(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RawPWM(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RawPWM

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class SetMotionModelParams {
  public SetMotionModelParams() {
  }

  public SetMotionModelParams(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SetMotionModelParams(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class SetMotionModelParams

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class SetRobotVolume {
  public SetRobotVolume() {
  }

  public SetRobotVolume(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SetRobotVolume(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class SetRobotVolume

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class SetRobotAudioOutputSource {
  public SetRobotAudioOutputSource() {
  }

  public SetRobotAudioOutputSource(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SetRobotAudioOutputSource(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class SetRobotAudioOutputSource

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class ForceDelocalizeRobot {
  public ForceDelocalizeRobot() {
  }

  public ForceDelocalizeRobot(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ForceDelocalizeRobot(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class ForceDelocalizeRobot

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class RestoreRobotFromBackup {
  public RestoreRobotFromBackup() {
  }

  public RestoreRobotFromBackup(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RestoreRobotFromBackup(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RestoreRobotFromBackup

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class RequestRobotRestoreData {
  public RequestRobotRestoreData() {
  }

  public RequestRobotRestoreData(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RequestRobotRestoreData(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RequestRobotRestoreData

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class WipeRobotGameData {
  public WipeRobotGameData() {
  }

  public WipeRobotGameData(System.IO.Stream stream) {
    Unpack(stream);
  }

  public WipeRobotGameData(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class WipeRobotGameData

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class RequestUnlockDataFromBackup {
  public RequestUnlockDataFromBackup() {
  }

  public RequestUnlockDataFromBackup(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RequestUnlockDataFromBackup(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RequestUnlockDataFromBackup

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class CancelActionByIdTag {
  public CancelActionByIdTag() {
  }

  public CancelActionByIdTag(System.IO.Stream stream) {
    Unpack(stream);
  }

  public CancelActionByIdTag(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class CancelActionByIdTag

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class RedirectViz {
  public RedirectViz() {
  }

  public RedirectViz(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RedirectViz(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RedirectViz

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class ReplayLastAnimation {
  public ReplayLastAnimation() {
  }

  public ReplayLastAnimation(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ReplayLastAnimation(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class ReplayLastAnimation

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class ReadFaceAnimationDir {
  public ReadFaceAnimationDir() {
  }

  public ReadFaceAnimationDir(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ReadFaceAnimationDir(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class ReadFaceAnimationDir

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class ReadAnimationFile {
  public ReadAnimationFile() {
  }

  public ReadAnimationFile(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ReadAnimationFile(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class ReadAnimationFile

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class RequestAvailableAnimations {
  public RequestAvailableAnimations() {
  }

  public RequestAvailableAnimations(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RequestAvailableAnimations(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RequestAvailableAnimations

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class RequestAvailableAnimationGroups {
  public RequestAvailableAnimationGroups() {
  }

  public RequestAvailableAnimationGroups(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RequestAvailableAnimationGroups(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RequestAvailableAnimationGroups

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class SetLiveIdleAnimationParameters {
  public SetLiveIdleAnimationParameters() {
  }

  public SetLiveIdleAnimationParameters(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SetLiveIdleAnimationParameters(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class SetLiveIdleAnimationParameters

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class FlashCurrentLightsState {
  public FlashCurrentLightsState() {
  }

  public FlashCurrentLightsState(System.IO.Stream stream) {
    Unpack(stream);
  }

  public FlashCurrentLightsState(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class FlashCurrentLightsState

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class PlayCubeAnim {
  public PlayCubeAnim() {
  }

  public PlayCubeAnim(System.IO.Stream stream) {
    Unpack(stream);
  }

  public PlayCubeAnim(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class PlayCubeAnim

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class StopCubeAnim {
  public StopCubeAnim() {
  }

  public StopCubeAnim(System.IO.Stream stream) {
    Unpack(stream);
  }

  public StopCubeAnim(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class StopCubeAnim

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class TransitionToNextOnboardingState {
  public TransitionToNextOnboardingState() {
  }

  public TransitionToNextOnboardingState(System.IO.Stream stream) {
    Unpack(stream);
  }

  public TransitionToNextOnboardingState(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class TransitionToNextOnboardingState

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class MoodMessage {
  public MoodMessage() {
  }

  public MoodMessage(System.IO.Stream stream) {
    Unpack(stream);
  }

  public MoodMessage(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class MoodMessage

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class ReplaceNotesInSong {
  public ReplaceNotesInSong() {
  }

  public ReplaceNotesInSong(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ReplaceNotesInSong(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class ReplaceNotesInSong

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class GetNeedsState {
  public GetNeedsState() {
  }

  public GetNeedsState(System.IO.Stream stream) {
    Unpack(stream);
  }

  public GetNeedsState(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class GetNeedsState

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class ForceSetNeedsLevels {
  public ForceSetNeedsLevels() {
  }

  public ForceSetNeedsLevels(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ForceSetNeedsLevels(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class ForceSetNeedsLevels

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class ForceSetDamagedParts {
  public ForceSetDamagedParts() {
  }

  public ForceSetDamagedParts(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ForceSetDamagedParts(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class ForceSetDamagedParts

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class RegisterOnboardingComplete {
  public RegisterOnboardingComplete() {
  }

  public RegisterOnboardingComplete(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RegisterOnboardingComplete(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RegisterOnboardingComplete

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class SetNeedsPauseState {
  public SetNeedsPauseState() {
  }

  public SetNeedsPauseState(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SetNeedsPauseState(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class SetNeedsPauseState

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class GetNeedsPauseState {
  public GetNeedsPauseState() {
  }

  public GetNeedsPauseState(System.IO.Stream stream) {
    Unpack(stream);
  }

  public GetNeedsPauseState(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class GetNeedsPauseState

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class SetNeedsPauseStates {
  public SetNeedsPauseStates() {
  }

  public SetNeedsPauseStates(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SetNeedsPauseStates(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class SetNeedsPauseStates

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class GetNeedsPauseStates {
  public GetNeedsPauseStates() {
  }

  public GetNeedsPauseStates(System.IO.Stream stream) {
    Unpack(stream);
  }

  public GetNeedsPauseStates(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class GetNeedsPauseStates

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class SetNeedsActionWhitelist {
  public SetNeedsActionWhitelist() {
  }

  public SetNeedsActionWhitelist(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SetNeedsActionWhitelist(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class SetNeedsActionWhitelist

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class GetWantsNeedsOnboarding {
  public GetWantsNeedsOnboarding() {
  }

  public GetWantsNeedsOnboarding(System.IO.Stream stream) {
    Unpack(stream);
  }

  public GetWantsNeedsOnboarding(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class GetWantsNeedsOnboarding

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class WipeRobotNeedsData {
  public WipeRobotNeedsData() {
  }

  public WipeRobotNeedsData(System.IO.Stream stream) {
    Unpack(stream);
  }

  public WipeRobotNeedsData(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class WipeRobotNeedsData

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class WipeDeviceNeedsData {
  public WipeDeviceNeedsData() {
  }

  public WipeDeviceNeedsData(System.IO.Stream stream) {
    Unpack(stream);
  }

  public WipeDeviceNeedsData(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class WipeDeviceNeedsData

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class GetStarStatus {
  public GetStarStatus() {
  }

  public GetStarStatus(System.IO.Stream stream) {
    Unpack(stream);
  }

  public GetStarStatus(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class GetStarStatus

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class GetSongsList {
  public GetSongsList() {
  }

  public GetSongsList(System.IO.Stream stream) {
    Unpack(stream);
  }

  public GetSongsList(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class GetSongsList

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class NotificationsManagerReady {
  public NotificationsManagerReady() {
  }

  public NotificationsManagerReady(System.IO.Stream stream) {
    Unpack(stream);
  }

  public NotificationsManagerReady(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class NotificationsManagerReady

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class RequestNotificationTextKeys {
  public RequestNotificationTextKeys() {
  }

  public RequestNotificationTextKeys(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RequestNotificationTextKeys(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RequestNotificationTextKeys

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class RequestSetUnlock {
  public RequestSetUnlock() {
  }

  public RequestSetUnlock(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RequestSetUnlock(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RequestSetUnlock

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class InventoryRequestAdd {
  public InventoryRequestAdd() {
  }

  public InventoryRequestAdd(System.IO.Stream stream) {
    Unpack(stream);
  }

  public InventoryRequestAdd(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class InventoryRequestAdd

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class InventoryRequestSet {
  public InventoryRequestSet() {
  }

  public InventoryRequestSet(System.IO.Stream stream) {
    Unpack(stream);
  }

  public InventoryRequestSet(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class InventoryRequestSet

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class InventoryRequestGet {
  public InventoryRequestGet() {
  }

  public InventoryRequestGet(System.IO.Stream stream) {
    Unpack(stream);
  }

  public InventoryRequestGet(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class InventoryRequestGet

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class RequestDeviceData {
  public RequestDeviceData() {
  }

  public RequestDeviceData(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RequestDeviceData(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RequestDeviceData

/// <summary>
/// Game-to-engine message with no fields named by any caller; its body is empty.
/// </summary>
public class SetDebugConsoleVarMessage {
  public SetDebugConsoleVarMessage() {
  }

  public SetDebugConsoleVarMessage(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SetDebugConsoleVarMessage(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class SetDebugConsoleVarMessage
} // end namespace Cyvavio.Cozmo.ExternalInterface
