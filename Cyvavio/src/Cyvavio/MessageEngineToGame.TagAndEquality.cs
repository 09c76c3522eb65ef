/*
 * Defines the numbers that tag each kind of engine-to-game message, together with the equality
 * members of the MessageEngineToGame wrapper. Two wrappers are equal when they carry the same tag
 * and their payload objects are equal under object.Equals. The hash combines the same two values,
 * so equal wrappers hash alike. A separate static class holds a fixed 16-byte table.
 */
using System; 
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio {
	namespace Cozmo {
		namespace ExternalInterface {
			public partial class MessageEngineToGame {
				/// <summary>
				/// Tags run without gaps from 0 to 152, giving 153 message kinds, and INVALID sits
				/// apart at 0xFF (255), outside that run. No base type is given, so the enum is
				/// stored as int.
				/// </summary>
				public enum Tag {
						 UiDeviceConnected  = 0
						, AudioCallback  = 1
						, AdvertisementRegistrationMsg  = 2
						, AdvertisementMsg  = 3
						, Ping  = 4
						, DenyGameStart  = 5
						, DeviceAccelerometerValuesRaw  = 6
						, DeviceAccelerometerValuesUser  = 7
						, DeviceGyroValues  = 8
						, EnableDeviceIMUData  = 9
						, IsDeviceIMUSupported  = 10
						, GameToGame  = 11
						, ObjectAvailable  = 12
						, ObjectConnectionState  = 13
						, ObjectConnectionStateToRobot  = 14
						, ObjectMoved  = 15
						, ObjectStoppedMoving  = 16
						, ObjectUpAxisChanged  = 17
						, ObjectTappedFiltered  = 18
						, ObjectTapped  = 19
						, ObjectPowerLevel  = 20
						, ObjectAccel  = 21
						, FactoryTestResultEntry  = 22
						, ImageChunk  = 23
						, ImageImuData  = 24
						, CameraCalibration  = 25
						, IMURequest  = 26
						, IMUTemperature  = 27
						, LoadedKnownFace  = 28
						, RobotRenamedEnrolledFace  = 29
						, MotorCalibration  = 30
						, MotorAutoEnabled  = 31
						, ActivateExperimentRequest  = 32
						, ActivateExperimentResponse  = 33
						, CliffEvent  = 34
						, PotentialCliff  = 35
						, CarryStateUpdate  = 36
						, SetBodyRadioMode  = 37
						, AnimationState  = 38
						, UiDeviceAvailable  = 39
						, RobotConnectionResponse  = 40
						, RobotDisconnected  = 41
						, EngineRobotCLADVersionMismatch  = 42
						, ObjectUnavailable  = 43
						, FeatureToggles  = 44
						, GoingToSleep  = 45
						, EngineLoadingDataStatus  = 46
						, CurrentCameraParams  = 47
						, PerRobotSettings  = 48
						, RobotState  = 49
						, RobotDelocalized  = 50
						, RobotPoked  = 51
						, RobotStopped  = 52
						, RobotOffTreadsStateChanged  = 53
						, RobotCliffEventFinished  = 54
						, RobotOnChargerPlatformEvent  = 55
						, RobotHiccupsChanged  = 56
						, ChargerEvent  = 57
						, FallingStarted  = 58
						, FallingStopped  = 59
						, UnexpectedMovement  = 60
						, RestoreRobotStatus  = 61
						, RestoreRobotOptions  = 62
						, DebugString  = 63
						, DebugAnimationString  = 64
						, DebugPerformanceTick  = 65
						, PerfMetricStatus  = 66
						, RobotProcessedImage  = 67
						, RobotObservedObject  = 68
						, RobotObservedPossibleObject  = 69
						, RobotObservedFace  = 70
						, RobotChangedObservedFaceID  = 71
						, RobotObservedPet  = 72
						, RobotObservedMotion  = 73
						, RobotObservedLaserPoint  = 74
						, RobotDeletedFace  = 75
						, RobotDeletedLocatedObject  = 76
						, RobotDeletedAllCustomObjects  = 77
						, RobotDeletedFixedCustomObjects  = 78
						, RobotDeletedCustomMarkerObjects  = 79
						, CreatedFixedCustomObject  = 80
						, DefinedCustomObject  = 81
						, RobotMarkedObjectPoseUnknown  = 82
						, LocatedObjectStates  = 83
						, ConnectedObjectStates  = 84
						, RobotReadToolCode  = 85
						, FaceEnrollmentCompleted  = 86
						, RobotErasedEnrolledFace  = 87
						, RobotErasedAllEnrolledFaces  = 88
						, RobotCompletedFactoryDotTest  = 89
						, RobotCompletedAction  = 90
						, BlockPickedUp  = 91
						, BlockPlaced  = 92
						, AnimationAvailable  = 93
						, AnimationGroupAvailable  = 94
						, AnimationAborted  = 95
						, AnimationEvent  = 96
						, MoodState  = 97
						, NeedsState  = 98
						, NeedsPauseState  = 99
						, NeedsPauseStates  = 100
						, FreeplaySparksAwarded  = 101
						, StarLevelCompleted  = 102
						, StarUnlocked  = 103
						, StarStatus  = 104
						, WantsNeedsOnboarding  = 105
						, SongsList  = 106
						, RobotChangedFromLastSession  = 107
						, RequestSetUnlockResult  = 108
						, UnlockStatus  = 109
						, UnlockedDefaults  = 110
						, InventoryStatus  = 111
						, RequestDefaultSparks  = 112
						, InitDebugConsoleVarMessage  = 113
						, JsonDasLogMessage  = 114
						, JsonDasLogAllSentMessage  = 115
						, VerifyDebugConsoleFuncMessage  = 116
						, VerifyDebugConsoleVarMessage  = 117
						, DebugAppendConsoleLogLine  = 118
						, LatencyMessage  = 119
						, DeviceDataMessage  = 120
						, BlockTapFilterStatus  = 121
						, UpdateEngineState  = 122
						, EngineErrorCodeMessage  = 123
						, CubeLightsStateTransition  = 124
						, BlockPoolDataMessage  = 125
						, NVStorageOpResult  = 126
						, FirmwareUpdateProgress  = 127
						, FirmwareUpdateComplete  = 128
						, RequestGameStart  = 129
						, HardSparkStartedByEngine  = 130
						, HardSparkEndedByEngine  = 131
						, SdkConnectionStatus  = 132
						, SdkStatus  = 133
						, BehaviorTransition  = 134
						, ReactionTriggerTransition  = 135
						, RespondAllBehaviorsList  = 136
						, RespondReactionTriggerMap  = 137
						, BehaviorObjectiveAchieved  = 138
						, PyramidPreReqState  = 139
						, GuardDogStart  = 140
						, GuardDogEnd  = 141
						, OnboardingState  = 142
						, MemoryMapMessageBegin  = 143
						, MemoryMapMessage  = 144
						, MemoryMapMessageEnd  = 145
						, SupportInfo  = 146
						, FeedingSFXStageUpdate  = 147
						, ResponseLocale  = 148
						, ClearNotificationCache  = 149
						, CacheNotificationToSchedule  = 150
						, NotificationTextKeys  = 151
						, EndOfMessage  = 152
						, INVALID = 0xFF
				};
				
				/// <summary>
				/// A null left operand is settled here without calling Equals; two nulls compare
				/// equal.
				/// </summary>
				public static bool operator ==(MessageEngineToGame a, MessageEngineToGame b)
				{
				    if (object.ReferenceEquals(a, null)) {
				    	return object.ReferenceEquals(b, null);
				    }
				    return a.Equals(b);
				}
				
				public static bool operator !=(MessageEngineToGame a, MessageEngineToGame b)
				{
				    return !(a==b);
				}

				public override bool Equals(object obj)
				{
				    // Any object that is not a MessageEngineToGame becomes null through the as
				    // cast and is reported as unequal.
				    return Equals(obj as MessageEngineToGame);
				}
				
				public bool Equals(MessageEngineToGame p)
				{
				    if (object.ReferenceEquals(p, null)) {
				    	return false;
				    }
				    // object.Equals treats two null payloads as equal and a single null as
				    // unequal, and otherwise calls the payload's own Equals. A payload type that
				    // overrides Equals therefore makes wrappers compare by content.
				    return ((_tag == p._tag) && object.Equals(_state, p._state));
				}
				
				public override int GetHashCode()
				{
				    int hash = 17;
				    hash = hash * 23 + _tag.GetHashCode();
				    // A null payload adds 0. For tag Ping, whose enum hash is its value 4, with no
				    // payload: (17 * 23 + 4) * 23 + 0 = 395 * 23 = 9085.
				    hash = hash * 23 + (_state == null ? 0 : _state.GetHashCode());
				    return hash;
				}
				
			} // end class MessageEngineToGame
			
	} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio

/// <summary>
/// A fixed 16-byte table declared outside the Cyvavio namespaces, so code reaches it by its bare
/// class name; readonly fixes the array reference but not its elements.
/// </summary>
public static class MessageEngineToGameHash {
	public static readonly byte[] _Data = new byte[]{3, 66, 174, 91, 193, 51, 96, 207, 220, 219, 214, 48, 175, 44, 221, 121};
}
