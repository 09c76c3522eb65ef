/*
 * Defines the enums that carry engine message values. Each has an explicit underlying type and
 * explicit member values, so a cast to or from the integer is its encoding. Several list only a
 * few members, and many are empty; any integer of the right type still casts into them. ObjectType
 * keeps the order of the EnumConcept switches, AnimationTrigger and NeedBracketId end in a Count
 * member, and RobotStatusFlag holds bits.
 */
namespace Cyvavio.Cozmo {
/// <summary>
/// Order as the EnumConcept switches list them.
/// </summary>
public enum ObjectType : int {
  /// <summary>
  /// 0, so it is also the default value of a field of this type.
  /// </summary>
  InvalidObject = 0,
  UnknownObject = 1,
  /// <summary>
  /// The three light cubes are consecutive, 2 to 4, with the ghost cube at 5.
  /// </summary>
  Block_LIGHTCUBE1 = 2,
  Block_LIGHTCUBE2 = 3,
  Block_LIGHTCUBE3 = 4,
  Block_LIGHTCUBE_GHOST = 5,
  FlatMat_GEARS_4x4 = 6,
  FlatMat_LETTERS_4x4 = 7,
  FlatMat_CYVAVIO_LOGO_8BIT = 8,
  FlatMat_LAVA_PLAYTEST = 9,
  Platform_LARGE = 10,
  Bridge_LONG = 11,
  Bridge_SHORT = 12,
  Ramp_Basic = 13,
  Charger_Basic = 14,
  ProxObstacle = 15,
  CliffDetection = 16,
  CollisionObstacle = 17,
  /// <summary>
  /// CustomType00 to CustomType19 run from 18 to 37, so CustomTypeNN is 18 + NN, for example
  /// CustomType12 = 30.
  /// </summary>
  CustomType00 = 18,
  CustomType01 = 19,
  CustomType02 = 20,
  CustomType03 = 21,
  CustomType04 = 22,
  CustomType05 = 23,
  CustomType06 = 24,
  CustomType07 = 25,
  CustomType08 = 26,
  CustomType09 = 27,
  CustomType10 = 28,
  CustomType11 = 29,
  CustomType12 = 30,
  CustomType13 = 31,
  CustomType14 = 32,
  CustomType15 = 33,
  CustomType16 = 34,
  CustomType17 = 35,
  CustomType18 = 36,
  CustomType19 = 37,
  CustomFixedObstacle = 38,
}

/// <summary>
/// Count is the number of triggers and doubles as "no trigger".
/// </summary>
public enum AnimationTrigger : int {
  CodeLabBored = 0,
  CodeLabCat = 1,
  CodeLabChatty = 2,
  CodeLabChicken = 3,
  CodeLabCow = 4,
  CodeLabDancingMambo = 5,
  CodeLabDejected = 6,
  CodeLabDizzy = 7,
  CodeLabDog = 8,
  CodeLabDuck = 9,
  CodeLabElephant = 10,
  CodeLabExcited = 11,
  CodeLabFireTruck = 12,
  CodeLabFrog = 13,
  CodeLabFrustrated = 14,
  CodeLabGhoul = 15,
  CodeLabHappy = 16,
  CodeLabHiccup = 17,
  CodeLabIDK = 18,
  CodeLabRattleSnake = 19,
  CodeLabRooster = 20,
  CodeLabScaredCozmo = 21,
  CodeLabSheep = 22,
  CodeLabSleep = 23,
  CodeLabSneeze = 24,
  CodeLabSurprise = 25,
  CodeLabThinking = 26,
  CodeLabTiger = 27,
  CodeLabUnhappy = 28,
  CodeLabVampire = 29,
  CodeLabWin = 30,
  CodeLabZombie = 31,
  CozmoSaysBadWord = 32,
  CozmoSaysIdle = 33,
  CozmoSaysSpeakGetInLong = 34,
  CozmoSaysSpeakGetInMedium = 35,
  CozmoSaysSpeakGetInShort = 36,
  CozmoSaysSpeakGetOutLong = 37,
  CozmoSaysSpeakGetOutMedium = 38,
  CozmoSaysSpeakGetOutShort = 39,
  CozmoSaysSpeakLoop = 40,
  GuardDogBusted = 41,
  MemoryMatchCozmoWinHand = 42,
  PouncePounce = 43,
  VC_Alrighty = 44,
  /// <summary>
  /// Count equals the number of triggers, so looping from 0 to Count - 1 covers all 45.
  /// </summary>
  Count = 45,
}

/// <summary>
/// Stored in one byte, 0 to 255.
/// </summary>
public enum BehaviorClass : byte {
  DriveOffCharger = 0,
  ReactToCliff = 1,
  ReactToImpact = 2,
  ReactToOnCharger = 3,
  ReactToPickup = 4,
  ReactToPlacedOnSlope = 5,
  ReactToReturnedToTreads = 6,
  ReactToRobotOnBack = 7,
  ReactToRobotOnFace = 8,
  ReactToRobotOnSide = 9,
  ReactToRobotShaken = 10,
  ReactToUnexpectedMovement = 11,
}

/// <summary>
/// Count (4) is one past the last bracket, Critical (3).
/// </summary>
public enum NeedBracketId : int {
  Full = 0,
  Normal = 1,
  Warning = 2,
  Critical = 3,
  Count = 4,
}

public enum BehaviorID : byte {
  Wait = 0,
}

public enum NeedId : int {
  Play = 0,
}

public enum RobotActionType : int {
  UNKNOWN = 0,
}

/// <summary>
/// uint-backed; SUCCESS is 0 and is the default value.
/// </summary>
public enum ActionResult : uint {
  SUCCESS = 0,
  ABORT = 1,
}

public enum RobotConnectionResult : byte {
  Success = 0,
}

/// <summary>
/// The backpack lights.
/// </summary>
public enum LEDId : int {
  /// <summary>
  /// Numbered 0 to 4, so they can index a five-entry array.
  /// </summary>
  LED_BACKPACK_FRONT = 0,
  LED_BACKPACK_MIDDLE = 1,
  LED_BACKPACK_BACK = 2,
  LED_BACKPACK_LEFT = 3,
  LED_BACKPACK_RIGHT = 4,
}

/// <summary>
/// Bits of RobotState.status.
/// </summary>
[System.Flags]
public enum RobotStatusFlag : uint {
  /// <summary>
  /// Combined with bitwise OR; (status &amp; (uint)RobotStatusFlag.IS_ON_CHARGER) != 0 holds for a
  /// status of 2 and also of 3.
  /// </summary>
  IS_CARRYING_BLOCK = 0x1,
  IS_ON_CHARGER = 0x2,
}

// Wire enums whose members no caller names.
public enum AlignmentType : byte {
}
public enum AnimEvent : byte {
}
public enum BehaviorChooserType : byte {
}
public enum BehaviorStageTag : byte {
}
public enum DeviceDataType : byte {
}
public enum ENodeContentTypeDebugVizEnum : byte {
}
public enum EngineErrorCode : byte {
}
public enum EngineState : byte {
}
public enum ExecutableBehaviorType : byte {
}
public enum FactoryTestResultCode : byte {
}
public enum FeatureType : byte {
}
public enum FeedingStage : byte {
}
public enum FirmwareType : byte {
}
public enum FirmwareUpdateResult : byte {
}
public enum FirmwareUpdateStage : byte {
}
public enum FirmwareUpdateSubStage : byte {
}
public enum GuardDogStage : byte {
}
public enum HighLevelActivity : byte {
}
public enum ImageSendMode : byte {
}
public enum LogLevel : byte {
}
public enum MakeRelativeMode : byte {
}
public enum MotorID : byte {
}
public enum RobotDisconnectReason : byte {
}
/// <summary>
/// Signed byte, so its values run from -128 to 127.
/// </summary>
public enum BodyColor : sbyte {
}
public enum ImageResolution : sbyte {
}
/// <summary>
/// short-backed, two bytes wide.
/// </summary>
public enum CustomObjectMarker : short {
}
public enum BehaviorObjective : int {
}
public enum Connection : int {
}
public enum NeedsActionId : int {
}
public enum NeedsRewardType : int {
}
public enum ObjectFamily : int {
}
} // end namespace Cyvavio.Cozmo
