/*
 * Exposes each payload of the MessageEngineToGame tagged union as a typed property built on two
 * shared fields: _tag records which member is stored, and _state holds the payload as an object.
 * Every getter compares _tag with its own Tag value, throws InvalidOperationException on a
 * mismatch, and otherwise casts _state to its type. Every setter writes both fields, so assigning
 * any member replaces whatever was stored before. Assigning null sets _tag to Tag.INVALID and
 * _state to null, after which every getter here throws. Callers should check the stored tag before
 * reading, because reading the wrong member is an error rather than a null result.
 */
using System;
using UnityEngine;
using Json = Newtonsoft.Json;

namespace Cyvavio.Cozmo.ExternalInterface {
  public partial class MessageEngineToGame {
    /// <summary>
    /// UnexpectedMovement member of the union. Like every property below, it reads and writes the
    /// shared _tag and _state fields rather than a backing field of its own.
    /// </summary>
    public  UnexpectedMovement UnexpectedMovement {
      get {
        // The guard compares only the tag. A payload of another member and Tag.INVALID left by a
        // null assignment both lead to the exception below.
        if (this._tag != Tag.UnexpectedMovement) {
          // The message names the stored member through the enum's ToString. For example, reading
          // UnexpectedMovement after RestoreRobotStatus was set yields "... when a value of type
          // RestoreRobotStatus is stored."
          throw new System.InvalidOperationException("Cannot access union member \"UnexpectedMovement\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        // This cast matches because the setter in this file pairs Tag.UnexpectedMovement only with
        // a non-null UnexpectedMovement value.
        return (UnexpectedMovement)this._state;
      }
      set {
        // A null value maps to Tag.INVALID rather than Tag.UnexpectedMovement, so a later read of
        // this member throws instead of returning null.
        this._tag   = value == null ? Tag.INVALID : Tag.UnexpectedMovement;
        // _state takes the value even when it is null. This drops the reference to any payload
        // previously stored for another member.
        this._state = value;
      }
    }
    /// <summary>
    /// Same pattern for RestoreRobotStatus. Setting it after UnexpectedMovement makes the
    /// UnexpectedMovement getter throw, since the union holds one member at a time.
    /// </summary>
    public  RestoreRobotStatus RestoreRobotStatus {
      get {
        if (this._tag != Tag.RestoreRobotStatus) {
          throw new System.InvalidOperationException("Cannot access union member \"RestoreRobotStatus\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RestoreRobotStatus)this._state;
      }
      set {
        // Example: assigning null here after a RestoreRobotStatus was stored leaves _tag at
        // INVALID, so this getter and every other member getter now throw.
        this._tag   = value == null ? Tag.INVALID : Tag.RestoreRobotStatus;
        this._state = value;
      }
    }
    /// <summary>
    /// RestoreRobotOptions member. Only the most recently assigned member can be read back, because
    /// all members share _tag and _state.
    /// </summary>
    public  RestoreRobotOptions RestoreRobotOptions {
      get {
        if (this._tag != Tag.RestoreRobotOptions) {
          throw new System.InvalidOperationException("Cannot access union member \"RestoreRobotOptions\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RestoreRobotOptions)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RestoreRobotOptions;
        this._state = value;
      }
    }
    public  DebugString DebugString {
      get {
        // Reading DebugString while _tag holds Tag.INVALID, as after any null assignment, fails
        // here with a message ending "type INVALID is stored."
        if (this._tag != Tag.DebugString) {
          throw new System.InvalidOperationException("Cannot access union member \"DebugString\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (DebugString)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.DebugString;
        this._state = value;
      }
    }
    public  DebugAnimationString DebugAnimationString {
      get {
        if (this._tag != Tag.DebugAnimationString) {
          throw new System.InvalidOperationException("Cannot access union member \"DebugAnimationString\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (DebugAnimationString)this._state;
      }
      set {
        // Reassigning DebugAnimationString while it is already stored keeps the same tag and only
        // replaces the payload in _state.
        this._tag   = value == null ? Tag.INVALID : Tag.DebugAnimationString;
        this._state = value;
      }
    }
    public  DebugPerformanceTick DebugPerformanceTick {
      get {
        // The tag check runs before the cast, so a mismatch surfaces as InvalidOperationException
        // naming the stored tag, not as an InvalidCastException.
        if (this._tag != Tag.DebugPerformanceTick) {
          throw new System.InvalidOperationException("Cannot access union member \"DebugPerformanceTick\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (DebugPerformanceTick)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.DebugPerformanceTick;
        this._state = value;
      }
    }
    public  PerfMetricStatus PerfMetricStatus {
      get {
        if (this._tag != Tag.PerfMetricStatus) {
          throw new System.InvalidOperationException("Cannot access union member \"PerfMetricStatus\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (PerfMetricStatus)this._state;
      }
      set {
        // Example: with a DebugString stored, assigning PerfMetricStatus = null sets _tag to
        // INVALID and _state to null, so the DebugString getter throws as well.
        this._tag   = value == null ? Tag.INVALID : Tag.PerfMetricStatus;
        this._state = value;
      }
    }
    /// <summary>
    /// RobotProcessedImage member. The getter never creates a default payload; it returns only what
    /// the matching setter stored.
    /// </summary>
    public  RobotProcessedImage RobotProcessedImage {
      get {
        if (this._tag != Tag.RobotProcessedImage) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotProcessedImage\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotProcessedImage)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotProcessedImage;
        this._state = value;
      }
    }
    public  RobotObservedObject RobotObservedObject {
      get {
        if (this._tag != Tag.RobotObservedObject) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotObservedObject\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotObservedObject)this._state;
      }
      set {
        // The setter checks only for null. The contents of a RobotObservedObject are stored as
        // given, without validation.
        this._tag   = value == null ? Tag.INVALID : Tag.RobotObservedObject;
        this._state = value;
      }
    }
    public  RobotObservedPossibleObject RobotObservedPossibleObject {
      get {
        // A caller holding a message of unknown kind should test the stored tag first, because
        // this check is the only guard and it throws rather than returning null.
        if (this._tag != Tag.RobotObservedPossibleObject) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotObservedPossibleObject\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotObservedPossibleObject)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotObservedPossibleObject;
        this._state = value;
      }
    }
    public  RobotObservedFace RobotObservedFace {
      get {
        if (this._tag != Tag.RobotObservedFace) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotObservedFace\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        // Reached only when _tag equals Tag.RobotObservedFace, which the setter in this file
        // writes only alongside a non-null RobotObservedFace.
        return (RobotObservedFace)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotObservedFace;
        this._state = value;
      }
    }
    public  RobotChangedObservedFaceID RobotChangedObservedFaceID {
      get {
        if (this._tag != Tag.RobotChangedObservedFaceID) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotChangedObservedFaceID\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotChangedObservedFaceID)this._state;
      }
      set {
        // The null test decides the tag: a non-null RobotChangedObservedFaceID makes this member
        // current, while null leaves the union with no readable member.
        this._tag   = value == null ? Tag.INVALID : Tag.RobotChangedObservedFaceID;
        this._state = value;
      }
    }
    public  RobotObservedPet RobotObservedPet {
      get {
        if (this._tag != Tag.RobotObservedPet) {
          // The message text is built only on this failure path, so a successful read costs just
          // the tag comparison and the cast.
          throw new System.InvalidOperationException("Cannot access union member \"RobotObservedPet\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotObservedPet)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotObservedPet;
        this._state = value;
      }
    }
    /// <summary>
    /// RobotObservedMotion member. Assigning it discards any payload of another member; only the
    /// new tag and value remain.
    /// </summary>
    public  RobotObservedMotion RobotObservedMotion {
      get {
        if (this._tag != Tag.RobotObservedMotion) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotObservedMotion\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotObservedMotion)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotObservedMotion;
        this._state = value;
      }
    }
    public  RobotObservedLaserPoint RobotObservedLaserPoint {
      get {
        if (this._tag != Tag.RobotObservedLaserPoint) {
          // The quoted member name is a literal string. Renaming this property leaves the message
          // text out of step unless it is edited too.
          throw new System.InvalidOperationException("Cannot access union member \"RobotObservedLaserPoint\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotObservedLaserPoint)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotObservedLaserPoint;
        // Both fields change in the same setter, which keeps tag and payload consistent for
        // single-threaded use of the message.
        this._state = value;
      }
    }
    public  RobotDeletedFace RobotDeletedFace {
      get {
        // Reading RobotDeletedFace when another member is current throws. There is no fallback
        // value and no implicit conversion between members.
        if (this._tag != Tag.RobotDeletedFace) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotDeletedFace\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotDeletedFace)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotDeletedFace;
        this._state = value;
      }
    }
    /// <summary>
    /// RobotDeletedLocatedObject member. It follows the shared check-then-cast getter and
    /// null-to-INVALID setter used throughout this file.
    /// </summary>
    public  RobotDeletedLocatedObject RobotDeletedLocatedObject {
      get {
        if (this._tag != Tag.RobotDeletedLocatedObject) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotDeletedLocatedObject\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotDeletedLocatedObject)this._state;
      }
      set {
        // Example: RobotDeletedLocatedObject = x sets _tag to Tag.RobotDeletedLocatedObject and
        // _state to x; reading it back then returns x through the cast.
        this._tag   = value == null ? Tag.INVALID : Tag.RobotDeletedLocatedObject;
        this._state = value;
      }
    }
    public  RobotDeletedAllCustomObjects RobotDeletedAllCustomObjects {
      get {
        // Any other stored member, including one of the related deletion members next to this one,
        // makes this read throw, because tags are compared exactly.
        if (this._tag != Tag.RobotDeletedAllCustomObjects) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotDeletedAllCustomObjects\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotDeletedAllCustomObjects)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotDeletedAllCustomObjects;
        this._state = value;
      }
    }
    /// <summary>
    /// RobotDeletedFixedCustomObjects member. Its tag value differs from every neighboring member's
    /// tag, so each getter accepts only its own payload.
    /// </summary>
    public  RobotDeletedFixedCustomObjects RobotDeletedFixedCustomObjects {
      get {
        if (this._tag != Tag.RobotDeletedFixedCustomObjects) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotDeletedFixedCustomObjects\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotDeletedFixedCustomObjects)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotDeletedFixedCustomObjects;
        this._state = value;
      }
    }
    public  RobotDeletedCustomMarkerObjects RobotDeletedCustomMarkerObjects {
      get {
        // Guards RobotDeletedCustomMarkerObjects. Reading it right after assigning it to null
        // throws, because the setter stored Tag.INVALID.
        if (this._tag != Tag.RobotDeletedCustomMarkerObjects) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotDeletedCustomMarkerObjects\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotDeletedCustomMarkerObjects)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotDeletedCustomMarkerObjects;
        this._state = value;
      }
    }
    /// <summary>
    /// CreatedFixedCustomObject member. The getter and setter give typed access to the one payload
    /// held in _state.
    /// </summary>
    public  CreatedFixedCustomObject CreatedFixedCustomObject {
      get {
        if (this._tag != Tag.CreatedFixedCustomObject) {
          throw new System.InvalidOperationException("Cannot access union member \"CreatedFixedCustomObject\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (CreatedFixedCustomObject)this._state;
      }
      set {
        // A non-null assignment always makes CreatedFixedCustomObject the current member, whatever
        // member was stored before.
        this._tag   = value == null ? Tag.INVALID : Tag.CreatedFixedCustomObject;
        this._state = value;
      }
    }
    public  DefinedCustomObject DefinedCustomObject {
      get {
        // DefinedCustomObject reads throw unless the last assignment on this message was a
        // non-null DefinedCustomObject.
        if (this._tag != Tag.DefinedCustomObject) {
          throw new System.InvalidOperationException("Cannot access union member \"DefinedCustomObject\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (DefinedCustomObject)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.DefinedCustomObject;
        this._state = value;
      }
    }
    public  RobotMarkedObjectPoseUnknown RobotMarkedObjectPoseUnknown {
      get {
        if (this._tag != Tag.RobotMarkedObjectPoseUnknown) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotMarkedObjectPoseUnknown\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        // The cast targets RobotMarkedObjectPoseUnknown, the same type the setter accepts, so no
        // conversion happens between storage and retrieval.
        return (RobotMarkedObjectPoseUnknown)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotMarkedObjectPoseUnknown;
        this._state = value;
      }
    }
    /// <summary>
    /// LocatedObjectStates member. It shares storage with ConnectedObjectStates and all the others,
    /// so the two cannot be held at once.
    /// </summary>
    public  LocatedObjectStates LocatedObjectStates {
      get {
        if (this._tag != Tag.LocatedObjectStates) {
          throw new System.InvalidOperationException("Cannot access union member \"LocatedObjectStates\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (LocatedObjectStates)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.LocatedObjectStates;
        this._state = value;
      }
    }
    public  ConnectedObjectStates ConnectedObjectStates {
      get {
        // Reading ConnectedObjectStates after LocatedObjectStates was assigned throws, naming
        // LocatedObjectStates as the stored type.
        if (this._tag != Tag.ConnectedObjectStates) {
          throw new System.InvalidOperationException("Cannot access union member \"ConnectedObjectStates\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (ConnectedObjectStates)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.ConnectedObjectStates;
        this._state = value;
      }
    }
    public  RobotReadToolCode RobotReadToolCode {
      get {
        if (this._tag != Tag.RobotReadToolCode) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotReadToolCode\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotReadToolCode)this._state;
      }
      set {
        // Assigning RobotReadToolCode replaces the tag first and then the payload, so the pair
        // always describes the value just assigned.
        this._tag   = value == null ? Tag.INVALID : Tag.RobotReadToolCode;
        this._state = value;
      }
    }
    /// <summary>
    /// FaceEnrollmentCompleted member. Access follows the same rule: read only what was last
    /// written.
    /// </summary>
    public  FaceEnrollmentCompleted FaceEnrollmentCompleted {
      get {
        if (this._tag != Tag.FaceEnrollmentCompleted) {
          throw new System.InvalidOperationException("Cannot access union member \"FaceEnrollmentCompleted\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (FaceEnrollmentCompleted)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.FaceEnrollmentCompleted;
        this._state = value;
      }
    }
    public  RobotErasedEnrolledFace RobotErasedEnrolledFace {
      get {
        // Message format example: with MoodState stored, reading here gives "Cannot access union
        // member "RobotErasedEnrolledFace" when a value of type MoodState is stored."
        if (this._tag != Tag.RobotErasedEnrolledFace) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotErasedEnrolledFace\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotErasedEnrolledFace)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotErasedEnrolledFace;
        this._state = value;
      }
    }
    public  RobotErasedAllEnrolledFaces RobotErasedAllEnrolledFaces {
      get {
        if (this._tag != Tag.RobotErasedAllEnrolledFaces) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotErasedAllEnrolledFaces\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotErasedAllEnrolledFaces)this._state;
      }
      set {
        // Null assignments to RobotErasedAllEnrolledFaces clear the whole union, not just this
        // member, since _tag and _state are shared.
        this._tag   = value == null ? Tag.INVALID : Tag.RobotErasedAllEnrolledFaces;
        this._state = value;
      }
    }
    /// <summary>
    /// RobotCompletedFactoryDotTest member. It uses the same check-then-cast getter and null-aware
    /// setter as the rest.
    /// </summary>
    public  RobotCompletedFactoryDotTest RobotCompletedFactoryDotTest {
      get {
        if (this._tag != Tag.RobotCompletedFactoryDotTest) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotCompletedFactoryDotTest\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotCompletedFactoryDotTest)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotCompletedFactoryDotTest;
        this._state = value;
      }
    }
    public  RobotCompletedAction RobotCompletedAction {
      get {
        // Reading RobotCompletedAction requires that member's tag. A message carrying any other
        // payload throws here.
        if (this._tag != Tag.RobotCompletedAction) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotCompletedAction\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotCompletedAction)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotCompletedAction;
        this._state = value;
      }
    }
    /// <summary>
    /// BlockPickedUp member. The getter returns the stored payload only after confirming the tag.
    /// </summary>
    public  BlockPickedUp BlockPickedUp {
      get {
        if (this._tag != Tag.BlockPickedUp) {
          throw new System.InvalidOperationException("Cannot access union member \"BlockPickedUp\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (BlockPickedUp)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.BlockPickedUp;
        this._state = value;
      }
    }
    public  BlockPlaced BlockPlaced {
      get {
        if (this._tag != Tag.BlockPlaced) {
          throw new System.InvalidOperationException("Cannot access union member \"BlockPlaced\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (BlockPlaced)this._state;
      }
      set {
        // Assigning BlockPlaced leaves no trace of a previous BlockPickedUp or any other member,
        // because both fields are overwritten.
        this._tag   = value == null ? Tag.INVALID : Tag.BlockPlaced;
        this._state = value;
      }
    }
    public  AnimationAvailable AnimationAvailable {
      get {
        // The tag comparison is the only check. The getter performs no null test because a
        // matching tag implies a non-null payload set through this setter.
        if (this._tag != Tag.AnimationAvailable) {
          throw new System.InvalidOperationException("Cannot access union member \"AnimationAvailable\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (AnimationAvailable)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.AnimationAvailable;
        this._state = value;
      }
    }
    public  AnimationGroupAvailable AnimationGroupAvailable {
      get {
        if (this._tag != Tag.AnimationGroupAvailable) {
          throw new System.InvalidOperationException("Cannot access union member \"AnimationGroupAvailable\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (AnimationGroupAvailable)this._state;
      }
      set {
        // A null AnimationGroupAvailable resets the union to INVALID rather than storing a typed
        // null under this member's tag.
        this._tag   = value == null ? Tag.INVALID : Tag.AnimationGroupAvailable;
        this._state = value;
      }
    }
    /// <summary>
    /// AnimationAborted member. Reads are valid only while _tag equals Tag.AnimationAborted.
    /// </summary>
    public  AnimationAborted AnimationAborted {
      get {
        if (this._tag != Tag.AnimationAborted) {
          throw new System.InvalidOperationException("Cannot access union member \"AnimationAborted\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (AnimationAborted)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.AnimationAborted;
        this._state = value;
      }
    }
    public  AnimationEvent AnimationEvent {
      get {
        if (this._tag != Tag.AnimationEvent) {
          throw new System.InvalidOperationException("Cannot access union member \"AnimationEvent\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        // The cast returns the object held in _state typed as AnimationEvent. Tag equality has
        // already confirmed that this member is current.
        return (AnimationEvent)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.AnimationEvent;
        this._state = value;
      }
    }
    /// <summary>
    /// MoodState member. Like every other member, it is readable only until a different member or
    /// null is assigned.
    /// </summary>
    public  MoodState MoodState {
      get {
        if (this._tag != Tag.MoodState) {
          throw new System.InvalidOperationException("Cannot access union member \"MoodState\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (MoodState)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.MoodState;
        this._state = value;
      }
    }
    public  NeedsState NeedsState {
      get {
        if (this._tag != Tag.NeedsState) {
          throw new System.InvalidOperationException("Cannot access union member \"NeedsState\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (NeedsState)this._state;
      }
      set {
        // Example: NeedsState = s then NeedsPauseState = p leaves _tag at NeedsPauseState, so
        // reading NeedsState afterward throws.
        this._tag   = value == null ? Tag.INVALID : Tag.NeedsState;
        this._state = value;
      }
    }
    public  NeedsPauseState NeedsPauseState {
      get {
        // NeedsPauseState and NeedsPauseStates have distinct tags, so storing one does not make
        // the other readable.
        if (this._tag != Tag.NeedsPauseState) {
          throw new System.InvalidOperationException("Cannot access union member \"NeedsPauseState\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (NeedsPauseState)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.NeedsPauseState;
        this._state = value;
      }
    }
    public  NeedsPauseStates NeedsPauseStates {
      get {
        if (this._tag != Tag.NeedsPauseStates) {
          throw new System.InvalidOperationException("Cannot access union member \"NeedsPauseStates\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (NeedsPauseStates)this._state;
      }
      set {
        // Each setter derives the tag from its own property, so assigning NeedsPauseStates can
        // never store the NeedsPauseState tag.
        this._tag   = value == null ? Tag.INVALID : Tag.NeedsPauseStates;
        this._state = value;
      }
    }
    /// <summary>
    /// FreeplaySparksAwarded member. Its getter throws on any mismatch, including the INVALID state
    /// left by a null assignment.
    /// </summary>
    public  FreeplaySparksAwarded FreeplaySparksAwarded {
      get {
        if (this._tag != Tag.FreeplaySparksAwarded) {
          throw new System.InvalidOperationException("Cannot access union member \"FreeplaySparksAwarded\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (FreeplaySparksAwarded)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.FreeplaySparksAwarded;
        this._state = value;
      }
    }
    public  StarLevelCompleted StarLevelCompleted {
      get {
        // A StarLevelCompleted payload can be read only while its own tag is current; the
        // star-related members next to it are separate union cases.
        if (this._tag != Tag.StarLevelCompleted) {
          throw new System.InvalidOperationException("Cannot access union member \"StarLevelCompleted\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (StarLevelCompleted)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.StarLevelCompleted;
        this._state = value;
      }
    }
    public  StarUnlocked StarUnlocked {
      get {
        if (this._tag != Tag.StarUnlocked) {
          throw new System.InvalidOperationException("Cannot access union member \"StarUnlocked\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (StarUnlocked)this._state;
      }
      set {
        // A non-null StarUnlocked switches the union to this member; null switches it to INVALID.
        this._tag   = value == null ? Tag.INVALID : Tag.StarUnlocked;
        this._state = value;
      }
    }
    public  StarStatus StarStatus {
      get {
        // Reading StarStatus after any other assignment throws, with the stored member's name in
        // the message.
        if (this._tag != Tag.StarStatus) {
          throw new System.InvalidOperationException("Cannot access union member \"StarStatus\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (StarStatus)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.StarStatus;
        this._state = value;
      }
    }
    /// <summary>
    /// WantsNeedsOnboarding member. Access is gated by the same exact tag comparison.
    /// </summary>
    public  WantsNeedsOnboarding WantsNeedsOnboarding {
      get {
        if (this._tag != Tag.WantsNeedsOnboarding) {
          throw new System.InvalidOperationException("Cannot access union member \"WantsNeedsOnboarding\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (WantsNeedsOnboarding)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.WantsNeedsOnboarding;
        this._state = value;
      }
    }
    public  SongsList SongsList {
      get {
        if (this._tag != Tag.SongsList) {
          throw new System.InvalidOperationException("Cannot access union member \"SongsList\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (SongsList)this._state;
      }
      set {
        // Setting SongsList overwrites both fields, replacing the tag and payload of whatever
        // member was current.
        this._tag   = value == null ? Tag.INVALID : Tag.SongsList;
        this._state = value;
      }
    }
    public  RobotChangedFromLastSession RobotChangedFromLastSession {
      get {
        // RobotChangedFromLastSession reads fail unless that member was the last one assigned with
        // a non-null value.
        if (this._tag != Tag.RobotChangedFromLastSession) {
          throw new System.InvalidOperationException("Cannot access union member \"RobotChangedFromLastSession\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RobotChangedFromLastSession)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RobotChangedFromLastSession;
        this._state = value;
      }
    }
    /// <summary>
    /// RequestSetUnlockResult member. Storage and retrieval go through the shared _tag and _state
    /// pair.
    /// </summary>
    public  RequestSetUnlockResult RequestSetUnlockResult {
      get {
        if (this._tag != Tag.RequestSetUnlockResult) {
          throw new System.InvalidOperationException("Cannot access union member \"RequestSetUnlockResult\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RequestSetUnlockResult)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.RequestSetUnlockResult;
        this._state = value;
      }
    }
    public  UnlockStatus UnlockStatus {
      get {
        // The UnlockStatus getter does not fall back to UnlockedDefaults or any related member;
        // the tag must match exactly.
        if (this._tag != Tag.UnlockStatus) {
          throw new System.InvalidOperationException("Cannot access union member \"UnlockStatus\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (UnlockStatus)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.UnlockStatus;
        this._state = value;
      }
    }
    public  UnlockedDefaults UnlockedDefaults {
      get {
        if (this._tag != Tag.UnlockedDefaults) {
          throw new System.InvalidOperationException("Cannot access union member \"UnlockedDefaults\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (UnlockedDefaults)this._state;
      }
      set {
        // A null UnlockedDefaults leaves Tag.INVALID, which no getter in this file accepts.
        this._tag   = value == null ? Tag.INVALID : Tag.UnlockedDefaults;
        this._state = value;
      }
    }
    /// <summary>
    /// InventoryStatus member. The getter checks the tag and then casts _state to InventoryStatus.
    /// </summary>
    public  InventoryStatus InventoryStatus {
      get {
        if (this._tag != Tag.InventoryStatus) {
          throw new System.InvalidOperationException("Cannot access union member \"InventoryStatus\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (InventoryStatus)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.InventoryStatus;
        this._state = value;
      }
    }
    public  RequestDefaultSparks RequestDefaultSparks {
      get {
        if (this._tag != Tag.RequestDefaultSparks) {
          throw new System.InvalidOperationException("Cannot access union member \"RequestDefaultSparks\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (RequestDefaultSparks)this._state;
      }
      set {
        // Assigning RequestDefaultSparks makes it the only readable member until the next
        // assignment.
        this._tag   = value == null ? Tag.INVALID : Tag.RequestDefaultSparks;
        this._state = value;
      }
    }
    /// <summary>
    /// InitDebugConsoleVarMessage member. It follows the same guarded-read, tag-setting-write
    /// pattern.
    /// </summary>
    public  InitDebugConsoleVarMessage InitDebugConsoleVarMessage {
      get {
        if (this._tag != Tag.InitDebugConsoleVarMessage) {
          throw new System.InvalidOperationException("Cannot access union member \"InitDebugConsoleVarMessage\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (InitDebugConsoleVarMessage)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.InitDebugConsoleVarMessage;
        this._state = value;
      }
    }
    public  JsonDasLogMessage JsonDasLogMessage {
      get {
        // JsonDasLogMessage and JsonDasLogAllSentMessage are distinct members, so the stored tag
        // decides which one reads succeed for.
        if (this._tag != Tag.JsonDasLogMessage) {
          throw new System.InvalidOperationException("Cannot access union member \"JsonDasLogMessage\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (JsonDasLogMessage)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.JsonDasLogMessage;
        this._state = value;
      }
    }
    public  JsonDasLogAllSentMessage JsonDasLogAllSentMessage {
      get {
        if (this._tag != Tag.JsonDasLogAllSentMessage) {
          throw new System.InvalidOperationException("Cannot access union member \"JsonDasLogAllSentMessage\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (JsonDasLogAllSentMessage)this._state;
      }
      set {
        // Example: JsonDasLogAllSentMessage = null with JsonDasLogMessage stored sets _tag to
        // INVALID, so the JsonDasLogMessage getter now throws too.
        this._tag   = value == null ? Tag.INVALID : Tag.JsonDasLogAllSentMessage;
        this._state = value;
      }
    }
    public  VerifyDebugConsoleFuncMessage VerifyDebugConsoleFuncMessage {
      get {
        // The VerifyDebugConsoleFuncMessage read throws when the VerifyDebugConsoleVarMessage
        // member is stored, and the reverse also holds.
        if (this._tag != Tag.VerifyDebugConsoleFuncMessage) {
          throw new System.InvalidOperationException("Cannot access union member \"VerifyDebugConsoleFuncMessage\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (VerifyDebugConsoleFuncMessage)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.VerifyDebugConsoleFuncMessage;
        this._state = value;
      }
    }
    public  VerifyDebugConsoleVarMessage VerifyDebugConsoleVarMessage {
      get {
        if (this._tag != Tag.VerifyDebugConsoleVarMessage) {
          throw new System.InvalidOperationException("Cannot access union member \"VerifyDebugConsoleVarMessage\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (VerifyDebugConsoleVarMessage)this._state;
      }
      set {
        // As with every setter here, the tag is set from the null test before the value is stored
        // in _state.
        this._tag   = value == null ? Tag.INVALID : Tag.VerifyDebugConsoleVarMessage;
        this._state = value;
      }
    }
    /// <summary>
    /// DebugAppendConsoleLogLine member. It uses the same exclusive storage as every other member.
    /// </summary>
    public  DebugAppendConsoleLogLine DebugAppendConsoleLogLine {
      get {
        if (this._tag != Tag.DebugAppendConsoleLogLine) {
          throw new System.InvalidOperationException("Cannot access union member \"DebugAppendConsoleLogLine\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (DebugAppendConsoleLogLine)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.DebugAppendConsoleLogLine;
        this._state = value;
      }
    }
    public  LatencyMessage LatencyMessage {
      get {
        // LatencyMessage reads are valid only while its tag is current; any other stored member
        // makes this line throw.
        if (this._tag != Tag.LatencyMessage) {
          throw new System.InvalidOperationException("Cannot access union member \"LatencyMessage\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        return (LatencyMessage)this._state;
      }
      set {
        this._tag   = value == null ? Tag.INVALID : Tag.LatencyMessage;
        this._state = value;
      }
    }
    /// <summary>
    /// DeviceDataMessage member. Like all members above, it shares _tag and _state, so assigning it
    /// ends access to any earlier payload.
    /// </summary>
    public  DeviceDataMessage DeviceDataMessage {
      get {
        if (this._tag != Tag.DeviceDataMessage) {
          throw new System.InvalidOperationException("Cannot access union member \"DeviceDataMessage\" when a value of type " + this._tag.ToString() + " is stored.");
        }
        // Reached only after the tag check passes, so the cast applies to a value stored through
        // the DeviceDataMessage setter.
        return (DeviceDataMessage)this._state;
      }
      set {
        // A null assignment here also resets the union to INVALID, so every getter in this file
        // throws until a non-null member is assigned.
        this._tag   = value == null ? Tag.INVALID : Tag.DeviceDataMessage;
        this._state = value;
      }
    }
  }
}
