/*
 * Holds at most one robot action value from a closed set of kinds, pairing the value kept in
 * _state with a one-byte Tag in _tag that says which kind it is, and converts that pair to and
 * from a binary form. The typed properties, Initialize and Unpack are the ways to set the pair,
 * while the typed getters, GetTag and GetState read it back. Pack writes the tag byte followed by
 * the payload's own Pack output, Unpack reads that same layout back from a BinaryReader, and Size
 * predicts how many bytes Pack will write. Equality and hashing combine the tag with the stored
 * value.
 */
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface {
/// <summary>
/// A tagged union over robot action messages: the tag decides which typed property may be read and
/// which payload encoder Pack and Size dispatch to. A new instance starts with tag INVALID and no
/// state until a property, Initialize or Unpack sets one.
/// </summary>
public class RobotActionUnion {
  /// <summary>
  /// Members take implicit values from 0 upward in declaration order, and Pack writes that value as
  /// the single leading byte. Inserting, removing or reordering a member therefore changes the byte
  /// used for every member after it. For example, alignWithObject is 0, sayText is 25 and
  /// waitForImages is 45.
  /// </summary>
  public enum Tag : int { alignWithObject, 
                           calibrateMotors, 
                           displayFaceImage, 
                           displayProceduralFace, 
                           driveOffChargerContacts, 
                           driveStraight, 
                           facePlant, 
                           flipBlock, 
                           gotoObject, 
                           gotoPose, 
                           mountCharger, 
                           panAndTilt, 
                           pickupObject, 
                           placeObjectOnGround, 
                           placeObjectOnGroundHere, 
                           placeOnObject, 
                           placeRelObject, 
                           playAnimation, 
                           playAnimationTrigger, 
                           playCubeAnimationTrigger, 
                           playNeedsGetOutAnimIfNeeded, 
                           popAWheelie, 
                           readToolCode, 
                           realignWithObject, 
                           rollObject, 
                           sayText, 
                           sayTextWithIntent, 
                           searchForNearbyObject, 
                           setHeadAngle, 
                           setLiftHeight, 
                           trackFace, 
                           trackObject, 
                           trackLaserPoint, 
                           trackPet, 
                           traverseObject, 
                           turnInPlace, 
                           turnTowardsFace, 
                           turnTowardsImagePoint, 
                           turnTowardsLastFacePose, 
                           turnTowardsObject, 
                           turnTowardsPose, 
                           visuallyVerifyFace, 
                           visuallyVerifyNoObjectAtPose, 
                           visuallyVerifyObject, 
                           wait, 
                           waitForImages, 
                           /// <summary>
                           /// Sits one past the last action kind, at value 46, yet it is also a
                           /// real member whose payload is a single byte rather than a message
                           /// object.
                           /// </summary>
                           count, 
    /// <summary>
    /// 0xFF is 255, outside the 0 to 46 range of the other members, so a packed empty union is the
    /// single byte 255. Unpack does not match this value in any case, so reading 255 reads no
    /// payload bytes.
    /// </summary>
    INVALID = 0xFF };

  // Constructs an empty union
  public RobotActionUnion() {
  }

  // Constructs the union from a binary stream
  public RobotActionUnion(Stream stream) {
    // Consumes the tag byte and that kind's payload bytes from the stream, leaving the stream
    // positioned just after them.
    Unpack(stream);
  }

  // Constructs the union from a binary reader
  public RobotActionUnion(BinaryReader reader) {
    // Reads from the caller's reader, so several unions or other fields can be read back to back
    // from one stream.
    Unpack(reader);
  }

  // Returns the type of the value stored in this union.
  public Tag GetTag() {
    // May hold a value outside the named members when Unpack read an unknown byte, since that byte
    // is cast to Tag without a range check.
    return _tag;
  }

  // Returns the value stored in this union.
  public object GetState() {
    // Returns the untyped value; for the count kind this is a boxed byte, and it is null while the
    // tag is INVALID after construction or a null property write.
    return _state;
  }

  // Property to get/set the value of alignWithObject.
  public AlignWithObject alignWithObject { 
  get {
    if (_tag != Tag.alignWithObject) {
      throw new System.InvalidOperationException("Cannot access union member \"alignWithObject\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (AlignWithObject)_state;
    }
  }
  set {
    // A null value does not produce a tagged null: the tag falls back to INVALID, so Pack then
    // writes only the byte 0xFF and Size reports 1. Assigning any member's property replaces
    // whatever kind was stored before, since there is only the one _state slot.
    _tag = (value != null) ? Tag.alignWithObject : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of calibrateMotors.
  public CalibrateMotors calibrateMotors { 
  // Tag byte 1. Reading follows the same tag check as alignWithObject, so reading it after another
  // kind was stored throws instead of returning null.
  get {
    if (_tag != Tag.calibrateMotors) {
      throw new System.InvalidOperationException("Cannot access union member \"calibrateMotors\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (CalibrateMotors)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.calibrateMotors : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of displayFaceImage.
  public DisplayFaceImage displayFaceImage { 
  // Tag byte 2. Unpack fills this by constructing DisplayFaceImage from the shared reader right
  // after the tag byte, and Pack writes it through DisplayFaceImage.Pack after writing that byte.
  get {
    if (_tag != Tag.displayFaceImage) {
      throw new System.InvalidOperationException("Cannot access union member \"displayFaceImage\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (DisplayFaceImage)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.displayFaceImage : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of displayProceduralFace.
  public DisplayProceduralFace displayProceduralFace { 
  // Tag byte 3. Writing a non-null value switches the tag to displayProceduralFace, and any
  // earlier value of another kind is discarded.
  get {
    if (_tag != Tag.displayProceduralFace) {
      throw new System.InvalidOperationException("Cannot access union member \"displayProceduralFace\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (DisplayProceduralFace)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.displayProceduralFace : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of driveOffChargerContacts.
  public DriveOffChargerContacts driveOffChargerContacts { 
  // Tag byte 4. The getter's cast matches Initialize, which maps the type argument
  // DriveOffChargerContacts to this tag.
  get {
    if (_tag != Tag.driveOffChargerContacts) {
      throw new System.InvalidOperationException("Cannot access union member \"driveOffChargerContacts\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (DriveOffChargerContacts)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.driveOffChargerContacts : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of driveStraight.
  public DriveStraight driveStraight { 
  // Tag byte 5. Size adds DriveStraight.Size to the one tag byte when this kind is stored.
  get {
    if (_tag != Tag.driveStraight) {
      throw new System.InvalidOperationException("Cannot access union member \"driveStraight\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (DriveStraight)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.driveStraight : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of facePlant.
  public FacePlant facePlant { 
  // Tag byte 6. As with every member, reading after a null write throws, because that write left
  // the tag at INVALID.
  get {
    if (_tag != Tag.facePlant) {
      throw new System.InvalidOperationException("Cannot access union member \"facePlant\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (FacePlant)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.facePlant : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of flipBlock.
  public FlipBlock flipBlock { 
  // Tag byte 7. Unpack sets this through the setter, so the tag and state change together before
  // the final tag assignment in Unpack.
  get {
    if (_tag != Tag.flipBlock) {
      throw new System.InvalidOperationException("Cannot access union member \"flipBlock\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (FlipBlock)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.flipBlock : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of gotoObject.
  public GotoObject gotoObject { 
  // Tag byte 8. Equality between two unions holding this kind compares the two GotoObject values
  // through object.Equals.
  get {
    if (_tag != Tag.gotoObject) {
      throw new System.InvalidOperationException("Cannot access union member \"gotoObject\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (GotoObject)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.gotoObject : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of gotoPose.
  public GotoPose gotoPose { 
  // Tag byte 9. The getter throws unless the last write, Initialize call or Unpack left the tag at
  // gotoPose.
  get {
    if (_tag != Tag.gotoPose) {
      throw new System.InvalidOperationException("Cannot access union member \"gotoPose\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (GotoPose)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.gotoPose : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of mountCharger.
  public MountCharger mountCharger { 
  // Tag byte 10. Pack delegates the payload bytes to MountCharger.Pack after writing the byte 10.
  get {
    if (_tag != Tag.mountCharger) {
      throw new System.InvalidOperationException("Cannot access union member \"mountCharger\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (MountCharger)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.mountCharger : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of panAndTilt.
  public PanAndTilt panAndTilt { 
  // Tag byte 11. Initialize maps the type argument PanAndTilt here; passing the same object
  // through a variable typed object does not.
  get {
    if (_tag != Tag.panAndTilt) {
      throw new System.InvalidOperationException("Cannot access union member \"panAndTilt\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (PanAndTilt)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.panAndTilt : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of pickupObject.
  public PickupObject pickupObject { 
  // Tag byte 12. Size here is 1 plus PickupObject.Size, which must match the bytes
  // PickupObject.Pack writes for Unpack to stay aligned.
  get {
    if (_tag != Tag.pickupObject) {
      throw new System.InvalidOperationException("Cannot access union member \"pickupObject\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (PickupObject)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.pickupObject : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of placeObjectOnGround.
  public PlaceObjectOnGround placeObjectOnGround { 
  // Tag byte 13. Distinct from placeObjectOnGroundHere at byte 14; the two kinds use different
  // payload types and different tag bytes.
  get {
    if (_tag != Tag.placeObjectOnGround) {
      throw new System.InvalidOperationException("Cannot access union member \"placeObjectOnGround\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (PlaceObjectOnGround)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.placeObjectOnGround : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of placeObjectOnGroundHere.
  public PlaceObjectOnGroundHere placeObjectOnGroundHere { 
  // Tag byte 14. Writing null here resets the whole union to INVALID, not just this member.
  get {
    if (_tag != Tag.placeObjectOnGroundHere) {
      throw new System.InvalidOperationException("Cannot access union member \"placeObjectOnGroundHere\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (PlaceObjectOnGroundHere)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.placeObjectOnGroundHere : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of placeOnObject.
  public PlaceOnObject placeOnObject { 
  // Tag byte 15. Unpack constructs PlaceOnObject from the reader positioned right after the tag
  // byte.
  get {
    if (_tag != Tag.placeOnObject) {
      throw new System.InvalidOperationException("Cannot access union member \"placeOnObject\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (PlaceOnObject)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.placeOnObject : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of placeRelObject.
  public PlaceRelObject placeRelObject { 
  // Tag byte 16. The getter's exception message reports the stored tag by name, or by number when
  // Unpack read an unnamed byte.
  get {
    if (_tag != Tag.placeRelObject) {
      throw new System.InvalidOperationException("Cannot access union member \"placeRelObject\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (PlaceRelObject)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.placeRelObject : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of playAnimation.
  public PlayAnimation playAnimation { 
  // Tag byte 17. Differs from playAnimationTrigger at byte 18; each has its own payload type.
  get {
    if (_tag != Tag.playAnimation) {
      throw new System.InvalidOperationException("Cannot access union member \"playAnimation\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (PlayAnimation)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.playAnimation : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of playAnimationTrigger.
  public PlayAnimationTrigger playAnimationTrigger { 
  // Tag byte 18. Pack writes byte 18 and then PlayAnimationTrigger.Pack output.
  get {
    if (_tag != Tag.playAnimationTrigger) {
      throw new System.InvalidOperationException("Cannot access union member \"playAnimationTrigger\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (PlayAnimationTrigger)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.playAnimationTrigger : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of playCubeAnimationTrigger.
  public PlayCubeAnimationTrigger playCubeAnimationTrigger { 
  // Tag byte 19. Initialize maps PlayCubeAnimationTrigger to this tag by exact type comparison.
  get {
    if (_tag != Tag.playCubeAnimationTrigger) {
      throw new System.InvalidOperationException("Cannot access union member \"playCubeAnimationTrigger\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (PlayCubeAnimationTrigger)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.playCubeAnimationTrigger : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of playNeedsGetOutAnimIfNeeded.
  public PlayNeedsGetOutAnimIfNeeded playNeedsGetOutAnimIfNeeded { 
  // Tag byte 20. Reading follows the same checked access; the cast only runs when the tag already
  // matches.
  get {
    if (_tag != Tag.playNeedsGetOutAnimIfNeeded) {
      throw new System.InvalidOperationException("Cannot access union member \"playNeedsGetOutAnimIfNeeded\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (PlayNeedsGetOutAnimIfNeeded)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.playNeedsGetOutAnimIfNeeded : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of popAWheelie.
  public PopAWheelie popAWheelie { 
  // Tag byte 21. Size adds PopAWheelie.Size to the single tag byte.
  get {
    if (_tag != Tag.popAWheelie) {
      throw new System.InvalidOperationException("Cannot access union member \"popAWheelie\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (PopAWheelie)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.popAWheelie : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of readToolCode.
  public ReadToolCode readToolCode { 
  // Tag byte 22. Unpack constructs ReadToolCode from the shared reader when it reads byte 22.
  get {
    if (_tag != Tag.readToolCode) {
      throw new System.InvalidOperationException("Cannot access union member \"readToolCode\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (ReadToolCode)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.readToolCode : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of realignWithObject.
  public RealignWithObject realignWithObject { 
  // Tag byte 23. Distinct from alignWithObject at byte 0 despite the similar name; each kind has
  // its own payload type.
  get {
    if (_tag != Tag.realignWithObject) {
      throw new System.InvalidOperationException("Cannot access union member \"realignWithObject\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (RealignWithObject)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.realignWithObject : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of rollObject.
  public RollObject rollObject { 
  // Tag byte 24. Writing a non-null value makes rollObject the only readable member until another
  // write.
  get {
    if (_tag != Tag.rollObject) {
      throw new System.InvalidOperationException("Cannot access union member \"rollObject\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (RollObject)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.rollObject : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of sayText.
  public SayText sayText { 
  // Tag byte 25. Pack writes byte 25, then SayText.Pack output; Size is 1 plus SayText.Size.
  get {
    if (_tag != Tag.sayText) {
      throw new System.InvalidOperationException("Cannot access union member \"sayText\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (SayText)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.sayText : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of sayTextWithIntent.
  public SayTextWithIntent sayTextWithIntent { 
  // Tag byte 26. Separate from sayText at byte 25; reading sayText while this kind is stored
  // throws.
  get {
    if (_tag != Tag.sayTextWithIntent) {
      throw new System.InvalidOperationException("Cannot access union member \"sayTextWithIntent\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (SayTextWithIntent)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.sayTextWithIntent : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of searchForNearbyObject.
  public SearchForNearbyObject searchForNearbyObject { 
  // Tag byte 27. The getter throws unless the tag is exactly searchForNearbyObject.
  get {
    if (_tag != Tag.searchForNearbyObject) {
      throw new System.InvalidOperationException("Cannot access union member \"searchForNearbyObject\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (SearchForNearbyObject)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.searchForNearbyObject : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of setHeadAngle.
  public SetHeadAngle setHeadAngle { 
  // Tag byte 28. Initialize maps SetHeadAngle to this tag.
  get {
    if (_tag != Tag.setHeadAngle) {
      throw new System.InvalidOperationException("Cannot access union member \"setHeadAngle\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (SetHeadAngle)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.setHeadAngle : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of setLiftHeight.
  public SetLiftHeight setLiftHeight { 
  // Tag byte 29. Unpack fills this from SetLiftHeight's reader constructor after the tag byte.
  get {
    if (_tag != Tag.setLiftHeight) {
      throw new System.InvalidOperationException("Cannot access union member \"setLiftHeight\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (SetLiftHeight)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.setLiftHeight : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of trackFace.
  public TrackToFace trackFace { 
  // Tag byte 30. The member name differs from its payload type TrackToFace, and
  // Initialize<TrackToFace> is what selects this tag.
  get {
    if (_tag != Tag.trackFace) {
      throw new System.InvalidOperationException("Cannot access union member \"trackFace\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (TrackToFace)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.trackFace : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of trackObject.
  public TrackToObject trackObject { 
  // Tag byte 31. The payload type is TrackToObject, which Initialize maps to this trackObject tag.
  get {
    if (_tag != Tag.trackObject) {
      throw new System.InvalidOperationException("Cannot access union member \"trackObject\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (TrackToObject)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.trackObject : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of trackLaserPoint.
  public TrackToLaserPoint trackLaserPoint { 
  // Tag byte 32. The payload type is TrackToLaserPoint, which Initialize maps to this
  // trackLaserPoint tag.
  get {
    if (_tag != Tag.trackLaserPoint) {
      throw new System.InvalidOperationException("Cannot access union member \"trackLaserPoint\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (TrackToLaserPoint)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.trackLaserPoint : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of trackPet.
  public TrackToPet trackPet { 
  // Tag byte 33. The payload type is TrackToPet, which Initialize maps to this trackPet tag.
  get {
    if (_tag != Tag.trackPet) {
      throw new System.InvalidOperationException("Cannot access union member \"trackPet\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (TrackToPet)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.trackPet : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of traverseObject.
  public TraverseObject traverseObject { 
  // Tag byte 34. Pack writes TraverseObject.Pack output after byte 34.
  get {
    if (_tag != Tag.traverseObject) {
      throw new System.InvalidOperationException("Cannot access union member \"traverseObject\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (TraverseObject)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.traverseObject : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of turnInPlace.
  public TurnInPlace turnInPlace { 
  // Tag byte 35. Size is 1 plus TurnInPlace.Size when this kind is stored.
  get {
    if (_tag != Tag.turnInPlace) {
      throw new System.InvalidOperationException("Cannot access union member \"turnInPlace\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (TurnInPlace)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.turnInPlace : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of turnTowardsFace.
  public TurnTowardsFace turnTowardsFace { 
  // Tag byte 36. First of five turnTowards kinds at bytes 36 to 40, each with its own payload
  // type.
  get {
    if (_tag != Tag.turnTowardsFace) {
      throw new System.InvalidOperationException("Cannot access union member \"turnTowardsFace\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (TurnTowardsFace)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.turnTowardsFace : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of turnTowardsImagePoint.
  public TurnTowardsImagePoint turnTowardsImagePoint { 
  // Tag byte 37. Unpack constructs TurnTowardsImagePoint from the reader when it reads byte 37.
  get {
    if (_tag != Tag.turnTowardsImagePoint) {
      throw new System.InvalidOperationException("Cannot access union member \"turnTowardsImagePoint\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (TurnTowardsImagePoint)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.turnTowardsImagePoint : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of turnTowardsLastFacePose.
  public TurnTowardsLastFacePose turnTowardsLastFacePose { 
  // Tag byte 38. Writing null resets the union to INVALID, like every message-typed member.
  get {
    if (_tag != Tag.turnTowardsLastFacePose) {
      throw new System.InvalidOperationException("Cannot access union member \"turnTowardsLastFacePose\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (TurnTowardsLastFacePose)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.turnTowardsLastFacePose : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of turnTowardsObject.
  public TurnTowardsObject turnTowardsObject { 
  // Tag byte 39. Initialize maps TurnTowardsObject to this tag.
  get {
    if (_tag != Tag.turnTowardsObject) {
      throw new System.InvalidOperationException("Cannot access union member \"turnTowardsObject\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (TurnTowardsObject)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.turnTowardsObject : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of turnTowardsPose.
  public TurnTowardsPose turnTowardsPose { 
  // Tag byte 40. The getter throws unless the tag is exactly turnTowardsPose.
  get {
    if (_tag != Tag.turnTowardsPose) {
      throw new System.InvalidOperationException("Cannot access union member \"turnTowardsPose\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (TurnTowardsPose)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.turnTowardsPose : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of visuallyVerifyFace.
  public VisuallyVerifyFace visuallyVerifyFace { 
  // Tag byte 41. First of three visuallyVerify kinds at bytes 41 to 43.
  get {
    if (_tag != Tag.visuallyVerifyFace) {
      throw new System.InvalidOperationException("Cannot access union member \"visuallyVerifyFace\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (VisuallyVerifyFace)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.visuallyVerifyFace : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of visuallyVerifyNoObjectAtPose.
  public VisuallyVerifyNoObjectAtPose visuallyVerifyNoObjectAtPose { 
  // Tag byte 42. Pack writes byte 42, then VisuallyVerifyNoObjectAtPose.Pack output.
  get {
    if (_tag != Tag.visuallyVerifyNoObjectAtPose) {
      throw new System.InvalidOperationException("Cannot access union member \"visuallyVerifyNoObjectAtPose\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (VisuallyVerifyNoObjectAtPose)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.visuallyVerifyNoObjectAtPose : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of visuallyVerifyObject.
  public VisuallyVerifyObject visuallyVerifyObject { 
  // Tag byte 43. Size adds VisuallyVerifyObject.Size to the tag byte.
  get {
    if (_tag != Tag.visuallyVerifyObject) {
      throw new System.InvalidOperationException("Cannot access union member \"visuallyVerifyObject\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (VisuallyVerifyObject)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.visuallyVerifyObject : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of wait.
  public Wait wait { 
  // Tag byte 44. Unpack constructs Wait from the shared reader after reading byte 44.
  get {
    if (_tag != Tag.wait) {
      throw new System.InvalidOperationException("Cannot access union member \"wait\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (Wait)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.wait : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of waitForImages.
  public WaitForImages waitForImages { 
  // Tag byte 45, the last message-typed kind before count.
  get {
    if (_tag != Tag.waitForImages) {
      throw new System.InvalidOperationException("Cannot access union member \"waitForImages\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      return (WaitForImages)_state;
    }
  }
  set {
    _tag = (value != null) ? Tag.waitForImages : Tag.INVALID;
    _state = value;
  }
  }


  // Property to get/set the value of count.
  public byte count { 
  // Tag byte 46. Unlike the message members, this holds a plain byte, kept boxed in _state by the
  // setter, Initialize<byte> and Unpack.
  get {
    if (_tag != Tag.count) {
      throw new System.InvalidOperationException("Cannot access union member \"count\" when a value of type " +_tag.ToString()+ " is stored.");
    } else {
      // Unboxing needs the box to hold exactly a byte, which each path that sets the count tag
      // provides.
      return (byte)_state;
    }
  }
  set {
    // A byte cannot be null, so there is no INVALID fallback here: any write, including 0, selects
    // count. For example, writing 3 gives a union that Pack encodes as the two bytes 46 and 3.
    _tag = Tag.count;
    _state = value;
  }
  }

  // Initialize the union to a given value.
  public RobotActionUnion Initialize<T>(T state) {
  // The state is stored before the type check; it is cleared again only when no member type
  // matches.
  _state = state;

  // Compares the compile-time type argument, not the runtime type of state. A SayText passed
  // through a variable typed object infers T as object and leaves the union INVALID. A null state
  // with a matching T, unlike the property setters, keeps the tag with a null value, which makes
  // Pack and Size throw later.
  if (typeof(T) == typeof(AlignWithObject)) {
    _tag = Tag.alignWithObject;
  } else if (typeof(T) == typeof(CalibrateMotors)) {
    _tag = Tag.calibrateMotors;
  } else if (typeof(T) == typeof(DisplayFaceImage)) {
    _tag = Tag.displayFaceImage;
  } else if (typeof(T) == typeof(DisplayProceduralFace)) {
    _tag = Tag.displayProceduralFace;
  } else if (typeof(T) == typeof(DriveOffChargerContacts)) {
    _tag = Tag.driveOffChargerContacts;
  } else if (typeof(T) == typeof(DriveStraight)) {
    _tag = Tag.driveStraight;
  } else if (typeof(T) == typeof(FacePlant)) {
    _tag = Tag.facePlant;
  } else if (typeof(T) == typeof(FlipBlock)) {
    _tag = Tag.flipBlock;
  } else if (typeof(T) == typeof(GotoObject)) {
    _tag = Tag.gotoObject;
  } else if (typeof(T) == typeof(GotoPose)) {
    _tag = Tag.gotoPose;
  } else if (typeof(T) == typeof(MountCharger)) {
    _tag = Tag.mountCharger;
  } else if (typeof(T) == typeof(PanAndTilt)) {
    _tag = Tag.panAndTilt;
  } else if (typeof(T) == typeof(PickupObject)) {
    _tag = Tag.pickupObject;
  } else if (typeof(T) == typeof(PlaceObjectOnGround)) {
    _tag = Tag.placeObjectOnGround;
  } else if (typeof(T) == typeof(PlaceObjectOnGroundHere)) {
    _tag = Tag.placeObjectOnGroundHere;
  } else if (typeof(T) == typeof(PlaceOnObject)) {
    _tag = Tag.placeOnObject;
  } else if (typeof(T) == typeof(PlaceRelObject)) {
    _tag = Tag.placeRelObject;
  } else if (typeof(T) == typeof(PlayAnimation)) {
    _tag = Tag.playAnimation;
  } else if (typeof(T) == typeof(PlayAnimationTrigger)) {
    _tag = Tag.playAnimationTrigger;
  } else if (typeof(T) == typeof(PlayCubeAnimationTrigger)) {
    _tag = Tag.playCubeAnimationTrigger;
  } else if (typeof(T) == typeof(PlayNeedsGetOutAnimIfNeeded)) {
    _tag = Tag.playNeedsGetOutAnimIfNeeded;
  } else if (typeof(T) == typeof(PopAWheelie)) {
    _tag = Tag.popAWheelie;
  } else if (typeof(T) == typeof(ReadToolCode)) {
    _tag = Tag.readToolCode;
  } else if (typeof(T) == typeof(RealignWithObject)) {
    _tag = Tag.realignWithObject;
  } else if (typeof(T) == typeof(RollObject)) {
    _tag = Tag.rollObject;
  } else if (typeof(T) == typeof(SayText)) {
    _tag = Tag.sayText;
  } else if (typeof(T) == typeof(SayTextWithIntent)) {
    _tag = Tag.sayTextWithIntent;
  } else if (typeof(T) == typeof(SearchForNearbyObject)) {
    _tag = Tag.searchForNearbyObject;
  } else if (typeof(T) == typeof(SetHeadAngle)) {
    _tag = Tag.setHeadAngle;
  } else if (typeof(T) == typeof(SetLiftHeight)) {
    _tag = Tag.setLiftHeight;
  } else if (typeof(T) == typeof(TrackToFace)) {
    _tag = Tag.trackFace;
  } else if (typeof(T) == typeof(TrackToObject)) {
    _tag = Tag.trackObject;
  } else if (typeof(T) == typeof(TrackToLaserPoint)) {
    _tag = Tag.trackLaserPoint;
  } else if (typeof(T) == typeof(TrackToPet)) {
    _tag = Tag.trackPet;
  } else if (typeof(T) == typeof(TraverseObject)) {
    _tag = Tag.traverseObject;
  } else if (typeof(T) == typeof(TurnInPlace)) {
    _tag = Tag.turnInPlace;
  } else if (typeof(T) == typeof(TurnTowardsFace)) {
    _tag = Tag.turnTowardsFace;
  } else if (typeof(T) == typeof(TurnTowardsImagePoint)) {
    _tag = Tag.turnTowardsImagePoint;
  } else if (typeof(T) == typeof(TurnTowardsLastFacePose)) {
    _tag = Tag.turnTowardsLastFacePose;
  } else if (typeof(T) == typeof(TurnTowardsObject)) {
    _tag = Tag.turnTowardsObject;
  } else if (typeof(T) == typeof(TurnTowardsPose)) {
    _tag = Tag.turnTowardsPose;
  } else if (typeof(T) == typeof(VisuallyVerifyFace)) {
    _tag = Tag.visuallyVerifyFace;
  } else if (typeof(T) == typeof(VisuallyVerifyNoObjectAtPose)) {
    _tag = Tag.visuallyVerifyNoObjectAtPose;
  } else if (typeof(T) == typeof(VisuallyVerifyObject)) {
    _tag = Tag.visuallyVerifyObject;
  } else if (typeof(T) == typeof(Wait)) {
    _tag = Tag.wait;
  } else if (typeof(T) == typeof(WaitForImages)) {
    _tag = Tag.waitForImages;
  } else if (typeof(T) == typeof(byte)) {
    _tag = Tag.count;
  } else {
    // No member type matched, so both the state and the tag are reset, leaving the union as it is
    // when newly constructed.
    _state = null;
    _tag = Tag.INVALID;
  }

  // Returning the same instance allows chaining, for example new
  // RobotActionUnion().Initialize(value).Pack(writer).
  return this;
  }

  // Unpacks this union from a stream.
  public void Unpack(Stream stream) {
    // The reader is not disposed, so the caller's stream stays open after this call.
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  // Unpacks this union using the given binary reader.
  public void Unpack(BinaryReader reader) {
    // Exactly one byte is read and cast to Tag with no range check, so any value 0 to 255 is
    // accepted, including ones no member names.
    Tag tag = (Tag)reader.ReadByte();

    // Each case hands the same reader to the payload's constructor, so the payload bytes are read
    // from the position right after the tag byte, in the order Pack wrote them.
    switch(tag) {
      case Tag.alignWithObject:
        // The setter sets both the state and the tag, so after this case the union reads back as
        // alignWithObject.
        alignWithObject = new AlignWithObject(reader);
        break;
      case Tag.calibrateMotors:
        calibrateMotors = new CalibrateMotors(reader);
        break;
      case Tag.displayFaceImage:
        displayFaceImage = new DisplayFaceImage(reader);
        break;
      case Tag.displayProceduralFace:
        displayProceduralFace = new DisplayProceduralFace(reader);
        break;
      case Tag.driveOffChargerContacts:
        driveOffChargerContacts = new DriveOffChargerContacts(reader);
        break;
      case Tag.driveStraight:
        driveStraight = new DriveStraight(reader);
        break;
      case Tag.facePlant:
        facePlant = new FacePlant(reader);
        break;
      case Tag.flipBlock:
        flipBlock = new FlipBlock(reader);
        break;
      case Tag.gotoObject:
        gotoObject = new GotoObject(reader);
        break;
      case Tag.gotoPose:
        gotoPose = new GotoPose(reader);
        break;
      case Tag.mountCharger:
        mountCharger = new MountCharger(reader);
        break;
      case Tag.panAndTilt:
        panAndTilt = new PanAndTilt(reader);
        break;
      case Tag.pickupObject:
        pickupObject = new PickupObject(reader);
        break;
      case Tag.placeObjectOnGround:
        placeObjectOnGround = new PlaceObjectOnGround(reader);
        break;
      case Tag.placeObjectOnGroundHere:
        placeObjectOnGroundHere = new PlaceObjectOnGroundHere(reader);
        break;
      case Tag.placeOnObject:
        placeOnObject = new PlaceOnObject(reader);
        break;
      case Tag.placeRelObject:
        placeRelObject = new PlaceRelObject(reader);
        break;
      case Tag.playAnimation:
        playAnimation = new PlayAnimation(reader);
        break;
      case Tag.playAnimationTrigger:
        playAnimationTrigger = new PlayAnimationTrigger(reader);
        break;
      case Tag.playCubeAnimationTrigger:
        playCubeAnimationTrigger = new PlayCubeAnimationTrigger(reader);
        break;
      case Tag.playNeedsGetOutAnimIfNeeded:
        playNeedsGetOutAnimIfNeeded = new PlayNeedsGetOutAnimIfNeeded(reader);
        break;
      case Tag.popAWheelie:
        popAWheelie = new PopAWheelie(reader);
        break;
      case Tag.readToolCode:
        readToolCode = new ReadToolCode(reader);
        break;
      case Tag.realignWithObject:
        realignWithObject = new RealignWithObject(reader);
        break;
      case Tag.rollObject:
        rollObject = new RollObject(reader);
        break;
      case Tag.sayText:
        sayText = new SayText(reader);
        break;
      case Tag.sayTextWithIntent:
        sayTextWithIntent = new SayTextWithIntent(reader);
        break;
      case Tag.searchForNearbyObject:
        searchForNearbyObject = new SearchForNearbyObject(reader);
        break;
      case Tag.setHeadAngle:
        setHeadAngle = new SetHeadAngle(reader);
        break;
      case Tag.setLiftHeight:
        setLiftHeight = new SetLiftHeight(reader);
        break;
      case Tag.trackFace:
        trackFace = new TrackToFace(reader);
        break;
      case Tag.trackObject:
        trackObject = new TrackToObject(reader);
        break;
      case Tag.trackLaserPoint:
        trackLaserPoint = new TrackToLaserPoint(reader);
        break;
      case Tag.trackPet:
        trackPet = new TrackToPet(reader);
        break;
      case Tag.traverseObject:
        traverseObject = new TraverseObject(reader);
        break;
      case Tag.turnInPlace:
        turnInPlace = new TurnInPlace(reader);
        break;
      case Tag.turnTowardsFace:
        turnTowardsFace = new TurnTowardsFace(reader);
        break;
      case Tag.turnTowardsImagePoint:
        turnTowardsImagePoint = new TurnTowardsImagePoint(reader);
        break;
      case Tag.turnTowardsLastFacePose:
        turnTowardsLastFacePose = new TurnTowardsLastFacePose(reader);
        break;
      case Tag.turnTowardsObject:
        turnTowardsObject = new TurnTowardsObject(reader);
        break;
      case Tag.turnTowardsPose:
        turnTowardsPose = new TurnTowardsPose(reader);
        break;
      case Tag.visuallyVerifyFace:
        visuallyVerifyFace = new VisuallyVerifyFace(reader);
        break;
      case Tag.visuallyVerifyNoObjectAtPose:
        visuallyVerifyNoObjectAtPose = new VisuallyVerifyNoObjectAtPose(reader);
        break;
      case Tag.visuallyVerifyObject:
        visuallyVerifyObject = new VisuallyVerifyObject(reader);
        break;
      case Tag.wait:
        wait = new Wait(reader);
        break;
      case Tag.waitForImages:
        waitForImages = new WaitForImages(reader);
        break;
      case Tag.count:
        // The count kind's payload is a single raw byte, matching the single byte Pack writes for
        // it.
        count = reader.ReadByte();
        break;
      // For 255 (INVALID) or any unnamed byte, no payload bytes are read and only the final tag
      // assignment below changes this union.
      default:
        break;
    }
    // Makes the tag equal to the byte read even in the default case; in the payload cases the
    // setter has already set this same value.
    _tag = tag;
  }

  // Packs this union to a stream.
  public void Pack(Stream stream) {
    // The writer is not disposed, so the caller's stream stays open after this call.
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  // Packs this union using the given binary writer.
  public void Pack(BinaryWriter writer) {
    // The tag byte always goes first, even for INVALID, which writes 255 and nothing else. An
    // unnamed tag read by Unpack is written back as the same byte.
    writer.Write((byte)GetTag());

    // Each case writes only the payload; the reader in Unpack relies on the payload following the
    // tag byte directly.
    switch(GetTag()) {
      case Tag.alignWithObject:
        // The getter already checked the tag, so this branch is reached only when Initialize
        // stored a null value under a matching type argument.
        if(alignWithObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          alignWithObject.Pack(writer);
        }
        break;
      case Tag.calibrateMotors:
        if(calibrateMotors == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          calibrateMotors.Pack(writer);
        }
        break;
      case Tag.displayFaceImage:
        if(displayFaceImage == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          displayFaceImage.Pack(writer);
        }
        break;
      case Tag.displayProceduralFace:
        if(displayProceduralFace == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          displayProceduralFace.Pack(writer);
        }
        break;
      case Tag.driveOffChargerContacts:
        if(driveOffChargerContacts == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          driveOffChargerContacts.Pack(writer);
        }
        break;
      case Tag.driveStraight:
        if(driveStraight == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          driveStraight.Pack(writer);
        }
        break;
      case Tag.facePlant:
        if(facePlant == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          facePlant.Pack(writer);
        }
        break;
      case Tag.flipBlock:
        if(flipBlock == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          flipBlock.Pack(writer);
        }
        break;
      case Tag.gotoObject:
        if(gotoObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          gotoObject.Pack(writer);
        }
        break;
      case Tag.gotoPose:
        if(gotoPose == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          gotoPose.Pack(writer);
        }
        break;
      case Tag.mountCharger:
        if(mountCharger == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          mountCharger.Pack(writer);
        }
        break;
      case Tag.panAndTilt:
        if(panAndTilt == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          panAndTilt.Pack(writer);
        }
        break;
      case Tag.pickupObject:
        if(pickupObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          pickupObject.Pack(writer);
        }
        break;
      case Tag.placeObjectOnGround:
        if(placeObjectOnGround == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          placeObjectOnGround.Pack(writer);
        }
        break;
      case Tag.placeObjectOnGroundHere:
        if(placeObjectOnGroundHere == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          placeObjectOnGroundHere.Pack(writer);
        }
        break;
      case Tag.placeOnObject:
        if(placeOnObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          placeOnObject.Pack(writer);
        }
        break;
      case Tag.placeRelObject:
        if(placeRelObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          placeRelObject.Pack(writer);
        }
        break;
      case Tag.playAnimation:
        if(playAnimation == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          playAnimation.Pack(writer);
        }
        break;
      case Tag.playAnimationTrigger:
        if(playAnimationTrigger == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          playAnimationTrigger.Pack(writer);
        }
        break;
      case Tag.playCubeAnimationTrigger:
        if(playCubeAnimationTrigger == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          playCubeAnimationTrigger.Pack(writer);
        }
        break;
      case Tag.playNeedsGetOutAnimIfNeeded:
        if(playNeedsGetOutAnimIfNeeded == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          playNeedsGetOutAnimIfNeeded.Pack(writer);
        }
        break;
      case Tag.popAWheelie:
        if(popAWheelie == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          popAWheelie.Pack(writer);
        }
        break;
      case Tag.readToolCode:
        if(readToolCode == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          readToolCode.Pack(writer);
        }
        break;
      case Tag.realignWithObject:
        if(realignWithObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          realignWithObject.Pack(writer);
        }
        break;
      case Tag.rollObject:
        if(rollObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          rollObject.Pack(writer);
        }
        break;
      case Tag.sayText:
        if(sayText == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          sayText.Pack(writer);
        }
        break;
      case Tag.sayTextWithIntent:
        if(sayTextWithIntent == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          sayTextWithIntent.Pack(writer);
        }
        break;
      case Tag.searchForNearbyObject:
        if(searchForNearbyObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          searchForNearbyObject.Pack(writer);
        }
        break;
      case Tag.setHeadAngle:
        if(setHeadAngle == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          setHeadAngle.Pack(writer);
        }
        break;
      case Tag.setLiftHeight:
        if(setLiftHeight == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          setLiftHeight.Pack(writer);
        }
        break;
      case Tag.trackFace:
        if(trackFace == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          trackFace.Pack(writer);
        }
        break;
      case Tag.trackObject:
        if(trackObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          trackObject.Pack(writer);
        }
        break;
      case Tag.trackLaserPoint:
        if(trackLaserPoint == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          trackLaserPoint.Pack(writer);
        }
        break;
      case Tag.trackPet:
        if(trackPet == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          trackPet.Pack(writer);
        }
        break;
      case Tag.traverseObject:
        if(traverseObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          traverseObject.Pack(writer);
        }
        break;
      case Tag.turnInPlace:
        if(turnInPlace == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          turnInPlace.Pack(writer);
        }
        break;
      case Tag.turnTowardsFace:
        if(turnTowardsFace == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          turnTowardsFace.Pack(writer);
        }
        break;
      case Tag.turnTowardsImagePoint:
        if(turnTowardsImagePoint == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          turnTowardsImagePoint.Pack(writer);
        }
        break;
      case Tag.turnTowardsLastFacePose:
        if(turnTowardsLastFacePose == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          turnTowardsLastFacePose.Pack(writer);
        }
        break;
      case Tag.turnTowardsObject:
        if(turnTowardsObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          turnTowardsObject.Pack(writer);
        }
        break;
      case Tag.turnTowardsPose:
        if(turnTowardsPose == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          turnTowardsPose.Pack(writer);
        }
        break;
      case Tag.visuallyVerifyFace:
        if(visuallyVerifyFace == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          visuallyVerifyFace.Pack(writer);
        }
        break;
      case Tag.visuallyVerifyNoObjectAtPose:
        if(visuallyVerifyNoObjectAtPose == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          visuallyVerifyNoObjectAtPose.Pack(writer);
        }
        break;
      case Tag.visuallyVerifyObject:
        if(visuallyVerifyObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          visuallyVerifyObject.Pack(writer);
        }
        break;
      case Tag.wait:
        if(wait == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          wait.Pack(writer);
        }
        break;
      case Tag.waitForImages:
        if(waitForImages == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        } else {
          waitForImages.Pack(writer);
        }
        break;
      case Tag.count:
        // Uses the byte overload, so exactly one payload byte is written, which Unpack reads back
        // with ReadByte.
        writer.Write(count);
        break;
      // INVALID and unnamed tags carry no payload, so the output is just the tag byte.
      default:
        break;
    }
  }

  // Size of object, in bytes.
  public int Size {
    get {
      // Starts at 1 for the tag byte that Pack always writes, so an INVALID union has size 1.
      int size = 1;
      // Must stay in step with Pack: each case adds what Pack writes for that kind, or a caller
      // sizing a buffer from this value would get a length that differs from the real output.
      switch(GetTag()) {
        case Tag.alignWithObject:
          if(alignWithObject == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            // Adds the payload's own size; like Pack, this throws when Initialize stored a null
            // value under this tag.
            size += alignWithObject.Size;
          }
          break;
        case Tag.calibrateMotors:
          if(calibrateMotors == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += calibrateMotors.Size;
          }
          break;
        case Tag.displayFaceImage:
          if(displayFaceImage == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += displayFaceImage.Size;
          }
          break;
        case Tag.displayProceduralFace:
          if(displayProceduralFace == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += displayProceduralFace.Size;
          }
          break;
        case Tag.driveOffChargerContacts:
          if(driveOffChargerContacts == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += driveOffChargerContacts.Size;
          }
          break;
        case Tag.driveStraight:
          if(driveStraight == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += driveStraight.Size;
          }
          break;
        case Tag.facePlant:
          if(facePlant == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += facePlant.Size;
          }
          break;
        case Tag.flipBlock:
          if(flipBlock == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += flipBlock.Size;
          }
          break;
        case Tag.gotoObject:
          if(gotoObject == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += gotoObject.Size;
          }
          break;
        case Tag.gotoPose:
          if(gotoPose == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += gotoPose.Size;
          }
          break;
        case Tag.mountCharger:
          if(mountCharger == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += mountCharger.Size;
          }
          break;
        case Tag.panAndTilt:
          if(panAndTilt == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += panAndTilt.Size;
          }
          break;
        case Tag.pickupObject:
          if(pickupObject == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += pickupObject.Size;
          }
          break;
        case Tag.placeObjectOnGround:
          if(placeObjectOnGround == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += placeObjectOnGround.Size;
          }
          break;
        case Tag.placeObjectOnGroundHere:
          if(placeObjectOnGroundHere == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += placeObjectOnGroundHere.Size;
          }
          break;
        case Tag.placeOnObject:
          if(placeOnObject == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += placeOnObject.Size;
          }
          break;
        case Tag.placeRelObject:
          if(placeRelObject == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += placeRelObject.Size;
          }
          break;
        case Tag.playAnimation:
          if(playAnimation == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += playAnimation.Size;
          }
          break;
        case Tag.playAnimationTrigger:
          if(playAnimationTrigger == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += playAnimationTrigger.Size;
          }
          break;
        case Tag.playCubeAnimationTrigger:
          if(playCubeAnimationTrigger == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += playCubeAnimationTrigger.Size;
          }
          break;
        case Tag.playNeedsGetOutAnimIfNeeded:
          if(playNeedsGetOutAnimIfNeeded == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += playNeedsGetOutAnimIfNeeded.Size;
          }
          break;
        case Tag.popAWheelie:
          if(popAWheelie == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += popAWheelie.Size;
          }
          break;
        case Tag.readToolCode:
          if(readToolCode == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += readToolCode.Size;
          }
          break;
        case Tag.realignWithObject:
          if(realignWithObject == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += realignWithObject.Size;
          }
          break;
        case Tag.rollObject:
          if(rollObject == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += rollObject.Size;
          }
          break;
        case Tag.sayText:
          if(sayText == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += sayText.Size;
          }
          break;
        case Tag.sayTextWithIntent:
          if(sayTextWithIntent == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += sayTextWithIntent.Size;
          }
          break;
        case Tag.searchForNearbyObject:
          if(searchForNearbyObject == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += searchForNearbyObject.Size;
          }
          break;
        case Tag.setHeadAngle:
          if(setHeadAngle == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += setHeadAngle.Size;
          }
          break;
        case Tag.setLiftHeight:
          if(setLiftHeight == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += setLiftHeight.Size;
          }
          break;
        case Tag.trackFace:
          if(trackFace == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += trackFace.Size;
          }
          break;
        case Tag.trackObject:
          if(trackObject == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += trackObject.Size;
          }
          break;
        case Tag.trackLaserPoint:
          if(trackLaserPoint == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += trackLaserPoint.Size;
          }
          break;
        case Tag.trackPet:
          if(trackPet == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += trackPet.Size;
          }
          break;
        case Tag.traverseObject:
          if(traverseObject == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += traverseObject.Size;
          }
          break;
        case Tag.turnInPlace:
          if(turnInPlace == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += turnInPlace.Size;
          }
          break;
        case Tag.turnTowardsFace:
          if(turnTowardsFace == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += turnTowardsFace.Size;
          }
          break;
        case Tag.turnTowardsImagePoint:
          if(turnTowardsImagePoint == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += turnTowardsImagePoint.Size;
          }
          break;
        case Tag.turnTowardsLastFacePose:
          if(turnTowardsLastFacePose == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += turnTowardsLastFacePose.Size;
          }
          break;
        case Tag.turnTowardsObject:
          if(turnTowardsObject == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += turnTowardsObject.Size;
          }
          break;
        case Tag.turnTowardsPose:
          if(turnTowardsPose == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += turnTowardsPose.Size;
          }
          break;
        case Tag.visuallyVerifyFace:
          if(visuallyVerifyFace == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += visuallyVerifyFace.Size;
          }
          break;
        case Tag.visuallyVerifyNoObjectAtPose:
          if(visuallyVerifyNoObjectAtPose == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += visuallyVerifyNoObjectAtPose.Size;
          }
          break;
        case Tag.visuallyVerifyObject:
          if(visuallyVerifyObject == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += visuallyVerifyObject.Size;
          }
          break;
        case Tag.wait:
          if(wait == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += wait.Size;
          }
          break;
        case Tag.waitForImages:
          if(waitForImages == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          } else {
            size += waitForImages.Size;
          }
          break;
        case Tag.count:
          // One payload byte for count, so the total is 2, matching the tag byte plus the value
          // byte Pack writes.
          ++size;
          break;
        // INVALID or an unnamed tag adds nothing and the size stays 1.
        default:
          break;
      }
      return size;
    }
  }

  /// <summary>
  /// Handles a null left side here so a.Equals is never called on null; two null references compare
  /// equal and null against a union compares unequal.
  /// </summary>
  public static bool operator ==(RobotActionUnion a, RobotActionUnion b) {
    if (object.ReferenceEquals(a, null))
      return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  /// <summary>
  /// Defined through == so the two operators cannot disagree.
  /// </summary>
  public static bool operator !=(RobotActionUnion a, RobotActionUnion b) {
    return !(a == b);
  }

  /// <summary>
  /// A non-union argument becomes null through the as cast, and the typed overload then returns
  /// false.
  /// </summary>
  public override bool Equals(object obj) {
    return Equals(obj as RobotActionUnion);
  }

  /// <summary>
  /// Unions are equal when both the tag and the value match; values go through object.Equals, so
  /// two payload objects compare by their own Equals, and two boxed count bytes compare by value.
  /// Two fresh unions are equal, both INVALID with null state.
  /// </summary>
  public bool Equals(RobotActionUnion p) {
    // If parameter is null, return false;
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    // Return true if the fields match:
    return (_tag == p._tag &&
            object.Equals(_state, p._state));
  }

  /// <summary>
  /// Mixes the tag and the value's hash with the seeds 17 and 23, so values equal under Equals give
  /// equal hashes whenever the payload types keep that rule. Overflow wraps silently under the
  /// default unchecked arithmetic.
  /// </summary>
  public override int GetHashCode() {
    int hash = 17;

    // The enum hash is its underlying value, so a fresh union gives 17 * 23 + 255 = 646 here, and
    // 646 * 23 + 0 = 14858 after the next line.
    hash = hash * 23 + _tag.GetHashCode();
    // A null state adds 0; a count union holding 3 gives (17 * 23 + 46) * 23 + 3 = 10054.
    hash = hash * 23 + (_state == null ? 0 : _state.GetHashCode());
    return hash;
  }

  // The internal state of the union.
  private object _state = null;

  // Tracks the type of the union state.
  private Tag _tag = Tag.INVALID;
}
}
