/*
 * Exposes each message kind the engine sends to the game as a typed property over one shared pair
 * of fields, _tag and _state, so an instance holds at most one payload at a time. Every setter
 * stores the value in _state and sets _tag to the matching kind, or to INVALID when the value is
 * null. Every getter first compares _tag with its own kind and throws InvalidOperationException
 * naming the stored kind on a mismatch, then casts _state to the property type. Through these
 * accessors, writing any property replaces the earlier payload, and only the member last given a
 * non-null value can be read back.
 */
using System;
using Cyvavio.Cozmo.Audio;

namespace Cyvavio.Cozmo.ExternalInterface {
public partial class MessageEngineToGame {

#region Properties

  /// <summary>
  /// Getter and setter together keep _tag naming the kind held in _state; for example, after
  /// BlockTapFilterStatus = x, _tag is Tag.BlockTapFilterStatus and this getter returns x.
  /// </summary>
  public BlockTapFilterStatus BlockTapFilterStatus {
    get {
      // The check looks only at _tag, not at the runtime type of _state, so the cast below depends
      // on both fields having been written together by a setter.
      if (_tag != MessageEngineToGame.Tag.BlockTapFilterStatus) {
        // The message embeds _tag.ToString(), so reading this while an EngineErrorCodeMessage is
        // held names EngineErrorCodeMessage, and after a null assignment it names INVALID.
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"BlockTapFilterStatus\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (BlockTapFilterStatus)_state;
    }
    set {
      // Assigning null clears the union instead of storing a typed null: _tag becomes INVALID, so
      // every typed getter in this file then throws until a non-null value is assigned.
      _tag = ((value) != null ? MessageEngineToGame.Tag.BlockTapFilterStatus : MessageEngineToGame.Tag.INVALID);
      // With a null value this drops the reference to whatever payload was held before, whichever
      // member it came from.
      _state = value;
    }
  }

  /// <summary>
  /// Writing this overwrites the single shared slot, so a BlockTapFilterStatus stored earlier can
  /// no longer be read; its getter would now throw.
  /// </summary>
  public UpdateEngineState UpdateEngineState {
    get {
      if (_tag != MessageEngineToGame.Tag.UpdateEngineState) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"UpdateEngineState\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (UpdateEngineState)_state;
    }
    set {
      // Assigning a second UpdateEngineState leaves _tag unchanged and only replaces the stored
      // value.
      _tag = ((value) != null ? MessageEngineToGame.Tag.UpdateEngineState : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// Reading this is valid only after a non-null EngineErrorCodeMessage was assigned and before any
  /// other member was assigned.
  /// </summary>
  public EngineErrorCodeMessage EngineErrorCodeMessage {
    get {
      if (_tag != MessageEngineToGame.Tag.EngineErrorCodeMessage) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"EngineErrorCodeMessage\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (EngineErrorCodeMessage)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.EngineErrorCodeMessage : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// Because the setter sets this tag only for a non-null value, a getter that passes the tag check
  /// returns the non-null reference that was stored.
  /// </summary>
  public CubeLightsStateTransition CubeLightsStateTransition {
    get {
      if (_tag != MessageEngineToGame.Tag.CubeLightsStateTransition) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"CubeLightsStateTransition\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (CubeLightsStateTransition)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.CubeLightsStateTransition : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// Code that may receive any kind should test the tag before reading; this getter reports a
  /// mismatch only by throwing.
  /// </summary>
  public BlockPoolDataMessage BlockPoolDataMessage {
    get {
      if (_tag != MessageEngineToGame.Tag.BlockPoolDataMessage) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"BlockPoolDataMessage\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (BlockPoolDataMessage)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.BlockPoolDataMessage : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// The setter performs no check other than the null test; whatever non-null NVStorageOpResult is
  /// given is stored as is.
  /// </summary>
  public NVStorageOpResult NVStorageOpResult {
    get {
      if (_tag != MessageEngineToGame.Tag.NVStorageOpResult) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"NVStorageOpResult\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (NVStorageOpResult)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.NVStorageOpResult : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// Example: after FirmwareUpdateProgress = p, reading FirmwareUpdateComplete throws with
  /// FirmwareUpdateProgress in the message, while this getter returns p.
  /// </summary>
  public FirmwareUpdateProgress FirmwareUpdateProgress {
    get {
      if (_tag != MessageEngineToGame.Tag.FirmwareUpdateProgress) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"FirmwareUpdateProgress\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (FirmwareUpdateProgress)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.FirmwareUpdateProgress : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// Setting this replaces a FirmwareUpdateProgress held before, so both cannot be read from the
  /// same instance at once.
  /// </summary>
  public FirmwareUpdateComplete FirmwareUpdateComplete {
    get {
      if (_tag != MessageEngineToGame.Tag.FirmwareUpdateComplete) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"FirmwareUpdateComplete\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (FirmwareUpdateComplete)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.FirmwareUpdateComplete : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// Each member has its own tag, and the getter requires an exact match; no other kind is
  /// converted or accepted in its place.
  /// </summary>
  public RequestGameStart RequestGameStart {
    get {
      if (_tag != MessageEngineToGame.Tag.RequestGameStart) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"RequestGameStart\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (RequestGameStart)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.RequestGameStart : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// The getter does not change state, so a failed read leaves _tag and _state as they were and the
  /// caller can still read the correct member.
  /// </summary>
  public HardSparkStartedByEngine HardSparkStartedByEngine {
    get {
      if (_tag != MessageEngineToGame.Tag.HardSparkStartedByEngine) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"HardSparkStartedByEngine\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (HardSparkStartedByEngine)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.HardSparkStartedByEngine : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// HardSparkEndedByEngine has its own tag separate from HardSparkStartedByEngine; holding one
  /// does not allow reading the other.
  /// </summary>
  public HardSparkEndedByEngine HardSparkEndedByEngine {
    get {
      if (_tag != MessageEngineToGame.Tag.HardSparkEndedByEngine) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"HardSparkEndedByEngine\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (HardSparkEndedByEngine)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.HardSparkEndedByEngine : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// The exception text is built with String.Format only on the failing path, so a successful read
  /// does no formatting.
  /// </summary>
  public SdkConnectionStatus SdkConnectionStatus {
    get {
      if (_tag != MessageEngineToGame.Tag.SdkConnectionStatus) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"SdkConnectionStatus\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (SdkConnectionStatus)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.SdkConnectionStatus : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// Setting SdkStatus and then SdkConnectionStatus leaves only the second readable; the first
  /// getter would throw.
  /// </summary>
  public SdkStatus SdkStatus {
    get {
      if (_tag != MessageEngineToGame.Tag.SdkStatus) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"SdkStatus\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (SdkStatus)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.SdkStatus : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// The cast runs only after the tag test passes, so a mismatched read surfaces as
  /// InvalidOperationException rather than a cast failure.
  /// </summary>
  public BehaviorTransition BehaviorTransition {
    get {
      if (_tag != MessageEngineToGame.Tag.BehaviorTransition) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"BehaviorTransition\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (BehaviorTransition)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.BehaviorTransition : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// A sequence such as ReactionTriggerTransition = r followed by ReactionTriggerTransition = null
  /// ends with _tag INVALID and _state null.
  /// </summary>
  public ReactionTriggerTransition ReactionTriggerTransition {
    get {
      if (_tag != MessageEngineToGame.Tag.ReactionTriggerTransition) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"ReactionTriggerTransition\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (ReactionTriggerTransition)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.ReactionTriggerTransition : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// The reference returned is the one held in _state, read through the getter and not recreated.
  /// </summary>
  public RespondAllBehaviorsList RespondAllBehaviorsList {
    get {
      if (_tag != MessageEngineToGame.Tag.RespondAllBehaviorsList) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"RespondAllBehaviorsList\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (RespondAllBehaviorsList)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.RespondAllBehaviorsList : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// Reading this after any other member was set, or on an instance whose tag is INVALID, throws
  /// instead of returning null.
  /// </summary>
  public RespondReactionTriggerMap RespondReactionTriggerMap {
    get {
      if (_tag != MessageEngineToGame.Tag.RespondReactionTriggerMap) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"RespondReactionTriggerMap\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (RespondReactionTriggerMap)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.RespondReactionTriggerMap : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// As with every member, tag and value are assigned in the setter in that order, with no other
  /// work between them.
  /// </summary>
  public BehaviorObjectiveAchieved BehaviorObjectiveAchieved {
    get {
      if (_tag != MessageEngineToGame.Tag.BehaviorObjectiveAchieved) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"BehaviorObjectiveAchieved\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (BehaviorObjectiveAchieved)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.BehaviorObjectiveAchieved : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// After a valid PyramidPreReqState is stored, every other typed getter in this file throws until
  /// a different member is assigned.
  /// </summary>
  public PyramidPreReqState PyramidPreReqState {
    get {
      if (_tag != MessageEngineToGame.Tag.PyramidPreReqState) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"PyramidPreReqState\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (PyramidPreReqState)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.PyramidPreReqState : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// GuardDogStart and GuardDogEnd are distinct kinds, so storing one and then reading the other
  /// throws with the stored kind's name.
  /// </summary>
  public GuardDogStart GuardDogStart {
    get {
      if (_tag != MessageEngineToGame.Tag.GuardDogStart) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"GuardDogStart\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (GuardDogStart)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.GuardDogStart : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  public GuardDogEnd GuardDogEnd {
    get {
      if (_tag != MessageEngineToGame.Tag.GuardDogEnd) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"GuardDogEnd\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (GuardDogEnd)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.GuardDogEnd : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// Assigning null here does not keep OnboardingState as the tag; it sets INVALID like every other
  /// member.
  /// </summary>
  public OnboardingState OnboardingState {
    get {
      if (_tag != MessageEngineToGame.Tag.OnboardingState) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"OnboardingState\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (OnboardingState)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.OnboardingState : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// MemoryMapMessageBegin, MemoryMapMessage and MemoryMapMessageEnd each have their own tag, and
  /// an instance holds only one of them at a time.
  /// </summary>
  public MemoryMapMessageBegin MemoryMapMessageBegin {
    get {
      if (_tag != MessageEngineToGame.Tag.MemoryMapMessageBegin) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"MemoryMapMessageBegin\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (MemoryMapMessageBegin)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.MemoryMapMessageBegin : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// Each new MemoryMapMessage assignment replaces the previous one in the shared slot; one
  /// instance keeps only one at a time.
  /// </summary>
  public MemoryMapMessage MemoryMapMessage {
    get {
      if (_tag != MessageEngineToGame.Tag.MemoryMapMessage) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"MemoryMapMessage\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (MemoryMapMessage)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.MemoryMapMessage : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  public MemoryMapMessageEnd MemoryMapMessageEnd {
    get {
      if (_tag != MessageEngineToGame.Tag.MemoryMapMessageEnd) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"MemoryMapMessageEnd\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (MemoryMapMessageEnd)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.MemoryMapMessageEnd : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// The getter's exception message gives the stored kind, which tells the caller which property to
  /// read instead.
  /// </summary>
  public SupportInfo SupportInfo {
    get {
      if (_tag != MessageEngineToGame.Tag.SupportInfo) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"SupportInfo\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (SupportInfo)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.SupportInfo : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// Holding a FeedingSFXStageUpdate makes every other getter here throw, and this getter throws
  /// whenever any other kind is held.
  /// </summary>
  public FeedingSFXStageUpdate FeedingSFXStageUpdate {
    get {
      if (_tag != MessageEngineToGame.Tag.FeedingSFXStageUpdate) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"FeedingSFXStageUpdate\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (FeedingSFXStageUpdate)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.FeedingSFXStageUpdate : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// Example: after ResponseLocale = r, this getter returns r; after ResponseLocale = null it
  /// throws with INVALID in the message.
  /// </summary>
  public ResponseLocale ResponseLocale {
    get {
      if (_tag != MessageEngineToGame.Tag.ResponseLocale) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"ResponseLocale\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (ResponseLocale)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.ResponseLocale : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// ClearNotificationCache and CacheNotificationToSchedule are separate kinds; storing one makes
  /// the other's getter throw.
  /// </summary>
  public ClearNotificationCache ClearNotificationCache {
    get {
      if (_tag != MessageEngineToGame.Tag.ClearNotificationCache) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"ClearNotificationCache\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (ClearNotificationCache)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.ClearNotificationCache : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  public CacheNotificationToSchedule CacheNotificationToSchedule {
    get {
      if (_tag != MessageEngineToGame.Tag.CacheNotificationToSchedule) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"CacheNotificationToSchedule\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (CacheNotificationToSchedule)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.CacheNotificationToSchedule : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// A non-null NotificationTextKeys sets its tag; null sets INVALID and clears whatever kind was
  /// stored before.
  /// </summary>
  public NotificationTextKeys NotificationTextKeys {
    get {
      if (_tag != MessageEngineToGame.Tag.NotificationTextKeys) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"NotificationTextKeys\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (NotificationTextKeys)_state;
    }
    set {
      _tag = ((value) != null ? MessageEngineToGame.Tag.NotificationTextKeys : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }

  /// <summary>
  /// EndOfMessage follows the same tag-checked pattern, with the same null and mismatch rules as
  /// every member above.
  /// </summary>
  public EndOfMessage EndOfMessage {
    get {
      if (_tag != MessageEngineToGame.Tag.EndOfMessage) {
        throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"EndOfMessage\" when a value of type {0} is stored.", _tag.ToString()));
        }
      return (EndOfMessage)_state;
    }
    set {
      // After a non-null EndOfMessage is stored, only this getter succeeds until another member is
      // assigned.
      _tag = ((value) != null ? MessageEngineToGame.Tag.EndOfMessage : MessageEngineToGame.Tag.INVALID);
      _state = value;
    }
  }
#endregion

}

} // end namespace Cyvavio.Cozmo.ExternalInterface
