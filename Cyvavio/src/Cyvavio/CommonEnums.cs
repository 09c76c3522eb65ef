/*
 * Declares shared robot enums: body orientation, path events, pyramid stages, reaction triggers,
 * speech styles, moods, unlock and spark ids, test modes, tool codes, connection kinds, vision
 * modes, visualization constants, cube LED masks and workout stages. Each enum fixes its backing
 * type, so byte members fit one byte, sbyte and int members keep signs, and uint members reach
 * 0xFFFFFFFF. Several include a Count or NUM member equal to the number of values before it, and
 * in some a sentinel sits past that.
 */
using System;
using System.Net.Sockets;
using G2U = Cyvavio.Cozmo.ExternalInterface;
using U2G = Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio {
namespace Cozmo {
/// <summary>
/// sbyte-backed; OnTreads is 0, so an unset field reads as OnTreads.
/// </summary>
public enum OffTreadsState : sbyte {
    OnTreads = 0,
    InAir = 1,
    OnBack = 2,
    OnLeftSide = 3,
    OnRightSide = 4,
    OnFace = 5,
    Falling = 6,
};
public enum PathEventType : byte {
    PATH_STARTED = 0,
    PATH_INTERRUPTED = 1,
    PATH_COMPLETED = 2,
};
/// <summary>
/// Stage numbers rise 0 to 5 in declared order; NoneStage is the default 0.
/// </summary>
public enum PyramidConstructionStage : byte {
    NoneStage = 0,
    SearchingForCube = 1,
    InitialCubeCarry = 2,
    BaseFormed = 3,
    TopBlockCarry = 4,
    PyramidCompleteFlourish = 5,
};
/// <summary>
/// Count is 21, the number of triggers 0 to 20; NoneTrigger is 22, skipping 21, so it falls outside
/// any range bounded by Count.
/// </summary>
public enum ReactionTrigger : byte {
    CliffDetected = 0,
    CubeMoved = 1,
    FacePositionUpdated = 2,
    FistBump = 3,
    Frustration = 4,
    Hiccup = 5,
    MotorCalibration = 6,
    NoPreDockPoses = 7,
    ObjectPositionUpdated = 8,
    PlacedOnCharger = 9,
    PetInitialDetection = 10,
    RobotFalling = 11,
    RobotPickedUp = 12,
    RobotPlacedOnSlope = 13,
    ReturnedToTreads = 14,
    RobotOnBack = 15,
    RobotOnFace = 16,
    RobotOnSide = 17,
    RobotShaken = 18,
    Sparked = 19,
    UnexpectedMovement = 20,
    Count = 21,
    NoneTrigger = 22,
};
public enum RepairablePartId : int {
    Head = 0,
    Lift = 1,
    Treads = 2,
};
public enum SayTextIntent : byte {
    Unprocessed = 0,
    Text = 1,
    Cozmo_Says = 2,
    Name_Normal = 3,
    Name_FirstIntroduction_1 = 4,
    Name_FirstIntroduction_2 = 5,
};
/// <summary>
/// Count 4 covers Unprocessed through CozmoProcessing_Sentence, values 0 to 3.
/// </summary>
public enum SayTextVoiceStyle : byte {
    Unprocessed = 0,
    CozmoProcessing_Name = 1,
    CozmoProcessing_Name_Question = 2,
    CozmoProcessing_Sentence = 3,
    Count = 4,
};
public enum SdkStatusType : byte {
    Behavior = 0,
    Action = 1,
    Anim = 2,
};
/// <summary>
/// Count 3 covers Happy, Sad and Default.
/// </summary>
public enum SimpleMoodType : byte {
    Happy = 0,
    Sad = 1,
    Default = 2,
    Count = 3,
};
/// <summary>
/// int-backed; NoCost is 0, the value an unset field holds.
/// </summary>
public enum SparkableThings : int {
    NoCost = 0,
    DoATrick = 1,
    PlayAGame = 2,
    CodeLab = 3,
    CozmoSays = 4,
    CubePounce = 5,
    ExplorerMode = 6,
    QuickTap = 7,
    MeetCozmo = 8,
    MemoryMatch = 9,
    FistBump = 10,
    PeekABoo = 11,
    BuildPyramid = 12,
    PickUpCube = 13,
    StackCubes = 14,
    PounceOnFingers = 15,
    KnockOverStack = 16,
    PopAWheelie = 17,
    WorkoutWithCubes = 18,
    RollCube = 19,
    TrackLaser = 20,
};
/// <summary>
/// TM_NUM_TESTS 13 counts TM_NONE through TM_MAX_POWER_TEST, values 0 to 12.
/// </summary>
public enum TestMode : byte {
    TM_NONE = 0,
    TM_PLACE_BLOCK_ON_GROUND = 1,
    TM_DOCK_PATH = 2,
    TM_PATH_FOLLOW = 3,
    TM_PATH_FOLLOW_CONVENIENCE_FUNCTIONS = 4,
    TM_DIRECT_DRIVE = 5,
    TM_LIFT = 6,
    TM_LIFT_TOGGLE = 7,
    TM_HEAD = 8,
    TM_IMU = 9,
    TM_LIGHTS = 10,
    TM_STOP_TEST = 11,
    TM_MAX_POWER_TEST = 12,
    TM_NUM_TESTS = 13,
};
/// <summary>
/// ushort-backed; NumTools 2 counts UnknownTool and CubeLiftingTool.
/// </summary>
public enum ToolCode : ushort {
    UnknownTool = 0,
    CubeLiftingTool = 1,
    NumTools = 2,
};
/// <summary>
/// Count 3 covers UI and the two SDK transports.
/// </summary>
public enum UiConnectionType : byte {
    UI = 0,
    SdkOverUdp = 1,
    SdkOverTcp = 2,
    Count = 3,
};
public enum UnexpectedMovementSide : byte {
    UNKNOWN = 0,
    FRONT = 1,
    BACK = 2,
    LEFT = 3,
    RIGHT = 4,
};
public enum UnexpectedMovementType : byte {
    TURNED_BUT_STOPPED = 0,
    TURNED_IN_SAME_DIRECTION = 1,
    TURNED_IN_OPPOSITE_DIRECTION = 2,
};
/// <summary>
/// Ids are plain consecutive numbers rather than single bits, and 4, 7, 8, 58 and 60 are
/// unassigned.
/// </summary>
[System.Flags]public enum UnlockId : int {
    /// <summary>
    /// Invalid 0 is what an unset UnlockId holds.
    /// </summary>
    Invalid = 0,
    All = 1,
    Defaults = 2,
    BuildPyramid = 3,
    KnockOverThreeCubeStack = 5,
    PickupCube = 6,
    RollCube = 9,
    StackTwoCubes = 10,
    TakeCubeFromHand = 11,
    PounceOnMotionAction = 12,
    PopAWheelieAction = 13,
    DroneModeGame = 14,
    KeepawayGame = 15,
    MeetCozmoGame = 16,
    MemoryMatchGame = 17,
    QuickTapGame = 18,
    FaceEnrollmentSlot0 = 19,
    FaceEnrollmentSlot1 = 20,
    FaceEnrollmentSlot2 = 21,
    FaceEnrollmentSlot3 = 22,
    FaceEnrollmentSlot4 = 23,
    FaceEnrollmentSlot5 = 24,
    FaceEnrollmentSlot6 = 25,
    FaceEnrollmentSlot7 = 26,
    FaceEnrollmentSlot8 = 27,
    FaceEnrollmentSlot9 = 28,
    Workout = 29,
    MysteryUnlock1 = 30,
    MysteryUnlock2 = 31,
    MysteryUnlock3 = 32,
    MysteryUnlock4 = 33,
    CozmoSaysGame = 34,
    FistBump = 35,
    CodeLabGame = 36,
    PeekABoo = 37,
    SparksGatherCubes = 38,
    Singing_Camptown = 39,
    Singing_ItsyBitsySpider = 40,
    Singing_Beethovens5th = 41,
    Singing_PopGoesTheWeasel = 42,
    Singing_RowYourBoat = 43,
    Singing_PachebelCanon = 44,
    Singing_OdeToJoy = 45,
    Singing_TwinkleTwinkle = 46,
    Singing_FrereJacques = 47,
    Singing_MaryHadALittleLamb = 48,
    Singing_TakeMeOutToTheBallgame = 49,
    Singing_WilliamTell = 50,
    Singing_YankeeDoodle = 51,
    Singing_BeautifulDreamer = 52,
    Singing_MountainKing = 53,
    Singing_TaRaRaBoom = 54,
    Singing_EntryOfTheGladiators = 55,
    Singing_HelloMyBaby = 56,
    Singing_TurkeyInTheStraw = 57,
    Singing_LondonBridge = 59,
    Singing_Sakura = 61,
    Singing_MussIDenn = 62,
    GuardDog = 63,
    TrackLaser = 64,
    CozmoSings = 65,
    Singing_AbaDaba = 66,
    Singing_Bingo = 67,
    Singing_BuffaloGals = 68,
    Singing_CanCan1 = 69,
    Singing_CanCan2 = 70,
    Singing_DannyBoy = 71,
    Singing_FarmerInTheDell = 72,
    Singing_LaPaloma = 73,
    Singing_MuffinMan = 74,
    Singing_MulberryBush = 75,
    Singing_SilveryMoon = 76,
    Singing_TisketTasket = 77,
    Singing_Toccata = 78,
    Singing_VivaldiSpring = 79,
    Singing_WaterMusic = 80,
    Singing_WildAboutHarry = 81,
    Singing_YellowRose = 82,
    FireTruckAlarm = 84,
    CozmoPerforms = 85,
    /// <summary>
    /// Count is 83, below FireTruckAlarm 84 and CozmoPerforms 85, so a range from 0 to Count leaves
    /// those two out.
    /// </summary>
    Count = 83,
};
public enum UnlockableState : int {
    Locked = 0,
    Available = 1,
    Unlocked = 2,
};
/// <summary>
/// NumAxes 6 counts the negative and positive X, Y and Z axes; UnknownAxis is 7, past it.
/// </summary>
public enum UpAxis : byte {
    XNegative = 0,
    XPositive = 1,
    YNegative = 2,
    YPositive = 3,
    ZNegative = 4,
    ZPositive = 5,
    NumAxes = 6,
    UnknownAxis = 7,
};
/// <summary>
/// Count 3 covers the two issue results and Success.
/// </summary>
public enum UserFacingActionResult : byte {
    DriveToBlockIssue = 0,
    InteractWithBlockDockingIssue = 1,
    Success = 2,
    Count = 3,
};
/// <summary>
/// uint-backed; Count 16 counts Idle through DetectingLaserPoints, values 0 to 15.
/// </summary>
public enum VisionMode : uint {
    Idle = 0,
    DetectingMarkers = 1,
    DetectingFaces = 2,
    DetectingMotion = 3,
    DetectingOverheadEdges = 4,
    ReadingToolCode = 5,
    ComputingCalibration = 6,
    CheckingQuality = 7,
    ComputingStatistics = 8,
    DetectingPets = 9,
    EstimatingFacialExpression = 10,
    DetectingSmileAmount = 11,
    DetectingGaze = 12,
    DetectingBlinkAmount = 13,
    LimitedExposure = 14,
    DetectingLaserPoints = 15,
    Count = 16,
};
/// <summary>
/// Holds ports 5252, 5253, 5352 and 5354, a size limit of 2848, and match-all sentinels: four ALL_
/// names share 0xFFFFFFFF, the largest uint, and OBJECT_ID_RANGE is one below it.
/// </summary>
[System.Flags]public enum VizConstants : uint {
    VIZ_SERVER_PORT = 5252,
    PHYSICS_PLUGIN_SERVER_PORT = 5253,
    UNITY_VIZ_SERVER_PORT = 5352,
    WEBOTS_PHYSICS_CONTROLLER_PORT = 5354,
    /// <summary>
    /// These four names alias one value, so Enum.ToString on it may return any of them, and parsing
    /// any of them gives the same number.
    /// </summary>
    ALL_PATH_IDs = 0xFFFFFFFF,
    ALL_QUAD_IDs = 0xFFFFFFFF,
    ALL_QUAD_TYPEs = 0xFFFFFFFF,
    ALL_OBJECT_IDs = 0xFFFFFFFF,
    OBJECT_ID_RANGE = 0xFFFFFFFE,
    MaxMessageSize = 2848,
};
/// <summary>
/// NUM_VIZ_OBJECT_TYPES 7 counts VIZ_OBJECT_ROBOT through VIZ_OBJECT_CAMERA_FACE.
/// </summary>
public enum VizObjectType : uint {
    VIZ_OBJECT_ROBOT = 0,
    VIZ_OBJECT_CUBOID = 1,
    VIZ_OBJECT_RAMP = 2,
    VIZ_OBJECT_CHARGER = 3,
    VIZ_OBJECT_PREDOCKPOSE = 4,
    VIZ_OBJECT_HUMAN_HEAD = 5,
    VIZ_OBJECT_CAMERA_FACE = 6,
    NUM_VIZ_OBJECT_TYPES = 7,
};
public enum VizQuadType : byte {
    VIZ_QUAD_GENERIC_2D = 0,
    VIZ_QUAD_GENERIC_3D = 1,
    VIZ_QUAD_MAT_MARKER = 2,
    VIZ_QUAD_PLANNER_OBSTACLE = 3,
    VIZ_QUAD_PLANNER_OBSTACLE_REPLAN = 4,
    VIZ_QUAD_ROBOT_BOUNDING_BOX = 5,
    VIZ_QUAD_POSE_MARKER = 6,
    NUM_VIZ_QUAD_TYPES = 7,
};
public enum VizRobotMarkerType : byte {
    VIZ_ROBOT_MARKER_SMALL_TRIANGLE = 0,
    VIZ_ROBOT_MARKER_BIG_TRIANGLE = 1,
};
/// <summary>
/// Invalid is 0, so an unset strategy type reads as Invalid.
/// </summary>
public enum WantsToRunStrategyType : byte {
    Invalid = 0,
    AlwaysRun = 1,
    ExpressNeedsTransition = 2,
    Generic = 3,
    InNeedsBracket = 4,
    ObstacleDetected = 5,
    PlacedOnCharger = 6,
    RobotPlacedOnSlope = 7,
    RobotShaken = 8,
};
public enum WhenType : int {
    NotApplicable = 0,
    AfterAppOpen = 1,
    AfterAppClose = 2,
    ClockTime = 3,
};
/// <summary>
/// Side bits BACK 1, LEFT 2, FRONT 4 and RIGHT 8 combine by OR: FRONT_LEFT 0x06 is 4|2, FRONT_RIGHT
/// 0x0C is 4|8, BACK_LEFT 0x03 is 1|2, BACK_RIGHT 0x09 is 1|8.
/// </summary>
[System.Flags]public enum WhichCubeLEDs : byte {
    NONE = 0x00,
    /// <summary>
    /// ALL sets all eight bits, four more than the named sides use.
    /// </summary>
    ALL = 0xFF,
    BACK = 0x01,
    LEFT = 0x02,
    FRONT = 0x04,
    RIGHT = 0x08,
    FRONT_LEFT = 0x06,
    FRONT_RIGHT = 0x0C,
    BACK_LEFT = 0x03,
    BACK_RIGHT = 0x09,
    /// <summary>
    /// The charger names reuse 1, 2 and 4, so CHARGER_BACK equals BACK, CHARGER_MIDDLE equals LEFT
    /// and CHARGER_FRONT equals FRONT.
    /// </summary>
    CHARGER_BACK = 0x01,
    CHARGER_MIDDLE = 0x02,
    CHARGER_FRONT = 0x04,
};
public enum WorkoutStage : byte {
    NormalWorkout = 0,
    EightiesWorkoutPrep = 1,
    EightiesWorkoutLift = 2,
};

} // end namespace Cozmo
} // end namespace Cyvavio
