/*
 * Gives each command kind of the partial MessageGameToEngine class a typed property over two
 * shared fields: _state holds the one stored command object and _tag names which kind it is. Every
 * setter writes _state and then sets _tag to its own Tag member, or to Tag.INVALID when given
 * null, so the last assignment to any property decides what the message holds. Every getter
 * compares _tag with its own member and either casts _state back to its type or throws
 * InvalidOperationException naming the stored tag. Callers therefore set one property and then
 * read through the property whose tag is current.
 */
#pragma warning disable 105
using System;

namespace Cyvavio.Cozmo.ExternalInterface
{

public partial class MessageGameToEngine{
  /// <summary>
  /// Each property below is one arm of a tagged union. The message holds one command at a time in
  /// _state, and _tag records which arm it is. Writing any arm replaces whatever was stored before,
  /// so a message never carries two commands.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.SetActiveObjectLEDs SetActiveObjectLEDs {
    // _state and _tag are always written together in the same setter. The getter's cast depends on
    // that pairing, so any new arm must set both in the same way.
    set { _state = value;
          // Assigning null through any arm clears the message to Tag.INVALID, not just this arm.
          // After that, every getter throws, and the error message names NONE as the stored kind.
          _tag = (value == null) ? Tag.INVALID : Tag.SetActiveObjectLEDs; }
    // Reading checks the tag rather than trying the cast, so the wrong arm raises
    // InvalidOperationException instead of returning null. Callers should switch on the tag before
    // reading.
    get { if (_tag == Tag.SetActiveObjectLEDs) return (Cyvavio.Cozmo.ExternalInterface.SetActiveObjectLEDs)_state;
          else throw new InvalidOperationException("Cannot access union member \"SetActiveObjectLEDs\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// This is a different arm from SetActiveObjectLEDs, even though the names are close. Storing one
  /// discards the other, so a message cannot address a single cube and all cubes at once.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.SetAllActiveObjectLEDs SetAllActiveObjectLEDs {
    // A stored SetActiveObjectLEDs does not need to be cleared first. This assignment and the tag
    // change below replace it within one setter call.
    set { _state = value;
          // A non-null value gets Tag.SetAllActiveObjectLEDs here and never
          // Tag.SetActiveObjectLEDs, so the single-cube and all-cube getters cannot both succeed
          // on one message.
          _tag = (value == null) ? Tag.INVALID : Tag.SetAllActiveObjectLEDs; }
    // Trace: after msg.SetActiveObjectLEDs = x, _tag is Tag.SetActiveObjectLEDs, so this test
    // fails and reading SetAllActiveObjectLEDs throws instead of casting x.
    get { if (_tag == Tag.SetAllActiveObjectLEDs) return (Cyvavio.Cozmo.ExternalInterface.SetAllActiveObjectLEDs)_state;
          else throw new InvalidOperationException("Cannot access union member \"SetAllActiveObjectLEDs\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Like every property in this class, this one has no field of its own. Its value lives in _state
  /// only until another property is assigned.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.SetBackpackLEDs SetBackpackLEDs {
    set { _state = value;
          // Assigning this property twice leaves the tag at Tag.SetBackpackLEDs and keeps only the
          // second object.
          _tag = (value == null) ? Tag.INVALID : Tag.SetBackpackLEDs; }
    // The getter changes neither field, so repeated reads return the same stored object until some
    // setter runs.
    get { if (_tag == Tag.SetBackpackLEDs) return (Cyvavio.Cozmo.ExternalInterface.SetBackpackLEDs)_state;
          else throw new InvalidOperationException("Cannot access union member \"SetBackpackLEDs\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// The cast in the getter relies on the pairing: among these accessors, only this setter writes
  /// Tag.EnableLightStates, and only for a non-null value.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.EnableLightStates EnableLightStates {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.EnableLightStates; }
    // After msg.EnableLightStates = null the tag is INVALID, so this comparison fails and the
    // getter throws instead of handing back the null that was assigned.
    get { if (_tag == Tag.EnableLightStates) return (Cyvavio.Cozmo.ExternalInterface.EnableLightStates)_state;
          else throw new InvalidOperationException("Cannot access union member \"EnableLightStates\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// The getter's test compares only the enum tag and never inspects _state itself, so a mismatch
  /// is caught before any cast is tried.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.EnableCubeSleep EnableCubeSleep {
    set { _state = value;
          // The ternary runs after _state has been written, so for null both fields end up
          // cleared: _state is null and _tag is INVALID.
          _tag = (value == null) ? Tag.INVALID : Tag.EnableCubeSleep; }
    // The error text comes from _tag.ToString(). With a StopCubeAnim stored, it ends "when a value
    // of type StopCubeAnim is stored."
    get { if (_tag == Tag.EnableCubeSleep) return (Cyvavio.Cozmo.ExternalInterface.EnableCubeSleep)_state;
          else throw new InvalidOperationException("Cannot access union member \"EnableCubeSleep\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// The Tag member has the same name as this property. A new arm needs its own member, used the
  /// same way in both the setter and the getter.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.EnableCubeLightsStateTransitionMessages EnableCubeLightsStateTransitionMessages {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.EnableCubeLightsStateTransitionMessages; }
    // Reading EnableCubeLightsStateTransitionMessages while EnableLightStates is stored throws
    // despite the shared prefix, because the tags are compared for exact equality.
    get { if (_tag == Tag.EnableCubeLightsStateTransitionMessages) return (Cyvavio.Cozmo.ExternalInterface.EnableCubeLightsStateTransitionMessages)_state;
          else throw new InvalidOperationException("Cannot access union member \"EnableCubeLightsStateTransitionMessages\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Example: setting FlashCurrentLightsState and then EnableCubeSleep leaves only EnableCubeSleep
  /// readable, and reading FlashCurrentLightsState afterward throws.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.FlashCurrentLightsState FlashCurrentLightsState {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.FlashCurrentLightsState; }
    // When the tag was last written by this property's setter, _state holds the non-null
    // FlashCurrentLightsState given to it, so this cast matches.
    get { if (_tag == Tag.FlashCurrentLightsState) return (Cyvavio.Cozmo.ExternalInterface.FlashCurrentLightsState)_state;
          else throw new InvalidOperationException("Cannot access union member \"FlashCurrentLightsState\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// PlayCubeAnim and StopCubeAnim are separate arms. A stop is its own message, not a null or
  /// empty PlayCubeAnim, because a null here would only clear the message to NONE.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.PlayCubeAnim PlayCubeAnim {
    // The setter accepts any non-null PlayCubeAnim and does not inspect its contents.
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.PlayCubeAnim; }
    // With StopCubeAnim stored, this test fails and reading PlayCubeAnim throws an
    // InvalidOperationException whose text names StopCubeAnim.
    get { if (_tag == Tag.PlayCubeAnim) return (Cyvavio.Cozmo.ExternalInterface.PlayCubeAnim)_state;
          else throw new InvalidOperationException("Cannot access union member \"PlayCubeAnim\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Setting this arm drops any PlayCubeAnim held in the same message object.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.StopCubeAnim StopCubeAnim {
    // Both fields change in this setter with no check of the previous tag, so a stored
    // PlayCubeAnim is dropped silently rather than rejected.
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.StopCubeAnim; }
    // This getter succeeds only when StopCubeAnim was the last non-null arm assigned.
    get { if (_tag == Tag.StopCubeAnim) return (Cyvavio.Cozmo.ExternalInterface.StopCubeAnim)_state;
          else throw new InvalidOperationException("Cannot access union member \"StopCubeAnim\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// This arm's type is qualified with Cyvavio.Cozmo, not Cyvavio.Cozmo.ExternalInterface like its
  /// neighbours, and the cast in the getter uses the same qualified name.
  /// </summary>
  public Cyvavio.Cozmo.StreamObjectAccel StreamObjectAccel {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.StreamObjectAccel; }
    get { if (_tag == Tag.StreamObjectAccel) return (Cyvavio.Cozmo.StreamObjectAccel)_state;
          else throw new InvalidOperationException("Cannot access union member \"StreamObjectAccel\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// The setter stores whatever instance it is given and does not validate the
  /// TransitionToNextOnboardingState object.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.TransitionToNextOnboardingState TransitionToNextOnboardingState {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.TransitionToNextOnboardingState; }
    // The thrown exception leaves both fields untouched, so after catching it the caller can still
    // read the arm that _tag names.
    get { if (_tag == Tag.TransitionToNextOnboardingState) return (Cyvavio.Cozmo.ExternalInterface.TransitionToNextOnboardingState)_state;
          else throw new InvalidOperationException("Cannot access union member \"TransitionToNextOnboardingState\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Setting MoodMessage replaces a stored ReplaceNotesInSong, for example, so the two cannot
  /// travel together in one message object.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.MoodMessage MoodMessage {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.MoodMessage; }
    get { if (_tag == Tag.MoodMessage) return (Cyvavio.Cozmo.ExternalInterface.MoodMessage)_state;
          else throw new InvalidOperationException("Cannot access union member \"MoodMessage\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Among these accessors, only this setter writes this arm's tag, so ReplaceNotesInSong becomes
  /// readable only after a non-null assignment here.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.ReplaceNotesInSong ReplaceNotesInSong {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.ReplaceNotesInSong; }
    get { if (_tag == Tag.ReplaceNotesInSong) return (Cyvavio.Cozmo.ExternalInterface.ReplaceNotesInSong)_state;
          else throw new InvalidOperationException("Cannot access union member \"ReplaceNotesInSong\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Request arms and setting arms share the one _state slot, so storing GetNeedsState discards a
  /// ForceSetNeedsLevels held before it.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.GetNeedsState GetNeedsState {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.GetNeedsState; }
    get { if (_tag == Tag.GetNeedsState) return (Cyvavio.Cozmo.ExternalInterface.GetNeedsState)_state;
          else throw new InvalidOperationException("Cannot access union member \"GetNeedsState\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Reading ForceSetNeedsLevels after GetNeedsState was stored throws, because the tag still says
  /// GetNeedsState.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.ForceSetNeedsLevels ForceSetNeedsLevels {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.ForceSetNeedsLevels; }
    get { if (_tag == Tag.ForceSetNeedsLevels) return (Cyvavio.Cozmo.ExternalInterface.ForceSetNeedsLevels)_state;
          else throw new InvalidOperationException("Cannot access union member \"ForceSetNeedsLevels\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// ForceSetDamagedParts has its own tag, so ForceSetNeedsLevels and ForceSetDamagedParts cannot
  /// both be read from one message.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.ForceSetDamagedParts ForceSetDamagedParts {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.ForceSetDamagedParts; }
    get { if (_tag == Tag.ForceSetDamagedParts) return (Cyvavio.Cozmo.ExternalInterface.ForceSetDamagedParts)_state;
          else throw new InvalidOperationException("Cannot access union member \"ForceSetDamagedParts\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Storing RegisterOnboardingComplete after TransitionToNextOnboardingState keeps only the
  /// register arm. Nothing records that a transition was held before.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.RegisterOnboardingComplete RegisterOnboardingComplete {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.RegisterOnboardingComplete; }
    get { if (_tag == Tag.RegisterOnboardingComplete) return (Cyvavio.Cozmo.ExternalInterface.RegisterOnboardingComplete)_state;
          else throw new InvalidOperationException("Cannot access union member \"RegisterOnboardingComplete\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// The singular and plural pause-state arms below are distinct tags. Reading SetNeedsPauseStates
  /// after storing SetNeedsPauseState throws, even though the names differ by one letter.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.SetNeedsPauseState SetNeedsPauseState {
    // The next line writes Tag.SetNeedsPauseState. If this block is copied for a new arm and that
    // member is not renamed, the stored value gets the wrong label.
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.SetNeedsPauseState; }
    // Trace: after SetNeedsPauseStates = y, _tag is Tag.SetNeedsPauseStates, so this equality
    // fails and the exception text names SetNeedsPauseStates.
    get { if (_tag == Tag.SetNeedsPauseState) return (Cyvavio.Cozmo.ExternalInterface.SetNeedsPauseState)_state;
          else throw new InvalidOperationException("Cannot access union member \"SetNeedsPauseState\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// This is a request arm. Its getter follows the same tag check as the setting arms, so an empty
  /// request object still needs a non-null instance to be stored; a null would clear the message.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.GetNeedsPauseState GetNeedsPauseState {
    // Storing GetNeedsPauseState drops a stored SetNeedsPauseState, so a pause-state set and a
    // pause-state get need separate message objects.
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.GetNeedsPauseState; }
    // The cast runs only after the tag check, so a mismatched read raises
    // InvalidOperationException, not InvalidCastException.
    get { if (_tag == Tag.GetNeedsPauseState) return (Cyvavio.Cozmo.ExternalInterface.GetNeedsPauseState)_state;
          else throw new InvalidOperationException("Cannot access union member \"GetNeedsPauseState\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// This is the plural form of SetNeedsPauseState. It holds its own tag, and storing it replaces
  /// the singular arm.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.SetNeedsPauseStates SetNeedsPauseStates {
    // Setting the plural arm replaces either singular pause arm, and the message keeps only the
    // plural object.
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.SetNeedsPauseStates; }
    get { if (_tag == Tag.SetNeedsPauseStates) return (Cyvavio.Cozmo.ExternalInterface.SetNeedsPauseStates)_state;
          else throw new InvalidOperationException("Cannot access union member \"SetNeedsPauseStates\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// This is the plural form of GetNeedsPauseState, with the same replacement rule as the other
  /// arms.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.GetNeedsPauseStates GetNeedsPauseStates {
    // After GetNeedsPauseStates = null, reading GetNeedsPauseStates throws even though this was
    // the property just assigned.
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.GetNeedsPauseStates; }
    get { if (_tag == Tag.GetNeedsPauseStates) return (Cyvavio.Cozmo.ExternalInterface.GetNeedsPauseStates)_state;
          else throw new InvalidOperationException("Cannot access union member \"GetNeedsPauseStates\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// SetNeedsActionWhitelist takes the shared slot like the rest, and a later
  /// RegisterNeedsActionCompleted assignment replaces it.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.SetNeedsActionWhitelist SetNeedsActionWhitelist {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.SetNeedsActionWhitelist; }
    get { if (_tag == Tag.SetNeedsActionWhitelist) return (Cyvavio.Cozmo.ExternalInterface.SetNeedsActionWhitelist)_state;
          else throw new InvalidOperationException("Cannot access union member \"SetNeedsActionWhitelist\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// The setter gives no sign that an earlier arm was overwritten. A caller that needs to know must
  /// check the tag before assigning.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.RegisterNeedsActionCompleted RegisterNeedsActionCompleted {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.RegisterNeedsActionCompleted; }
    get { if (_tag == Tag.RegisterNeedsActionCompleted) return (Cyvavio.Cozmo.ExternalInterface.RegisterNeedsActionCompleted)_state;
          else throw new InvalidOperationException("Cannot access union member \"RegisterNeedsActionCompleted\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Example: GetWantsNeedsOnboarding = q followed by reading GetNeedsState throws, because only
  /// q's tag is recorded.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.GetWantsNeedsOnboarding GetWantsNeedsOnboarding {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.GetWantsNeedsOnboarding; }
    get { if (_tag == Tag.GetWantsNeedsOnboarding) return (Cyvavio.Cozmo.ExternalInterface.GetWantsNeedsOnboarding)_state;
          else throw new InvalidOperationException("Cannot access union member \"GetWantsNeedsOnboarding\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// WipeRobotNeedsData and WipeDeviceNeedsData are separate arms, so one message can carry only
  /// one of the two wipes. Both need to be sent as two messages.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.WipeRobotNeedsData WipeRobotNeedsData {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.WipeRobotNeedsData; }
    // This getter returns the robot wipe only if it was the most recent non-null assignment. A
    // WipeDeviceNeedsData assigned in between makes it throw.
    get { if (_tag == Tag.WipeRobotNeedsData) return (Cyvavio.Cozmo.ExternalInterface.WipeRobotNeedsData)_state;
          else throw new InvalidOperationException("Cannot access union member \"WipeRobotNeedsData\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Reading WipeDeviceNeedsData while the robot wipe is stored throws, and the exception text
  /// names WipeRobotNeedsData.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.WipeDeviceNeedsData WipeDeviceNeedsData {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.WipeDeviceNeedsData; }
    get { if (_tag == Tag.WipeDeviceNeedsData) return (Cyvavio.Cozmo.ExternalInterface.WipeDeviceNeedsData)_state;
          else throw new InvalidOperationException("Cannot access union member \"WipeDeviceNeedsData\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// GetStarStatus and the request arms after it are stored with the same pattern as the command
  /// arms. Nothing in the accessors tells requests apart from commands.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.GetStarStatus GetStarStatus {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.GetStarStatus; }
    get { if (_tag == Tag.GetStarStatus) return (Cyvavio.Cozmo.ExternalInterface.GetStarStatus)_state;
          else throw new InvalidOperationException("Cannot access union member \"GetStarStatus\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Setting GetSongsList replaces a stored GetStarStatus, so two queries need two message objects.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.GetSongsList GetSongsList {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.GetSongsList; }
    get { if (_tag == Tag.GetSongsList) return (Cyvavio.Cozmo.ExternalInterface.GetSongsList)_state;
          else throw new InvalidOperationException("Cannot access union member \"GetSongsList\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// NotificationsManagerReady is tagged like any other arm. Only the tag tells a reader which
  /// property to use.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.NotificationsManagerReady NotificationsManagerReady {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.NotificationsManagerReady; }
    get { if (_tag == Tag.NotificationsManagerReady) return (Cyvavio.Cozmo.ExternalInterface.NotificationsManagerReady)_state;
          else throw new InvalidOperationException("Cannot access union member \"NotificationsManagerReady\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// If NotificationsManagerReady and then RequestNotificationTextKeys are assigned on one object,
  /// only the second is kept.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.RequestNotificationTextKeys RequestNotificationTextKeys {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.RequestNotificationTextKeys; }
    get { if (_tag == Tag.RequestNotificationTextKeys) return (Cyvavio.Cozmo.ExternalInterface.RequestNotificationTextKeys)_state;
          else throw new InvalidOperationException("Cannot access union member \"RequestNotificationTextKeys\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// A null RequestSetUnlock clears the message, so null here cannot be read back as an empty
  /// unlock request.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.RequestSetUnlock RequestSetUnlock {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.RequestSetUnlock; }
    get { if (_tag == Tag.RequestSetUnlock) return (Cyvavio.Cozmo.ExternalInterface.RequestSetUnlock)_state;
          else throw new InvalidOperationException("Cannot access union member \"RequestSetUnlock\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// The Add, Set and Get inventory arms each carry their own tag. An add stored here cannot be
  /// read back as a set.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.InventoryRequestAdd InventoryRequestAdd {
    // InventoryRequestAdd is written to _state as given. The tag change on the next line is what
    // makes InventoryRequestSet unreadable afterwards.
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.InventoryRequestAdd; }
    get { if (_tag == Tag.InventoryRequestAdd) return (Cyvavio.Cozmo.ExternalInterface.InventoryRequestAdd)_state;
          else throw new InvalidOperationException("Cannot access union member \"InventoryRequestAdd\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Example: with an Add stored, assigning Set moves _tag to InventoryRequestSet, and _state no
  /// longer holds the Add object.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.InventoryRequestSet InventoryRequestSet {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.InventoryRequestSet; }
    get { if (_tag == Tag.InventoryRequestSet) return (Cyvavio.Cozmo.ExternalInterface.InventoryRequestSet)_state;
          else throw new InvalidOperationException("Cannot access union member \"InventoryRequestSet\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Reading InventoryRequestGet after an Add or a Set throws, because each of the three writes its
  /// own tag.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.InventoryRequestGet InventoryRequestGet {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.InventoryRequestGet; }
    get { if (_tag == Tag.InventoryRequestGet) return (Cyvavio.Cozmo.ExternalInterface.InventoryRequestGet)_state;
          else throw new InvalidOperationException("Cannot access union member \"InventoryRequestGet\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// RequestDeviceData uses the shared slot too, so storing it drops whichever inventory request
  /// was held.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.RequestDeviceData RequestDeviceData {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.RequestDeviceData; }
    get { if (_tag == Tag.RequestDeviceData) return (Cyvavio.Cozmo.ExternalInterface.RequestDeviceData)_state;
          else throw new InvalidOperationException("Cannot access union member \"RequestDeviceData\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// The debug console arms below are independent tags. A get-var reply request is not the same
  /// kind as a set-var or run-func request, and reading across them throws.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.SetDebugConsoleVarMessage SetDebugConsoleVarMessage {
    // SetDebugConsoleVarMessage and GetDebugConsoleVarMessage have separate tags, so a value
    // stored through the set arm cannot be read back through the get arm.
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.SetDebugConsoleVarMessage; }
    get { if (_tag == Tag.SetDebugConsoleVarMessage) return (Cyvavio.Cozmo.ExternalInterface.SetDebugConsoleVarMessage)_state;
          else throw new InvalidOperationException("Cannot access union member \"SetDebugConsoleVarMessage\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Assigning RunDebugConsoleFuncMessage after a set-var message replaces it, so each console
  /// request needs its own message object.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.RunDebugConsoleFuncMessage RunDebugConsoleFuncMessage {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.RunDebugConsoleFuncMessage; }
    get { if (_tag == Tag.RunDebugConsoleFuncMessage) return (Cyvavio.Cozmo.ExternalInterface.RunDebugConsoleFuncMessage)_state;
          else throw new InvalidOperationException("Cannot access union member \"RunDebugConsoleFuncMessage\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Trace: GetDebugConsoleVarMessage = g sets _tag to Tag.GetDebugConsoleVarMessage, and only this
  /// getter then passes its check.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.GetDebugConsoleVarMessage GetDebugConsoleVarMessage {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.GetDebugConsoleVarMessage; }
    get { if (_tag == Tag.GetDebugConsoleVarMessage) return (Cyvavio.Cozmo.ExternalInterface.GetDebugConsoleVarMessage)_state;
          else throw new InvalidOperationException("Cannot access union member \"GetDebugConsoleVarMessage\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// This arm is distinct from GetDebugConsoleVarMessage. Reading one after storing the other
  /// throws.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.GetAllDebugConsoleVarMessage GetAllDebugConsoleVarMessage {
    // Setting GetAllDebugConsoleVarMessage replaces a stored single-variable get.
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.GetAllDebugConsoleVarMessage; }
    get { if (_tag == Tag.GetAllDebugConsoleVarMessage) return (Cyvavio.Cozmo.ExternalInterface.GetAllDebugConsoleVarMessage)_state;
          else throw new InvalidOperationException("Cannot access union member \"GetAllDebugConsoleVarMessage\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// GetJsonDasLogsMessage is stored without validation, and the getter returns that same object
  /// for as long as its tag stays current.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.GetJsonDasLogsMessage GetJsonDasLogsMessage {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.GetJsonDasLogsMessage; }
    get { if (_tag == Tag.GetJsonDasLogsMessage) return (Cyvavio.Cozmo.ExternalInterface.GetJsonDasLogsMessage)_state;
          else throw new InvalidOperationException("Cannot access union member \"GetJsonDasLogsMessage\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// SetEnableSpeedChooser stores any non-null value. The setter does not read or compare what it
  /// is given.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.SetEnableSpeedChooser SetEnableSpeedChooser {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.SetEnableSpeedChooser; }
    get { if (_tag == Tag.SetEnableSpeedChooser) return (Cyvavio.Cozmo.ExternalInterface.SetEnableSpeedChooser)_state;
          else throw new InvalidOperationException("Cannot access union member \"SetEnableSpeedChooser\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Setting LogRawCliffData after SetEnableSpeedChooser discards the speed-chooser value on this
  /// message.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.LogRawCliffData LogRawCliffData {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.LogRawCliffData; }
    get { if (_tag == Tag.LogRawCliffData) return (Cyvavio.Cozmo.ExternalInterface.LogRawCliffData)_state;
          else throw new InvalidOperationException("Cannot access union member \"LogRawCliffData\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// PerfMetricCommand and PerfMetricGetStatus are separate arms, so a command and a status query
  /// need two messages.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.PerfMetricCommand PerfMetricCommand {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.PerfMetricCommand; }
    get { if (_tag == Tag.PerfMetricCommand) return (Cyvavio.Cozmo.ExternalInterface.PerfMetricCommand)_state;
          else throw new InvalidOperationException("Cannot access union member \"PerfMetricCommand\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Reading PerfMetricCommand after PerfMetricGetStatus was stored throws, and the text names
  /// PerfMetricGetStatus.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.PerfMetricGetStatus PerfMetricGetStatus {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.PerfMetricGetStatus; }
    get { if (_tag == Tag.PerfMetricGetStatus) return (Cyvavio.Cozmo.ExternalInterface.PerfMetricGetStatus)_state;
          else throw new InvalidOperationException("Cannot access union member \"PerfMetricGetStatus\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// BlockPoolEnabledMessage, BlockSelectedMessage, GetBlockPoolMessage, SendAvailableObjects and
  /// BlockPoolResetMessage each have their own tag, so only one of them can be stored at a time.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.BlockPoolEnabledMessage BlockPoolEnabledMessage {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.BlockPoolEnabledMessage; }
    get { if (_tag == Tag.BlockPoolEnabledMessage) return (Cyvavio.Cozmo.ExternalInterface.BlockPoolEnabledMessage)_state;
          else throw new InvalidOperationException("Cannot access union member \"BlockPoolEnabledMessage\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Storing BlockSelectedMessage replaces a BlockPoolEnabledMessage held in the same message
  /// object.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.BlockSelectedMessage BlockSelectedMessage {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.BlockSelectedMessage; }
    get { if (_tag == Tag.BlockSelectedMessage) return (Cyvavio.Cozmo.ExternalInterface.BlockSelectedMessage)_state;
          else throw new InvalidOperationException("Cannot access union member \"BlockSelectedMessage\" when a value of type " + _tag.ToString() + " is stored."); } }
  public Cyvavio.Cozmo.ExternalInterface.GetBlockPoolMessage GetBlockPoolMessage {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.GetBlockPoolMessage; }
    get { if (_tag == Tag.GetBlockPoolMessage) return (Cyvavio.Cozmo.ExternalInterface.GetBlockPoolMessage)_state;
          else throw new InvalidOperationException("Cannot access union member \"GetBlockPoolMessage\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// SendAvailableObjects lacks the Message suffix of its neighbours but works the same way: a
  /// non-null value is stored and tagged, and null clears.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.SendAvailableObjects SendAvailableObjects {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.SendAvailableObjects; }
    get { if (_tag == Tag.SendAvailableObjects) return (Cyvavio.Cozmo.ExternalInterface.SendAvailableObjects)_state;
          else throw new InvalidOperationException("Cannot access union member \"SendAvailableObjects\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Assigning null to BlockPoolResetMessage does not express a reset. It sets the tag to INVALID
  /// and leaves nothing readable.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.BlockPoolResetMessage BlockPoolResetMessage {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.BlockPoolResetMessage; }
    get { if (_tag == Tag.BlockPoolResetMessage) return (Cyvavio.Cozmo.ExternalInterface.BlockPoolResetMessage)_state;
          else throw new InvalidOperationException("Cannot access union member \"BlockPoolResetMessage\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// The calibration arms below are ordered steps in name only. This class keeps no sequence, and
  /// each message holds just the one step that was last assigned.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.SaveCalibrationImage SaveCalibrationImage {
    // SaveCalibrationImage goes into the same slot that ClearCalibrationImages and
    // ComputeCameraCalibration use, so assigning either of them later discards it.
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.SaveCalibrationImage; }
    get { if (_tag == Tag.SaveCalibrationImage) return (Cyvavio.Cozmo.ExternalInterface.SaveCalibrationImage)_state;
          else throw new InvalidOperationException("Cannot access union member \"SaveCalibrationImage\" when a value of type " + _tag.ToString() + " is stored."); } }
  public Cyvavio.Cozmo.ExternalInterface.ClearCalibrationImages ClearCalibrationImages {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.ClearCalibrationImages; }
    get { if (_tag == Tag.ClearCalibrationImages) return (Cyvavio.Cozmo.ExternalInterface.ClearCalibrationImages)_state;
          else throw new InvalidOperationException("Cannot access union member \"ClearCalibrationImages\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Reading ComputeCameraCalibration after SaveCalibrationImage throws. The getter checks only the
  /// current tag, not which steps came before.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.ComputeCameraCalibration ComputeCameraCalibration {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.ComputeCameraCalibration; }
    get { if (_tag == Tag.ComputeCameraCalibration) return (Cyvavio.Cozmo.ExternalInterface.ComputeCameraCalibration)_state;
          else throw new InvalidOperationException("Cannot access union member \"ComputeCameraCalibration\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// ContinueFreeplayFromIdle is stored like the other arms, and the setter keeps no flag beyond
  /// the tag.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.ContinueFreeplayFromIdle ContinueFreeplayFromIdle {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.ContinueFreeplayFromIdle; }
    get { if (_tag == Tag.ContinueFreeplayFromIdle) return (Cyvavio.Cozmo.ExternalInterface.ContinueFreeplayFromIdle)_state;
          else throw new InvalidOperationException("Cannot access union member \"ContinueFreeplayFromIdle\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// EnableDroneMode is an arm, not a boolean switch on the message, so assigning it replaces any
  /// other stored command.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.EnableDroneMode EnableDroneMode {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.EnableDroneMode; }
    get { if (_tag == Tag.EnableDroneMode) return (Cyvavio.Cozmo.ExternalInterface.EnableDroneMode)_state;
          else throw new InvalidOperationException("Cannot access union member \"EnableDroneMode\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// EnterSdkMode and ExitSdkMode are separate arms rather than one flag. A null assigned to either
  /// clears the whole message instead of meaning exit.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.EnterSdkMode EnterSdkMode {
    // Storing EnterSdkMode and then ExitSdkMode on one object leaves only ExitSdkMode readable.
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.EnterSdkMode; }
    // This getter throws once ExitSdkMode has been stored, because the tag no longer says
    // EnterSdkMode.
    get { if (_tag == Tag.EnterSdkMode) return (Cyvavio.Cozmo.ExternalInterface.EnterSdkMode)_state;
          else throw new InvalidOperationException("Cannot access union member \"EnterSdkMode\" when a value of type " + _tag.ToString() + " is stored."); } }
  public Cyvavio.Cozmo.ExternalInterface.ExitSdkMode ExitSdkMode {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.ExitSdkMode; }
    get { if (_tag == Tag.ExitSdkMode) return (Cyvavio.Cozmo.ExternalInterface.ExitSdkMode)_state;
          else throw new InvalidOperationException("Cannot access union member \"ExitSdkMode\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// This arm and StopRobotForSdk are unrelated tags. Storing one replaces the other.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.SetStopRobotOnSdkDisconnect SetStopRobotOnSdkDisconnect {
    // A SetStopRobotOnSdkDisconnect stored here is replaced by a later StopRobotForSdk assignment,
    // and the other way round.
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.SetStopRobotOnSdkDisconnect; }
    get { if (_tag == Tag.SetStopRobotOnSdkDisconnect) return (Cyvavio.Cozmo.ExternalInterface.SetStopRobotOnSdkDisconnect)_state;
          else throw new InvalidOperationException("Cannot access union member \"SetStopRobotOnSdkDisconnect\" when a value of type " + _tag.ToString() + " is stored."); } }
  public Cyvavio.Cozmo.ExternalInterface.StopRobotForSdk StopRobotForSdk {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.StopRobotForSdk; }
    // Trace: after StopRobotForSdk = s, reading SetStopRobotOnSdkDisconnect throws with text
    // naming StopRobotForSdk, while this getter returns s.
    get { if (_tag == Tag.StopRobotForSdk) return (Cyvavio.Cozmo.ExternalInterface.StopRobotForSdk)_state;
          else throw new InvalidOperationException("Cannot access union member \"StopRobotForSdk\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// The start and end cube-connection arms are distinct. Setting the end arm discards a start arm
  /// stored earlier in the same message.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.SetShouldAutoConnectToCubesAtStart SetShouldAutoConnectToCubesAtStart {
    // The setter writes Tag.SetShouldAutoConnectToCubesAtStart only for a non-null value. A null
    // clears both fields.
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.SetShouldAutoConnectToCubesAtStart; }
    get { if (_tag == Tag.SetShouldAutoConnectToCubesAtStart) return (Cyvavio.Cozmo.ExternalInterface.SetShouldAutoConnectToCubesAtStart)_state;
          else throw new InvalidOperationException("Cannot access union member \"SetShouldAutoConnectToCubesAtStart\" when a value of type " + _tag.ToString() + " is stored."); } }
  /// <summary>
  /// Like every arm here, this one overwrites _state unconditionally, so the object holds only the
  /// setting assigned last.
  /// </summary>
  public Cyvavio.Cozmo.ExternalInterface.SetShouldAutoDisconnectFromCubesAtEnd SetShouldAutoDisconnectFromCubesAtEnd {
    set { _state = value;
          _tag = (value == null) ? Tag.INVALID : Tag.SetShouldAutoDisconnectFromCubesAtEnd; }
    // The getter checks for the exact end-of-session tag, so reading it after the start arm was
    // stored throws and names SetShouldAutoConnectToCubesAtStart.
    get { if (_tag == Tag.SetShouldAutoDisconnectFromCubesAtEnd) return (Cyvavio.Cozmo.ExternalInterface.SetShouldAutoDisconnectFromCubesAtEnd)_state;
          else throw new InvalidOperationException("Cannot access union member \"SetShouldAutoDisconnectFromCubesAtEnd\" when a value of type " + _tag.ToString() + " is stored."); } }
}
}  // namespace Cyvavio.Cozmo.ExternalInterface
