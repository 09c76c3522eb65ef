/*
 * Defines the message kinds a game side can send to an engine, as a byte-sized numbered
 * enumeration, and gives the message class value equality and hashing. The == and != operators
 * both go through the typed Equals. That Equals first compares the kind field _tag and then
 * compares the payload field _state with Object.Equals. GetHashCode mixes the same two fields in
 * the same order, so messages that compare equal always produce the same hash and can serve as
 * dictionary or set keys. A separate static class outside the namespaces holds a fixed 16-byte
 * table that none of the members here read.
 */
using System;

namespace Cyvavio {
  namespace Cozmo {
    namespace ExternalInterface {

      public partial class MessageGameToEngine  {
        /// <summary>
        /// Each kind has an explicit number, so reordering or inserting names does not change
        /// existing values. 252 to 254 are unused, INVALID is 255, and every value fits in one
        /// byte.
        /// </summary>
        public enum Tag  {
        /// <summary>
        /// The values from 0 up to RequestRobotSettings at 251 run without gaps, so each number in
        /// that range maps to exactly one name and any name maps back to its own number.
        /// </summary>
        UiDeviceConnectionWrongVersion = 0,
        PostAudioEvent = 1,
        StopAllAudioEvents = 2,
        PostAudioGameState = 3,
        PostAudioSwitchState = 4,
        PostAudioParameter = 5,
        PostAudioMusicState = 6,
        AlignWithObject = 7,
        CalibrateMotors = 8,
        DisplayFaceImage = 9,
        DisplayProceduralFace = 10,
        DriveOffChargerContacts = 11,
        DriveStraight = 12,
        FlipBlock = 13,
        GotoObject = 14,
        GotoPose = 15,
        MountCharger = 16,
        PanAndTilt = 17,
        PickupObject = 18,
        PlaceObjectOnGround = 19,
        PlaceObjectOnGroundHere = 20,
        PlaceOnObject = 21,
        PlaceRelObject = 22,
        PlayAnimation = 23,
        PlayAnimationTrigger = 24,
        /// <summary>
        /// This name keeps its underscore suffix exactly as written, because an enum's ToString and
        /// Enum.Parse use the literal member name.
        /// </summary>
        PlayAnimation_DEV = 25,
        PlayCubeAnimationTrigger = 26,
        PlayNeedsGetOutAnimIfNeeded = 27,
        PopAWheelie = 28,
        FacePlant = 29,
        ReadToolCode = 30,
        RealignWithObject = 31,
        RollObject = 32,
        SayText = 33,
        SayTextWithIntent = 34,
        SearchForNearbyObject = 35,
        SetHeadAngle = 36,
        SetLiftHeight = 37,
        TrackToFace = 38,
        TrackToObject = 39,
        TrackToLaserPoint = 40,
        TrackToPet = 41,
        TraverseObject = 42,
        TurnInPlace = 43,
        TurnInPlaceAtSpeed = 44,
        TurnTowardsFace = 45,
        TurnTowardsImagePoint = 46,
        TurnTowardsLastFacePose = 47,
        TurnTowardsObject = 48,
        TurnTowardsPose = 49,
        VisuallyVerifyFace = 50,
        VisuallyVerifyObject = 51,
        VisuallyVerifyNoObjectAtPose = 52,
        Wait = 53,
        WaitForImages = 54,
        AdvertisementRegistrationMsg = 55,
        AdvertisementMsg = 56,
        Ping = 57,
        DenyGameStart = 58,
        DeviceAccelerometerValuesRaw = 59,
        DeviceAccelerometerValuesUser = 60,
        DeviceGyroValues = 61,
        EnableDeviceIMUData = 62,
        IsDeviceIMUSupported = 63,
        GameToGame = 64,
        SetVizOrigin = 65,
        ImageChunk = 66,
        ImageImuData = 67,
        CameraCalibration = 68,
        IMURequest = 69,
        IMUTemperature = 70,
        ActivateExperimentRequest = 71,
        ActivateExperimentResponse = 72,
        StartControllerTestMode = 73,
        RawPWM = 74,
        UiDeviceConnectionSuccess = 75,
        ConnectToRobot = 76,
        ConnectToUiDevice = 77,
        DisconnectFromUiDevice = 78,
        StartEngine = 79,
        ReliableTransportRunMode = 80,
        RequestFeatureToggles = 81,
        SetFeatureToggle = 82,
        StartIdleTimeout = 83,
        CancelIdleTimeout = 84,
        SetGameBeingPaused = 85,
        RequestLocale = 86,
        RequestDataCollectionOption = 87,
        SetRobotDisconnectReason = 88,
        UpdateFirmware = 89,
        ResetFirmware = 90,
        DriveWheels = 91,
        DriveArc = 92,
        MoveHead = 93,
        MoveLift = 94,
        EnableLiftPower = 95,
        EnableCliffSensor = 96,
        EnableStopOnCliff = 97,
        EnableBlockTapFilter = 98,
        GetBlockTapFilterStatus = 99,
        StopAllMotors = 100,
        ControllerGains = 101,
        RollActionParams = 102,
        SetMotionModelParams = 103,
        SetRobotVolume = 104,
        SetRobotAudioOutputSource = 105,
        ForceDelocalizeRobot = 106,
        RestoreRobotFromBackup = 107,
        RequestRobotRestoreData = 108,
        WipeRobotGameData = 109,
        RequestUnlockDataFromBackup = 110,
        CancelAction = 111,
        CancelActionByIdTag = 112,
        QueueSingleAction = 113,
        QueueCompoundAction = 114,
        RedirectViz = 115,
        ImageRequest = 116,
        SetRobotImageSendMode = 117,
        SaveImages = 118,
        EnableColorImages = 119,
        SaveRobotState = 120,
        EnableDisplay = 121,
        ExecuteTestPlan = 122,
        PlannerRunMode = 123,
        SelectNextObject = 124,
        SetRobotCarryingObject = 125,
        DeleteAllCustomObjects = 126,
        DeleteCustomMarkerObjects = 127,
        DeleteFixedCustomObjects = 128,
        UndefineAllCustomMarkerObjects = 129,
        CreateFixedCustomObject = 130,
        DefineCustomBox = 131,
        DefineCustomCube = 132,
        DefineCustomWall = 133,
        VisionWhileMoving = 134,
        SetFaceToEnroll = 135,
        CancelFaceEnrollment = 136,
        EraseEnrolledFaceByID = 137,
        EraseAllEnrolledFaces = 138,
        EnableVisionMode = 139,
        UpdateEnrolledFaceByID = 140,
        VisionRunMode = 141,
        SaveFaceAlbumToFile = 142,
        LoadFaceAlbumFromFile = 143,
        SetMemoryMapRenderEnabled = 144,
        SetMemoryMapBroadcastFrequency_sec = 145,
        ActivateHighLevelActivity = 146,
        ExecuteBehaviorByExecutableType = 147,
        ExecuteBehaviorByID = 148,
        SetLiftLoadTestAsRunnable = 149,
        BehaviorManagerMessage = 150,
        CanCozmoRequestGame = 151,
        SetOverrideGameRequestWeights = 152,
        AbortPath = 153,
        AbortAll = 154,
        StartTestMode = 155,
        RequestAllBehaviorsList = 156,
        RequestReactionTriggerMap = 157,
        ExecuteReactionTrigger = 158,
        DisableReactionsWithLock = 159,
        RemoveDisableReactionsLock = 160,
        DisableAllReactionsWithLock = 161,
        SetDefaultHeadAndLiftState = 162,
        SetSparkedMusicState = 163,
        NotifyOverfeedingShouldTriggerHiccups = 164,
        RequestPyramidPreReqState = 165,
        NotifyCozmoWakeup = 166,
        RequestLocatedObjectStates = 167,
        RequestConnectedObjects = 168,
        DrawPoseMarker = 169,
        ErasePoseMarker = 170,
        VisualizeQuad = 171,
        EraseQuad = 172,
        ReplayLastAnimation = 173,
        PushIdleAnimation = 174,
        RemoveIdleAnimation = 175,
        ReadFaceAnimationDir = 176,
        ReadAnimationFile = 177,
        RequestAvailableAnimations = 178,
        RequestAvailableAnimationGroups = 179,
        SetLiveIdleAnimationParameters = 180,
        PushDrivingAnimations = 181,
        RemoveDrivingAnimations = 182,
        SetHeadlight = 183,
        SetActiveObjectLEDs = 184,
        SetAllActiveObjectLEDs = 185,
        SetBackpackLEDs = 186,
        EnableLightStates = 187,
        EnableCubeSleep = 188,
        EnableCubeLightsStateTransitionMessages = 189,
        FlashCurrentLightsState = 190,
        PlayCubeAnim = 191,
        StopCubeAnim = 192,
        StreamObjectAccel = 193,
        TransitionToNextOnboardingState = 194,
        MoodMessage = 195,
        ReplaceNotesInSong = 196,
        GetNeedsState = 197,
        ForceSetNeedsLevels = 198,
        ForceSetDamagedParts = 199,
        RegisterOnboardingComplete = 200,
        SetNeedsPauseState = 201,
        GetNeedsPauseState = 202,
        SetNeedsPauseStates = 203,
        GetNeedsPauseStates = 204,
        SetNeedsActionWhitelist = 205,
        RegisterNeedsActionCompleted = 206,
        GetWantsNeedsOnboarding = 207,
        WipeRobotNeedsData = 208,
        WipeDeviceNeedsData = 209,
        GetStarStatus = 210,
        GetSongsList = 211,
        NotificationsManagerReady = 212,
        RequestNotificationTextKeys = 213,
        RequestSetUnlock = 214,
        InventoryRequestAdd = 215,
        InventoryRequestSet = 216,
        InventoryRequestGet = 217,
        RequestDeviceData = 218,
        SetDebugConsoleVarMessage = 219,
        RunDebugConsoleFuncMessage = 220,
        GetDebugConsoleVarMessage = 221,
        GetAllDebugConsoleVarMessage = 222,
        GetJsonDasLogsMessage = 223,
        SetEnableSpeedChooser = 224,
        LogRawCliffData = 225,
        PerfMetricCommand = 226,
        PerfMetricGetStatus = 227,
        BlockPoolEnabledMessage = 228,
        BlockSelectedMessage = 229,
        GetBlockPoolMessage = 230,
        SendAvailableObjects = 231,
        BlockPoolResetMessage = 232,
        SaveCalibrationImage = 233,
        ClearCalibrationImages = 234,
        ComputeCameraCalibration = 235,
        /// <summary>
        /// This is the highest defined kind below INVALID. Casting a byte from 252 to 254 to Tag
        /// still succeeds in C#, but the result has no name and Enum.IsDefined returns false for
        /// it.
        /// </summary>
        ContinueFreeplayFromIdle = 236,
        EnableDroneMode = 237,
        EnterSdkMode = 238,
        ExitSdkMode = 239,
        SetStopRobotOnSdkDisconnect = 240,
        StopRobotForSdk = 241,
        SetShouldAutoConnectToCubesAtStart = 242,
        SetShouldAutoDisconnectFromCubesAtEnd = 243,
        TransferFile = 244,
        NVStorageEraseEntry = 245,
        NVStorageWipeAll = 246,
        NVStorageWriteEntry = 247,
        NVStorageClearPartialPendingWriteEntry = 248,
        NVStorageReadEntry = 249,
        SetCameraSettings = 250,
        RequestRobotSettings = 251,
        /// <summary>
        /// INVALID sits at the top of the byte range, apart from the real kinds, so it cannot
        /// collide with any kind added later in the 252 to 254 gap.
        /// </summary>
        INVALID = 255
      }

      /// <summary>
      /// Value equality. Two null references compare equal, and a single null compares unequal
      /// without calling Equals on null.
      /// </summary>
      public static bool operator==(MessageGameToEngine a, MessageGameToEngine b) 
      {
        // If the first is null, they are equal only when both are null.
        if (System.Object.ReferenceEquals(a, null))
        {
          // When a is null, the result depends only on b and no instance method is called. So null
          // == null gives true, and null == message gives false.
          return System.Object.ReferenceEquals(b, null);
        }
        // a is non-null here, so Equals deals with a null b.
        return a.Equals(b);
      }

      /// <summary>
      /// C# requires != to be declared whenever == is. Defining it as the negation of == keeps the
      /// two operators from ever disagreeing.
      /// </summary>
      public static bool operator!=(MessageGameToEngine a, MessageGameToEngine b)
      {
        // The null handling lives only in ==. For example, a non-null message compared with null
        // makes == return false, so this returns true.
        return !(a == b);
      }


    // override object.Equals
    public override bool Equals(object obj) 
    {
      // The as cast turns a null or a different type into null, and the typed overload returns
      // false for it.
      return this.Equals(obj as MessageGameToEngine);
    }

    /// <summary>
    /// This overload does the real comparison. The object overload and the == operator both reach
    /// it, which is why every path shares one definition of equality.
    /// </summary>
    public bool Equals(MessageGameToEngine p) 
    {
      // If parameter is null, return false.
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }

        // Different kinds are never equal, even if their payloads would compare equal.
        if (_tag != p._tag) {
          return false;
       }
        // Every kind uses the default branch, so equality always comes down to comparing _state.
        switch (_tag) {
          default:
          // Object.Equals returns true when both payloads are null and false when exactly one of
          // them is null. Otherwise it calls the first payload's own Equals. So whether two
          // separately built messages with the same content compare equal depends on how that
          // payload type defines Equals.
          return Object.Equals (_state, p._state);
        }
    }
      /// <summary>
      /// Mixes the tag and the payload the same way Equals compares them, so equal messages get
      /// equal hashes.
      /// </summary>
      public override int GetHashCode ()
      {
        // With a tag hash of 0 the first step gives 17 * 23 + 0 = 391. int arithmetic wraps
        // silently on overflow unless the build checks it.
        int h = 17;
        // An enum's GetHashCode hashes its underlying value. Taking the tag Ping, numbered 57, as
        // an example, this step gives 17 * 23 + 57 = 448. Tags of different kinds therefore start
        // the payload step from different seeds.
        h = h * 23 + _tag.GetHashCode();
        switch (_tag) {
          default:
          // A null payload contributes 0, which matches Equals treating two null payloads as
          // equal. Continuing the Ping example with a null payload gives 448 * 23 + 0 = 10304.
          h = h * 23 + (_state == null ? 0 : _state.GetHashCode());
          break;
        }
        // The result depends on the payload's GetHashCode. If the payload changes after the
        // message has been stored in a hashed collection, the message can no longer be found
        // there.
        return h;
      }
      }
    }
  }
}


/// <summary>
/// A fixed table of 16 bytes. Its elements can still be written through the readonly field.
/// </summary>
public static class MessageGameToEngineHash
{
  /// <summary>
  /// The array is created once, when the class is initialized, and every reader shares that one
  /// instance. A write to an element through any reference is therefore visible to all other
  /// readers.
  /// </summary>
  public static readonly byte[] _Data = new byte[]{ 99, 194, 106, 192, 180, 232, 56, 154, 187, 129, 126, 197, 59, 239, 61, 32 };
}
