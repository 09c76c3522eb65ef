/*
 * Stores one game-to-engine message at a time as a tagged union, with a typed property for each
 * message kind. Every property shares the same two fields: _tag records which kind is held and
 * _state holds the message object. Each setter writes the matching Tag value and the object, so
 * assigning any property replaces whatever was held before. Each getter checks _tag first and
 * throws InvalidOperationException on a mismatch before casting _state back to its type. Assigning
 * null through any setter leaves the union tagged INVALID.
 */
using System;

namespace Cyvavio {
  namespace Cozmo {
    namespace ExternalInterface {

      public partial class MessageGameToEngine {

        /// <summary>
        /// The property and its type share one name, which C# allows. The cast in the getter
        /// resolves to the message type, because a cast target is looked up as a type, not as the
        /// property.
        /// </summary>
        public SelectNextObject SelectNextObject {
          get {
            // This guard stops the cast below from receiving an object of another message kind.
            // Without it, an INVALID union with a null _state would return null silently instead
            // of failing.
            if (_tag != Tag.SelectNextObject) {
              // The held tag is joined into the text by its enum name. For example, after
              // SetRobotCarryingObject was assigned, the message ends "when a value of type
              // SetRobotCarryingObject is stored."
              throw new System.InvalidOperationException("Cannot access union member \"SelectNextObject\" when a value of type " + _tag + " is stored.");
            }
            // This line runs only when _tag says SelectNextObject. If this property's setter last
            // wrote _state, it holds the non-null object that was assigned.
            return (SelectNextObject) _state;
          }
          set {
            // A null value stores Tag.INVALID. Reading SelectNextObject back afterwards therefore
            // throws, with INVALID in the message, rather than returning null.
            _tag = (value == null ? Tag.INVALID : Tag.SelectNextObject);
            // _state is overwritten whatever kind it held before, so after this setter runs, each
            // of the other properties here throws when read.
            _state = value;
          }
        }

        /// <summary>
        /// Follows the same check-then-cast pattern as SelectNextObject. Reading it right after
        /// SelectNextObject was assigned throws, naming SelectNextObject as the held tag.
        /// </summary>
        public SetRobotCarryingObject SetRobotCarryingObject {
          get {
            if (_tag != Tag.SetRobotCarryingObject) {
              throw new System.InvalidOperationException("Cannot access union member \"SetRobotCarryingObject\" when a value of type " + _tag + " is stored.");
            }
            // The cast comes after the tag test, so an INVALID union, whose _state is null after a
            // null assignment, raises an error instead of yielding null.
            return (SetRobotCarryingObject) _state;
          }
          set {
            // The tag is chosen from value alone. Assigning a non-null object switches the union
            // to SetRobotCarryingObject even if it held a different kind a moment earlier.
            _tag = (value == null ? Tag.INVALID : Tag.SetRobotCarryingObject);
            _state = value;
          }
        }

      /// <summary> Custom objects: these messages can be generated from any client because they do not involve robot action/state</summary>
        public DeleteAllCustomObjects DeleteAllCustomObjects {
          // Throws unless the last tag written was DeleteAllCustomObjects. Reading it straight
          // after DeleteCustomMarkerObjects was assigned fails, even though both names concern
          // custom objects.
          get {
            if (_tag != Tag.DeleteAllCustomObjects) {
              throw new System.InvalidOperationException("Cannot access union member \"DeleteAllCustomObjects\" when a value of type " + _tag + " is stored.");
            }
            return (DeleteAllCustomObjects) _state;
          }
          set {
            // Because null gives INVALID, assigning null here clears the stored object, and every
            // getter here rejects the union until another non-null member is assigned.
            _tag = (value == null ? Tag.INVALID : Tag.DeleteAllCustomObjects);
            _state = value;
          }
        }

        /// <summary>
        /// Each property is a typed view onto the single _state slot, so this member and
        /// DeleteFixedCustomObjects cannot be held together: the second assignment replaces the
        /// first.
        /// </summary>
        public DeleteCustomMarkerObjects DeleteCustomMarkerObjects {
          get {
            if (_tag != Tag.DeleteCustomMarkerObjects) {
              throw new System.InvalidOperationException("Cannot access union member \"DeleteCustomMarkerObjects\" when a value of type " + _tag + " is stored.");
            }
            // Because the tag check comes first, an InvalidCastException can arise here only if
            // _tag and _state were written out of step by something other than this setter.
            return (DeleteCustomMarkerObjects) _state;
          }
          set {
            // The tag and the state are two plain assignments with nothing between them, tag
            // first.
            _tag = (value == null ? Tag.INVALID : Tag.DeleteCustomMarkerObjects);
            _state = value;
          }
        }

        public DeleteFixedCustomObjects DeleteFixedCustomObjects {
          get {
            if (_tag != Tag.DeleteFixedCustomObjects) {
              // The message names the requested member and then the held tag. For example, a read
              // while VisionWhileMoving is held gives: Cannot access union member
              // "DeleteFixedCustomObjects" when a value of type VisionWhileMoving is stored.
              throw new System.InvalidOperationException("Cannot access union member \"DeleteFixedCustomObjects\" when a value of type " + _tag + " is stored.");
            }
            return (DeleteFixedCustomObjects) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.DeleteFixedCustomObjects);
            _state = value;
          }
        }

        /// <summary>
        /// A caller that does not know which kind is held cannot probe through these properties
        /// without catching exceptions: each mismatched read, this one included, throws rather than
        /// returning null.
        /// </summary>
        public UndefineAllCustomMarkerObjects UndefineAllCustomMarkerObjects {
          get {
            if (_tag != Tag.UndefineAllCustomMarkerObjects) {
              throw new System.InvalidOperationException("Cannot access union member \"UndefineAllCustomMarkerObjects\" when a value of type " + _tag + " is stored.");
            }
            return (UndefineAllCustomMarkerObjects) _state;
          }
          set {
            // Since null maps to INVALID, this setter cannot produce an
            // UndefineAllCustomMarkerObjects tag with a null payload.
            _tag = (value == null ? Tag.INVALID : Tag.UndefineAllCustomMarkerObjects);
            _state = value;
          }
        }

        /// <summary>
        /// On the write path, assigning CreateFixedCustomObject records its tag and its object. On
        /// the read path, the getter accepts only that tag and casts the object back.
        /// </summary>
        public CreateFixedCustomObject CreateFixedCustomObject {
          get {
            if (_tag != Tag.CreateFixedCustomObject) {
              throw new System.InvalidOperationException("Cannot access union member \"CreateFixedCustomObject\" when a value of type " + _tag + " is stored.");
            }
            return (CreateFixedCustomObject) _state;
          }
          set {
            // A later assignment of any other member, such as DefineCustomBox, replaces both the
            // tag and the object, after which this getter throws.
            _tag = (value == null ? Tag.INVALID : Tag.CreateFixedCustomObject);
            _state = value;
          }
        }

      /// <summary> Object definition/creation messages</summary>
        public DefineCustomBox DefineCustomBox {
          // The tag comparison is exact enum equality, so only a DefineCustomBox tag passes. The
          // DefineCustomCube and DefineCustomWall kinds are rejected here.
          get {
            if (_tag != Tag.DefineCustomBox) {
              throw new System.InvalidOperationException("Cannot access union member \"DefineCustomBox\" when a value of type " + _tag + " is stored.");
            }
            return (DefineCustomBox) _state;
          }
          set {
            // Null and non-null assignments differ only in the tag written. _state takes value in
            // both cases, so a null assignment leaves _state null alongside INVALID.
            _tag = (value == null ? Tag.INVALID : Tag.DefineCustomBox);
            _state = value;
          }
        }

        /// <summary>
        /// Mirrors DefineCustomBox. After m.DefineCustomCube = c, reading m.DefineCustomCube
        /// returns c, while reading m.DefineCustomBox throws and names DefineCustomCube as the held
        /// tag.
        /// </summary>
        public DefineCustomCube DefineCustomCube {
          get {
            if (_tag != Tag.DefineCustomCube) {
              throw new System.InvalidOperationException("Cannot access union member \"DefineCustomCube\" when a value of type " + _tag + " is stored.");
            }
            return (DefineCustomCube) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.DefineCustomCube);
            _state = value;
          }
        }

        /// <summary>
        /// The same single-slot rule applies: holding DefineCustomWall means the box and cube
        /// properties both throw until one of them is assigned again.
        /// </summary>
        public DefineCustomWall DefineCustomWall {
          get {
            if (_tag != Tag.DefineCustomWall) {
              throw new System.InvalidOperationException("Cannot access union member \"DefineCustomWall\" when a value of type " + _tag + " is stored.");
            }
            return (DefineCustomWall) _state;
          }
          set {
            // Writing the tag here, alongside the object, keeps the getter's check in step with
            // what _state actually contains.
            _tag = (value == null ? Tag.INVALID : Tag.DefineCustomWall);
            _state = value;
          }
        }

        /// <summary>
        /// If VisionWhileMoving is read while the union is INVALID, the exception text ends "a
        /// value of type INVALID is stored."
        /// </summary>
        public VisionWhileMoving VisionWhileMoving {
          get {
            if (_tag != Tag.VisionWhileMoving) {
              throw new System.InvalidOperationException("Cannot access union member \"VisionWhileMoving\" when a value of type " + _tag + " is stored.");
            }
            return (VisionWhileMoving) _state;
          }
          set {
            // Assigning a non-null VisionWhileMoving tags the union as that kind, replacing
            // whichever kind was held before.
            _tag = (value == null ? Tag.INVALID : Tag.VisionWhileMoving);
            _state = value;
          }
        }

        /// <summary>
        /// Reads succeed only between an assignment of SetFaceToEnroll and the next assignment of
        /// any property, including a null assignment to SetFaceToEnroll itself.
        /// </summary>
        public SetFaceToEnroll SetFaceToEnroll {
          get {
            if (_tag != Tag.SetFaceToEnroll) {
              throw new System.InvalidOperationException("Cannot access union member \"SetFaceToEnroll\" when a value of type " + _tag + " is stored.");
            }
            return (SetFaceToEnroll) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.SetFaceToEnroll);
            // The object is kept as an untyped reference in _state. The matching tag is what lets
            // the getter cast it back without inspecting its runtime type.
            _state = value;
          }
        }

        /// <summary>
        /// The tag mismatch is reported as InvalidOperationException, so callers catching that type
        /// handle a wrong-member read on CancelFaceEnrollment the same way as on any other
        /// property.
        /// </summary>
        public CancelFaceEnrollment CancelFaceEnrollment {
          get {
            if (_tag != Tag.CancelFaceEnrollment) {
              throw new System.InvalidOperationException("Cannot access union member \"CancelFaceEnrollment\" when a value of type " + _tag + " is stored.");
            }
            return (CancelFaceEnrollment) _state;
          }
          set {
            // After CancelFaceEnrollment = null, the tag is INVALID, so this getter and every
            // other getter here throw.
            _tag = (value == null ? Tag.INVALID : Tag.CancelFaceEnrollment);
            _state = value;
          }
        }

        /// <summary>
        /// A message is held here only after its own setter ran with a non-null value; before that,
        /// the getter throws with whatever tag is current.
        /// </summary>
        public EraseEnrolledFaceByID EraseEnrolledFaceByID {
          get {
            if (_tag != Tag.EraseEnrolledFaceByID) {
              throw new System.InvalidOperationException("Cannot access union member \"EraseEnrolledFaceByID\" when a value of type " + _tag + " is stored.");
            }
            return (EraseEnrolledFaceByID) _state;
          }
          set {
            // Replacing a held EraseAllEnrolledFaces with EraseEnrolledFaceByID needs only this
            // assignment; no separate clear step is required, because the tag and the state are
            // both overwritten.
            _tag = (value == null ? Tag.INVALID : Tag.EraseEnrolledFaceByID);
            _state = value;
          }
        }

        /// <summary>
        /// The getter does not modify _tag or _state, so reading EraseAllEnrolledFaces repeatedly
        /// returns the same stored object each time.
        /// </summary>
        public EraseAllEnrolledFaces EraseAllEnrolledFaces {
          get {
            if (_tag != Tag.EraseAllEnrolledFaces) {
              throw new System.InvalidOperationException("Cannot access union member \"EraseAllEnrolledFaces\" when a value of type " + _tag + " is stored.");
            }
            return (EraseAllEnrolledFaces) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.EraseAllEnrolledFaces);
            // Storing value in _state even when it is null leaves no earlier message in the slot
            // once the tag becomes INVALID.
            _state = value;
          }
        }

        /// <summary>
        /// As with the other members, the check uses _tag rather than testing _state's runtime
        /// type. Whatever _tag says decides success, even if _state was changed by other means.
        /// </summary>
        public EnableVisionMode EnableVisionMode {
          get {
            if (_tag != Tag.EnableVisionMode) {
              throw new System.InvalidOperationException("Cannot access union member \"EnableVisionMode\" when a value of type " + _tag + " is stored.");
            }
            return (EnableVisionMode) _state;
          }
          set {
            // Choosing between INVALID and EnableVisionMode is the only branch in this setter; the
            // object itself is stored unchanged.
            _tag = (value == null ? Tag.INVALID : Tag.EnableVisionMode);
            _state = value;
          }
        }

        /// <summary>
        /// If UpdateEnrolledFaceByID is read after EraseEnrolledFaceByID was assigned, the read
        /// throws even though both concern enrolled faces; the tags must match exactly.
        /// </summary>
        public UpdateEnrolledFaceByID UpdateEnrolledFaceByID {
          get {
            if (_tag != Tag.UpdateEnrolledFaceByID) {
              throw new System.InvalidOperationException("Cannot access union member \"UpdateEnrolledFaceByID\" when a value of type " + _tag + " is stored.");
            }
            return (UpdateEnrolledFaceByID) _state;
          }
          set {
            // Once this runs with a non-null value, the previously held message, if any, is no
            // longer reachable through any property here.
            _tag = (value == null ? Tag.INVALID : Tag.UpdateEnrolledFaceByID);
            _state = value;
          }
        }

        /// <summary>
        /// The check-then-cast order matters: reversing it would turn a wrong-kind read into an
        /// InvalidCastException, or into a silent null for an INVALID union.
        /// </summary>
        public VisionRunMode VisionRunMode {
          get {
            if (_tag != Tag.VisionRunMode) {
              throw new System.InvalidOperationException("Cannot access union member \"VisionRunMode\" when a value of type " + _tag + " is stored.");
            }
            return (VisionRunMode) _state;
          }
          set {
            // VisionRunMode becomes the held kind on any non-null assignment; a null one sets
            // INVALID.
            _tag = (value == null ? Tag.INVALID : Tag.VisionRunMode);
            _state = value;
          }
        }

        /// <summary>
        /// Succeeds only while SaveFaceAlbumToFile is the current tag; the paired
        /// LoadFaceAlbumFromFile member throws at that time.
        /// </summary>
        public SaveFaceAlbumToFile SaveFaceAlbumToFile {
          get {
            if (_tag != Tag.SaveFaceAlbumToFile) {
              throw new System.InvalidOperationException("Cannot access union member \"SaveFaceAlbumToFile\" when a value of type " + _tag + " is stored.");
            }
            return (SaveFaceAlbumToFile) _state;
          }
          set {
            // The tag update precedes the state update in every setter here, so the pattern is
            // uniform for anyone adding a member.
            _tag = (value == null ? Tag.INVALID : Tag.SaveFaceAlbumToFile);
            _state = value;
          }
        }

        /// <summary>
        /// The message text uses the literal member name "LoadFaceAlbumFromFile", so renaming the
        /// property without editing the string leaves the old name in error reports.
        /// </summary>
        public LoadFaceAlbumFromFile LoadFaceAlbumFromFile {
          get {
            if (_tag != Tag.LoadFaceAlbumFromFile) {
              throw new System.InvalidOperationException("Cannot access union member \"LoadFaceAlbumFromFile\" when a value of type " + _tag + " is stored.");
            }
            return (LoadFaceAlbumFromFile) _state;
          }
          set {
            // Assignment switches the union to LoadFaceAlbumFromFile, after which
            // SaveFaceAlbumToFile reads throw with this tag named.
            _tag = (value == null ? Tag.INVALID : Tag.LoadFaceAlbumFromFile);
            _state = value;
          }
        }

        /// <summary>
        /// Reading SetMemoryMapRenderEnabled while SetMemoryMapBroadcastFrequency_sec is held
        /// throws, naming SetMemoryMapBroadcastFrequency_sec in the text.
        /// </summary>
        public SetMemoryMapRenderEnabled SetMemoryMapRenderEnabled {
          get {
            if (_tag != Tag.SetMemoryMapRenderEnabled) {
              throw new System.InvalidOperationException("Cannot access union member \"SetMemoryMapRenderEnabled\" when a value of type " + _tag + " is stored.");
            }
            return (SetMemoryMapRenderEnabled) _state;
          }
          set {
            // A null assignment tags the union INVALID instead of SetMemoryMapRenderEnabled, so
            // the getter cannot hand back null under this member's tag.
            _tag = (value == null ? Tag.INVALID : Tag.SetMemoryMapRenderEnabled);
            _state = value;
          }
        }

        /// <summary>
        /// The property name keeps the _sec suffix of its type and tag. All three must stay
        /// identical for the cast and the tag check to line up.
        /// </summary>
        public SetMemoryMapBroadcastFrequency_sec SetMemoryMapBroadcastFrequency_sec {
          get {
            if (_tag != Tag.SetMemoryMapBroadcastFrequency_sec) {
              throw new System.InvalidOperationException("Cannot access union member \"SetMemoryMapBroadcastFrequency_sec\" when a value of type " + _tag + " is stored.");
            }
            return (SetMemoryMapBroadcastFrequency_sec) _state;
          }
          set {
            // The tag is set from Tag.SetMemoryMapBroadcastFrequency_sec; a different enum member
            // here would make the getter reject objects this setter stored.
            _tag = (value == null ? Tag.INVALID : Tag.SetMemoryMapBroadcastFrequency_sec);
            _state = value;
          }
        }

        /// <summary>
        /// Once ActivateHighLevelActivity is held, any read through another property throws, naming
        /// ActivateHighLevelActivity.
        /// </summary>
        public ActivateHighLevelActivity ActivateHighLevelActivity {
          get {
            if (_tag != Tag.ActivateHighLevelActivity) {
              throw new System.InvalidOperationException("Cannot access union member \"ActivateHighLevelActivity\" when a value of type " + _tag + " is stored.");
            }
            return (ActivateHighLevelActivity) _state;
          }
          set {
            // Both fields are replaced on every call, so assigning the same object twice leaves
            // the union in the same state as assigning it once.
            _tag = (value == null ? Tag.INVALID : Tag.ActivateHighLevelActivity);
            _state = value;
          }
        }

      /// <summary> Request that a specific behavior be executed. (Debug Only)</summary>
        public ExecuteBehaviorByExecutableType ExecuteBehaviorByExecutableType {
          // Throws unless ExecuteBehaviorByExecutableType is the current tag. ExecuteBehaviorByID
          // is a separate kind and does not satisfy this check.
          get {
            if (_tag != Tag.ExecuteBehaviorByExecutableType) {
              throw new System.InvalidOperationException("Cannot access union member \"ExecuteBehaviorByExecutableType\" when a value of type " + _tag + " is stored.");
            }
            return (ExecuteBehaviorByExecutableType) _state;
          }
          set {
            // A non-null value makes ExecuteBehaviorByExecutableType the held kind, displacing
            // ExecuteBehaviorByID or any other member.
            _tag = (value == null ? Tag.INVALID : Tag.ExecuteBehaviorByExecutableType);
            _state = value;
          }
        }

        /// <summary>
        /// For example, after m.ExecuteBehaviorByID = b, this getter returns b; after
        /// m.ExecuteBehaviorByID = null, it throws with INVALID as the held tag.
        /// </summary>
        public ExecuteBehaviorByID ExecuteBehaviorByID {
          get {
            if (_tag != Tag.ExecuteBehaviorByID) {
              throw new System.InvalidOperationException("Cannot access union member \"ExecuteBehaviorByID\" when a value of type " + _tag + " is stored.");
            }
            return (ExecuteBehaviorByID) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.ExecuteBehaviorByID);
            _state = value;
          }
        }

        /// <summary>
        /// Like each member here, this one has no tag of its own stored beyond _tag; the single
        /// field decides which property can read.
        /// </summary>
        public SetLiftLoadTestAsRunnable SetLiftLoadTestAsRunnable {
          get {
            if (_tag != Tag.SetLiftLoadTestAsRunnable) {
              throw new System.InvalidOperationException("Cannot access union member \"SetLiftLoadTestAsRunnable\" when a value of type " + _tag + " is stored.");
            }
            return (SetLiftLoadTestAsRunnable) _state;
          }
          set {
            // The conditional maps null to INVALID and anything else to SetLiftLoadTestAsRunnable;
            // no other tag value can result.
            _tag = (value == null ? Tag.INVALID : Tag.SetLiftLoadTestAsRunnable);
            _state = value;
          }
        }

      /// <summary> Behaviors</summary>
        public BehaviorManagerMessage BehaviorManagerMessage {
          // A BehaviorManagerMessage is retrieved here only after it was assigned through this
          // property; assigning it through another property is not possible, because each setter
          // takes its own type.
          get {
            if (_tag != Tag.BehaviorManagerMessage) {
              throw new System.InvalidOperationException("Cannot access union member \"BehaviorManagerMessage\" when a value of type " + _tag + " is stored.");
            }
            return (BehaviorManagerMessage) _state;
          }
          set {
            // Assigning here discards the previously held message. Code that still needs it must
            // read it before this assignment.
            _tag = (value == null ? Tag.INVALID : Tag.BehaviorManagerMessage);
            _state = value;
          }
        }

      /// <summary> Could it start if the SDK requested it</summary>
        public CanCozmoRequestGame CanCozmoRequestGame {
          // Reading CanCozmoRequestGame while another kind is held throws, so callers must know
          // the kind before reading rather than test for null afterwards.
          get {
            if (_tag != Tag.CanCozmoRequestGame) {
              throw new System.InvalidOperationException("Cannot access union member \"CanCozmoRequestGame\" when a value of type " + _tag + " is stored.");
            }
            return (CanCozmoRequestGame) _state;
          }
          set {
            // A non-null assignment sets the CanCozmoRequestGame tag; a null one leaves the union
            // INVALID with a null _state.
            _tag = (value == null ? Tag.INVALID : Tag.CanCozmoRequestGame);
            _state = value;
          }
        }

        /// <summary>
        /// Reads of SetOverrideGameRequestWeights succeed only while its tag is current; any other
        /// tag, INVALID included, raises InvalidOperationException.
        /// </summary>
        public SetOverrideGameRequestWeights SetOverrideGameRequestWeights {
          get {
            if (_tag != Tag.SetOverrideGameRequestWeights) {
              throw new System.InvalidOperationException("Cannot access union member \"SetOverrideGameRequestWeights\" when a value of type " + _tag + " is stored.");
            }
            return (SetOverrideGameRequestWeights) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.SetOverrideGameRequestWeights);
            _state = value;
          }
        }

        /// <summary>
        /// AbortPath and AbortAll are distinct kinds; holding one makes the other's getter throw
        /// with the held name in the text.
        /// </summary>
        public AbortPath AbortPath {
          get {
            if (_tag != Tag.AbortPath) {
              throw new System.InvalidOperationException("Cannot access union member \"AbortPath\" when a value of type " + _tag + " is stored.");
            }
            return (AbortPath) _state;
          }
          set {
            // Setting AbortPath marks it as the held kind; _state gets the same object, so the
            // getter returns what was assigned.
            _tag = (value == null ? Tag.INVALID : Tag.AbortPath);
            _state = value;
          }
        }

        /// <summary>
        /// After m.AbortAll = a followed by m.AbortPath = p, reading AbortAll throws, naming
        /// AbortPath as stored.
        /// </summary>
        public AbortAll AbortAll {
          get {
            if (_tag != Tag.AbortAll) {
              throw new System.InvalidOperationException("Cannot access union member \"AbortAll\" when a value of type " + _tag + " is stored.");
            }
            return (AbortAll) _state;
          }
          set {
            // The same null rule applies: assigning null here stores INVALID, not AbortAll.
            _tag = (value == null ? Tag.INVALID : Tag.AbortAll);
            _state = value;
          }
        }

      /// <summary> Enter/Exit Test Modes / Behaviors</summary>
        public StartTestMode StartTestMode {
          // The getter succeeds only if StartTestMode was the last kind assigned with a non-null
          // value.
          get {
            if (_tag != Tag.StartTestMode) {
              throw new System.InvalidOperationException("Cannot access union member \"StartTestMode\" when a value of type " + _tag + " is stored.");
            }
            return (StartTestMode) _state;
          }
          set {
            // Any later non-null assignment of another member replaces this tag, so StartTestMode
            // reads then throw.
            _tag = (value == null ? Tag.INVALID : Tag.StartTestMode);
            _state = value;
          }
        }

        /// <summary>
        /// A RequestAllBehaviorsList read with the union INVALID throws with INVALID in the
        /// message, because an empty union is never reported as null here.
        /// </summary>
        public RequestAllBehaviorsList RequestAllBehaviorsList {
          get {
            if (_tag != Tag.RequestAllBehaviorsList) {
              throw new System.InvalidOperationException("Cannot access union member \"RequestAllBehaviorsList\" when a value of type " + _tag + " is stored.");
            }
            return (RequestAllBehaviorsList) _state;
          }
          set {
            // The tag follows the value: non-null gives RequestAllBehaviorsList, null gives
            // INVALID.
            _tag = (value == null ? Tag.INVALID : Tag.RequestAllBehaviorsList);
            _state = value;
          }
        }

        /// <summary>
        /// The check compares against Tag.RequestReactionTriggerMap only, so
        /// ExecuteReactionTrigger, though similarly named, does not satisfy it.
        /// </summary>
        public RequestReactionTriggerMap RequestReactionTriggerMap {
          get {
            if (_tag != Tag.RequestReactionTriggerMap) {
              throw new System.InvalidOperationException("Cannot access union member \"RequestReactionTriggerMap\" when a value of type " + _tag + " is stored.");
            }
            return (RequestReactionTriggerMap) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.RequestReactionTriggerMap);
            _state = value;
          }
        }

      /// <summary> Execute the reaction trigger immediately</summary>
        public ExecuteReactionTrigger ExecuteReactionTrigger {
          // Returns the stored ExecuteReactionTrigger only when its tag is current; otherwise it
          // throws, naming the held kind.
          get {
            if (_tag != Tag.ExecuteReactionTrigger) {
              throw new System.InvalidOperationException("Cannot access union member \"ExecuteReactionTrigger\" when a value of type " + _tag + " is stored.");
            }
            return (ExecuteReactionTrigger) _state;
          }
          set {
            // Assigning switches the union to ExecuteReactionTrigger; the earlier message is
            // overwritten in _state.
            _tag = (value == null ? Tag.INVALID : Tag.ExecuteReactionTrigger);
            _state = value;
          }
        }

      /// <summary> Disable the lock on the reaction triggers for reaction to trigger</summary>
        public DisableReactionsWithLock DisableReactionsWithLock {
          // DisableReactionsWithLock, RemoveDisableReactionsLock and DisableAllReactionsWithLock
          // are three separate tags; this getter accepts only the first.
          get {
            if (_tag != Tag.DisableReactionsWithLock) {
              throw new System.InvalidOperationException("Cannot access union member \"DisableReactionsWithLock\" when a value of type " + _tag + " is stored.");
            }
            return (DisableReactionsWithLock) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.DisableReactionsWithLock);
            _state = value;
          }
        }

        /// <summary>
        /// After m.DisableReactionsWithLock = d, reading RemoveDisableReactionsLock throws with
        /// DisableReactionsWithLock named as the stored type.
        /// </summary>
        public RemoveDisableReactionsLock RemoveDisableReactionsLock {
          get {
            if (_tag != Tag.RemoveDisableReactionsLock) {
              throw new System.InvalidOperationException("Cannot access union member \"RemoveDisableReactionsLock\" when a value of type " + _tag + " is stored.");
            }
            return (RemoveDisableReactionsLock) _state;
          }
          set {
            // A non-null assignment tags RemoveDisableReactionsLock and displaces any lock-related
            // message held before.
            _tag = (value == null ? Tag.INVALID : Tag.RemoveDisableReactionsLock);
            _state = value;
          }
        }

        /// <summary>
        /// Only an exact DisableAllReactionsWithLock tag passes; the single-trigger lock message
        /// does not.
        /// </summary>
        public DisableAllReactionsWithLock DisableAllReactionsWithLock {
          get {
            if (_tag != Tag.DisableAllReactionsWithLock) {
              throw new System.InvalidOperationException("Cannot access union member \"DisableAllReactionsWithLock\" when a value of type " + _tag + " is stored.");
            }
            return (DisableAllReactionsWithLock) _state;
          }
          set {
            // A null value here resets the union to INVALID, the same as a null assignment to any
            // other member.
            _tag = (value == null ? Tag.INVALID : Tag.DisableAllReactionsWithLock);
            _state = value;
          }
        }

        /// <summary>
        /// The cast succeeds on a matching tag provided _state was written by this setter, which
        /// stores a SetDefaultHeadAndLiftState object.
        /// </summary>
        public SetDefaultHeadAndLiftState SetDefaultHeadAndLiftState {
          get {
            if (_tag != Tag.SetDefaultHeadAndLiftState) {
              throw new System.InvalidOperationException("Cannot access union member \"SetDefaultHeadAndLiftState\" when a value of type " + _tag + " is stored.");
            }
            return (SetDefaultHeadAndLiftState) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.SetDefaultHeadAndLiftState);
            _state = value;
          }
        }

      /// <summary> For testing/debugging </summary>
        public SetSparkedMusicState SetSparkedMusicState {
          // When a mismatched kind is held, SetSparkedMusicState throws rather than returning a
          // default object.
          get {
            if (_tag != Tag.SetSparkedMusicState) {
              throw new System.InvalidOperationException("Cannot access union member \"SetSparkedMusicState\" when a value of type " + _tag + " is stored.");
            }
            return (SetSparkedMusicState) _state;
          }
          set {
            // The held kind becomes SetSparkedMusicState on non-null assignment; _state keeps the
            // object for later reads.
            _tag = (value == null ? Tag.INVALID : Tag.SetSparkedMusicState);
            _state = value;
          }
        }

        /// <summary>
        /// For example, after the union is tagged NotifyCozmoWakeup, reading
        /// NotifyOverfeedingShouldTriggerHiccups throws, naming NotifyCozmoWakeup.
        /// </summary>
        public NotifyOverfeedingShouldTriggerHiccups NotifyOverfeedingShouldTriggerHiccups {
          get {
            if (_tag != Tag.NotifyOverfeedingShouldTriggerHiccups) {
              throw new System.InvalidOperationException("Cannot access union member \"NotifyOverfeedingShouldTriggerHiccups\" when a value of type " + _tag + " is stored.");
            }
            return (NotifyOverfeedingShouldTriggerHiccups) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.NotifyOverfeedingShouldTriggerHiccups);
            _state = value;
          }
        }

        /// <summary>
        /// RequestPyramidPreReqState is returned only while its own tag is current.
        /// </summary>
        public RequestPyramidPreReqState RequestPyramidPreReqState {
          get {
            if (_tag != Tag.RequestPyramidPreReqState) {
              throw new System.InvalidOperationException("Cannot access union member \"RequestPyramidPreReqState\" when a value of type " + _tag + " is stored.");
            }
            return (RequestPyramidPreReqState) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.RequestPyramidPreReqState);
            _state = value;
          }
        }

        /// <summary>
        /// The getter has no side effects, so a failed read leaves the held message intact for a
        /// read through the correct property.
        /// </summary>
        public NotifyCozmoWakeup NotifyCozmoWakeup {
          get {
            if (_tag != Tag.NotifyCozmoWakeup) {
              throw new System.InvalidOperationException("Cannot access union member \"NotifyCozmoWakeup\" when a value of type " + _tag + " is stored.");
            }
            return (NotifyCozmoWakeup) _state;
          }
          set {
            // Assigning a non-null NotifyCozmoWakeup replaces the tag and the object in one setter
            // call.
            _tag = (value == null ? Tag.INVALID : Tag.NotifyCozmoWakeup);
            _state = value;
          }
        }

        /// <summary>
        /// RequestLocatedObjectStates and RequestConnectedObjects are separate tags; holding either
        /// makes the other's getter throw.
        /// </summary>
        public RequestLocatedObjectStates RequestLocatedObjectStates {
          get {
            if (_tag != Tag.RequestLocatedObjectStates) {
              throw new System.InvalidOperationException("Cannot access union member \"RequestLocatedObjectStates\" when a value of type " + _tag + " is stored.");
            }
            return (RequestLocatedObjectStates) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.RequestLocatedObjectStates);
            _state = value;
          }
        }

        public RequestConnectedObjects RequestConnectedObjects {
          get {
            if (_tag != Tag.RequestConnectedObjects) {
              throw new System.InvalidOperationException("Cannot access union member \"RequestConnectedObjects\" when a value of type " + _tag + " is stored.");
            }
            return (RequestConnectedObjects) _state;
          }
          set {
            // Null stores INVALID, so a RequestConnectedObjects property set to null reads back as
            // an exception, not as null.
            _tag = (value == null ? Tag.INVALID : Tag.RequestConnectedObjects);
            _state = value;
          }
        }

      // (Debug) drawing of viz objects:
        public DrawPoseMarker DrawPoseMarker {
          // DrawPoseMarker and ErasePoseMarker share the single slot, so assigning one discards
          // the other.
          get {
            if (_tag != Tag.DrawPoseMarker) {
              throw new System.InvalidOperationException("Cannot access union member \"DrawPoseMarker\" when a value of type " + _tag + " is stored.");
            }
            return (DrawPoseMarker) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.DrawPoseMarker);
            _state = value;
          }
        }

        /// <summary>
        /// Reading ErasePoseMarker succeeds only after it, rather than DrawPoseMarker, was the last
        /// non-null assignment.
        /// </summary>
        public ErasePoseMarker ErasePoseMarker {
          get {
            if (_tag != Tag.ErasePoseMarker) {
              throw new System.InvalidOperationException("Cannot access union member \"ErasePoseMarker\" when a value of type " + _tag + " is stored.");
            }
            return (ErasePoseMarker) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.ErasePoseMarker);
            _state = value;
          }
        }

      // (Debug) drawing of viz objects:
        public VisualizeQuad VisualizeQuad {
          // The getter accepts only the VisualizeQuad tag; EraseQuad held instead leads to an
          // exception naming EraseQuad.
          get {
            if (_tag != Tag.VisualizeQuad) {
              throw new System.InvalidOperationException("Cannot access union member \"VisualizeQuad\" when a value of type " + _tag + " is stored.");
            }
            return (VisualizeQuad) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.VisualizeQuad);
            _state = value;
          }
        }

        public EraseQuad EraseQuad {
          get {
            if (_tag != Tag.EraseQuad) {
              throw new System.InvalidOperationException("Cannot access union member \"EraseQuad\" when a value of type " + _tag + " is stored.");
            }
            return (EraseQuad) _state;
          }
          set {
            // A non-null assignment makes EraseQuad the held kind; a null one leaves INVALID,
            // which every getter here rejects.
            _tag = (value == null ? Tag.INVALID : Tag.EraseQuad);
            _state = value;
          }
        }

      /// <summary> Debug animation streaming</summary>
        public ReplayLastAnimation ReplayLastAnimation {
          // ReplayLastAnimation reads throw unless its tag is current, INVALID included, so a
          // freshly cleared union does not yield null.
          get {
            if (_tag != Tag.ReplayLastAnimation) {
              throw new System.InvalidOperationException("Cannot access union member \"ReplayLastAnimation\" when a value of type " + _tag + " is stored.");
            }
            return (ReplayLastAnimation) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.ReplayLastAnimation);
            _state = value;
          }
        }

      /// <summary> Set idle loop animation</summary>
        public PushIdleAnimation PushIdleAnimation {
          // PushIdleAnimation and RemoveIdleAnimation are distinct kinds; this getter rejects the
          // latter.
          get {
            if (_tag != Tag.PushIdleAnimation) {
              throw new System.InvalidOperationException("Cannot access union member \"PushIdleAnimation\" when a value of type " + _tag + " is stored.");
            }
            return (PushIdleAnimation) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.PushIdleAnimation);
            _state = value;
          }
        }

        public RemoveIdleAnimation RemoveIdleAnimation {
          get {
            if (_tag != Tag.RemoveIdleAnimation) {
              throw new System.InvalidOperationException("Cannot access union member \"RemoveIdleAnimation\" when a value of type " + _tag + " is stored.");
            }
            return (RemoveIdleAnimation) _state;
          }
          set {
            // Assigning RemoveIdleAnimation overwrites a held PushIdleAnimation, whose getter then
            // throws.
            _tag = (value == null ? Tag.INVALID : Tag.RemoveIdleAnimation);
            _state = value;
          }
        }

      /// <summary> Read json animation files</summary>
        public ReadFaceAnimationDir ReadFaceAnimationDir {
          // ReadFaceAnimationDir is returned only when its tag is current; the ReadAnimationFile
          // tag does not match.
          get {
            if (_tag != Tag.ReadFaceAnimationDir) {
              throw new System.InvalidOperationException("Cannot access union member \"ReadFaceAnimationDir\" when a value of type " + _tag + " is stored.");
            }
            return (ReadFaceAnimationDir) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.ReadFaceAnimationDir);
            _state = value;
          }
        }

        public ReadAnimationFile ReadAnimationFile {
          get {
            if (_tag != Tag.ReadAnimationFile) {
              throw new System.InvalidOperationException("Cannot access union member \"ReadAnimationFile\" when a value of type " + _tag + " is stored.");
            }
            return (ReadAnimationFile) _state;
          }
          set {
            // Assigning switches the held kind to ReadAnimationFile and stores the object for the
            // getter's cast.
            _tag = (value == null ? Tag.INVALID : Tag.ReadAnimationFile);
            _state = value;
          }
        }

        /// <summary>
        /// RequestAvailableAnimations and RequestAvailableAnimationGroups are separate tags;
        /// holding the groups message makes this getter throw.
        /// </summary>
        public RequestAvailableAnimations RequestAvailableAnimations {
          get {
            if (_tag != Tag.RequestAvailableAnimations) {
              throw new System.InvalidOperationException("Cannot access union member \"RequestAvailableAnimations\" when a value of type " + _tag + " is stored.");
            }
            return (RequestAvailableAnimations) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.RequestAvailableAnimations);
            _state = value;
          }
        }

        public RequestAvailableAnimationGroups RequestAvailableAnimationGroups {
          get {
            if (_tag != Tag.RequestAvailableAnimationGroups) {
              throw new System.InvalidOperationException("Cannot access union member \"RequestAvailableAnimationGroups\" when a value of type " + _tag + " is stored.");
            }
            return (RequestAvailableAnimationGroups) _state;
          }
          set {
            // Null maps to INVALID here, as in every setter here, so the groups tag is set only
            // for a real object.
            _tag = (value == null ? Tag.INVALID : Tag.RequestAvailableAnimationGroups);
            _state = value;
          }
        }

      /// <summary> Set parameters (mostly for debugging)</summary>
        public SetLiveIdleAnimationParameters SetLiveIdleAnimationParameters {
          // Succeeds only while SetLiveIdleAnimationParameters is the held kind; otherwise it
          // throws, naming the current tag.
          get {
            if (_tag != Tag.SetLiveIdleAnimationParameters) {
              throw new System.InvalidOperationException("Cannot access union member \"SetLiveIdleAnimationParameters\" when a value of type " + _tag + " is stored.");
            }
            return (SetLiveIdleAnimationParameters) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.SetLiveIdleAnimationParameters);
            _state = value;
          }
        }

      // DrivingAnimations SDK & Animation Test Control
        public PushDrivingAnimations PushDrivingAnimations {
          // PushDrivingAnimations and RemoveDrivingAnimations share the slot with every other
          // member; assigning either discards the other.
          get {
            if (_tag != Tag.PushDrivingAnimations) {
              throw new System.InvalidOperationException("Cannot access union member \"PushDrivingAnimations\" when a value of type " + _tag + " is stored.");
            }
            return (PushDrivingAnimations) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.PushDrivingAnimations);
            _state = value;
          }
        }

        public RemoveDrivingAnimations RemoveDrivingAnimations {
          get {
            if (_tag != Tag.RemoveDrivingAnimations) {
              throw new System.InvalidOperationException("Cannot access union member \"RemoveDrivingAnimations\" when a value of type " + _tag + " is stored.");
            }
            return (RemoveDrivingAnimations) _state;
          }
          set {
            // A non-null assignment makes RemoveDrivingAnimations current, after which
            // PushDrivingAnimations reads throw.
            _tag = (value == null ? Tag.INVALID : Tag.RemoveDrivingAnimations);
            _state = value;
          }
        }

        /// <summary>
        /// SetHeadlight follows the same contract as the rest: read it only while its tag is
        /// current, and expect INVALID after a null assignment.
        /// </summary>
        public SetHeadlight SetHeadlight {
          get {
            if (_tag != Tag.SetHeadlight) {
              throw new System.InvalidOperationException("Cannot access union member \"SetHeadlight\" when a value of type " + _tag + " is stored.");
            }
            return (SetHeadlight) _state;
          }
          set {
            _tag = (value == null ? Tag.INVALID : Tag.SetHeadlight);
            _state = value;
          }
        }


      }
    }
  }
}
