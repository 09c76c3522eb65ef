/*
 * Defines small message classes that each hold a few fixed fields and convert them to and from
 * bytes through BinaryWriter and BinaryReader, which always use little-endian order. Every class
 * follows one pattern. Constructors and a chaining Initialize set the fields. Pack writes the
 * fields in declaration order, Unpack reads them back in that same order, and Size reports how
 * many bytes Pack produces. ProgressionMessage nests a ProgressionMessageUnion, which writes a
 * one-byte tag and then the payload of the member it holds, so a reader learns the payload type
 * from that tag. Equality and hash codes compare field values, not references, so an unpacked copy
 * can match the instance it was packed from.
 */
using System;
using System.Text;
using System.IO;
using System.Collections;
using System.Collections.Generic;
namespace Cyvavio { namespace Cozmo { 
  namespace ExternalInterface {
    /// <summary>
    /// Carries one flag. Its packed form is a single byte: BinaryWriter writes 1 for true and 0 for
    /// false.
    /// </summary>
    public class RequestObjectStates {
      private bool _connectedObjectsOnly;
    
      /// <summary>
      /// Leaves the flag at its default of false.
      /// </summary>
      public RequestObjectStates() {
      }
    
      public RequestObjectStates(
        bool connectedObjectsOnly)
      {
        this.connectedObjectsOnly = connectedObjectsOnly;
      }
    
      /// <summary>
      /// Reads the one-byte payload at the current stream position. The stream must already sit at
      /// the start of this message's bytes.
      /// </summary>
      public RequestObjectStates(System.IO.Stream stream) {
        Unpack(stream);
      }
    
      public RequestObjectStates(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
    
      public bool connectedObjectsOnly
      {
        get { return _connectedObjectsOnly; }
        set { _connectedObjectsOnly = value; }
      }
    
      /// <summary>
      /// Sets the field and returns this, so setup can be chained, as in new
      /// RequestObjectStates().Initialize(true).
      /// </summary>
      public RequestObjectStates Initialize(
        bool connectedObjectsOnly)
      {
        this.connectedObjectsOnly = connectedObjectsOnly;
        return this;
      }
    
      /// <summary>
      /// Wraps the stream in a new BinaryReader that is never disposed, so the stream stays open
      /// and positioned just past the bytes consumed, ready for the next read.
      /// </summary>
      public void Unpack(System.IO.Stream stream) {
        var reader = new System.IO.BinaryReader(stream);
        Unpack(reader);
      }
    
      public void Unpack(System.IO.BinaryReader reader)
      {
        // ReadBoolean treats any nonzero byte as true. It throws EndOfStreamException if no byte
        // is left.
        _connectedObjectsOnly = reader.ReadBoolean();
      }
    
      /// <summary>
      /// Wraps the stream in a BinaryWriter without disposing it, so the stream stays open for
      /// further writes by the caller.
      /// </summary>
      public void Pack(System.IO.Stream stream) {
        var writer = new System.IO.BinaryWriter(stream);
        Pack(writer);
      }
    
      public void Pack(System.IO.BinaryWriter writer)
      {
        writer.Write(_connectedObjectsOnly);
      }
    
      /// <summary>
      /// Counts 1 byte for the boolean, matching the single Write call in Pack.
      /// </summary>
      public int Size {
        get {
          int ans = 0;
          ans += 1;
          return ans;
        }
      }
    
      /// <summary>
      /// Compares two lists element by element. The same reference, including two nulls, counts as
      /// equal. One null list or different counts give false. Otherwise each pair is compared with
      /// Equals on the a1 element, so a1 must hold no null elements. For example, [1,2] against
      /// [1,2] gives true, and [1,2] against [1,3] stops at index 1 and gives false.
      /// </summary>
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if(ReferenceEquals(a1, a2))
          return true;
    
        if(ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
          return false;
    
        if(a1.Count != a2.Count)
          return false;
    
        for(int i = 0; i < a1.Count; ++i)
        {
          if(!a1[i].Equals(a2[i]))
            return false;
        }
    
        return true;
      }
    
      /// <summary>
      /// Routes any object to the typed overload. An argument of another type becomes null through
      /// the as cast and so compares unequal.
      /// </summary>
      public override bool Equals(object obj) {
        return Equals(obj as RequestObjectStates);
      }
    
      public bool Equals(RequestObjectStates p)
      {
        // If parameter is null, return false.
        if (ReferenceEquals(p, null))
        {
          return false;
        }
    
        if(!_connectedObjectsOnly.Equals(p._connectedObjectsOnly)) { return false; }
        return true;
      }
    
      /// <summary>
      /// Mixes each field into a seed of 17 with multiplier 23; unchecked lets the arithmetic wrap
      /// instead of throwing. bool hashes to 1 for true, so true gives 17 * 23 + 1 = 392 and false
      /// gives 391.
      /// </summary>
      public override int GetHashCode()
      {
        unchecked {
          int ret = 17;
          ret = ret * 23 + this._connectedObjectsOnly.GetHashCode();
          return ret;
        }
      }
    
      /// <summary>
      /// Handles a null left operand here, so null == null is true and null == instance is false.
      /// Every other case goes to Equals.
      /// </summary>
      public static bool operator == (RequestObjectStates a, RequestObjectStates b)
      {
        if (ReferenceEquals(a, null))
        {
          return ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }
    
      public static bool operator != (RequestObjectStates a, RequestObjectStates b)
      {
        return !(a == b);
      }
    } // end class RequestObjectStates
    /// <summary>
    /// Carries a one-byte robot identifier and an animation trigger, packed as 5 bytes: the
    /// identifier byte, then the trigger as a 4-byte Int32.
    /// </summary>
    public class SetIdleAnimation {
      private byte _robotID;
      private Cyvavio.Cozmo.AnimationTrigger _animTrigger;
    
      public SetIdleAnimation() {
      }
    
      public SetIdleAnimation(
        byte robotID,
        Cyvavio.Cozmo.AnimationTrigger animTrigger)
      {
        this.robotID = robotID;
        this.animTrigger = animTrigger;
      }
    
      public SetIdleAnimation(System.IO.Stream stream) {
        Unpack(stream);
      }
    
      public SetIdleAnimation(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
    
      public byte robotID
      {
        get { return _robotID; }
        set { _robotID = value; }
      }
    
      public Cyvavio.Cozmo.AnimationTrigger animTrigger
      {
        get { return _animTrigger; }
        set { _animTrigger = value; }
      }
    
      /// <summary>
      /// Sets both fields and returns this for chaining.
      /// </summary>
      public SetIdleAnimation Initialize(
        byte robotID,
        Cyvavio.Cozmo.AnimationTrigger animTrigger)
      {
        this.robotID = robotID;
        this.animTrigger = animTrigger;
        return this;
      }
    
      public void Unpack(System.IO.Stream stream) {
        var reader = new System.IO.BinaryReader(stream);
        Unpack(reader);
      }
    
      /// <summary>
      /// Reads the fields in the order Pack writes them. Swapping the two reads would take the
      /// identifier byte as the first byte of the trigger.
      /// </summary>
      public void Unpack(System.IO.BinaryReader reader)
      {
        _robotID = reader.ReadByte();
        // The cast from Int32 does not check that the number is a defined AnimationTrigger value,
        // so any number read is kept unchanged.
        _animTrigger = (Cyvavio.Cozmo.AnimationTrigger)reader.ReadInt32();
      }
    
      public void Pack(System.IO.Stream stream) {
        var writer = new System.IO.BinaryWriter(stream);
        Pack(writer);
      }
    
      /// <summary>
      /// Example: robotID 2 with a trigger whose numeric value is 3 packs as the bytes 02 03 00 00
      /// 00.
      /// </summary>
      public void Pack(System.IO.BinaryWriter writer)
      {
        writer.Write(_robotID);
        writer.Write(  (Int32)_animTrigger);
      }
    
      /// <summary>
      /// 1 byte for robotID plus 4 for the Int32 trigger gives 5.
      /// </summary>
      public int Size {
        get {
          int ans = 0;
          ans += 1;
          ans += 4;
          return ans;
        }
      }
    
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if(ReferenceEquals(a1, a2))
          return true;
    
        if(ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
          return false;
    
        if(a1.Count != a2.Count)
          return false;
    
        for(int i = 0; i < a1.Count; ++i)
        {
          if(!a1[i].Equals(a2[i]))
            return false;
        }
    
        return true;
      }
    
      public override bool Equals(object obj) {
        return Equals(obj as SetIdleAnimation);
      }
    
      public bool Equals(SetIdleAnimation p)
      {
        // If parameter is null, return false.
        if (ReferenceEquals(p, null))
        {
          return false;
        }
    
        // Compares fields in packing order and returns at the first mismatch.
        if(!_robotID.Equals(p._robotID)) { return false; }
        if(!this._animTrigger.Equals(p._animTrigger)) { return false; }
        return true;
      }
    
      public override int GetHashCode()
      {
        unchecked {
          int ret = 17;
          // A byte hashes to its own value, so robotID 2 with a trigger hashing to 3 gives (17 *
          // 23 + 2) * 23 + 3 = 9042.
          ret = ret * 23 + this._robotID.GetHashCode();
          ret = ret * 23 + this._animTrigger.GetHashCode();
          return ret;
        }
      }
    
      public static bool operator == (SetIdleAnimation a, SetIdleAnimation b)
      {
        if (ReferenceEquals(a, null))
        {
          return ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }
    
      public static bool operator != (SetIdleAnimation a, SetIdleAnimation b)
      {
        return !(a == b);
      }
    } // end class SetIdleAnimation
    /** Pop the last idle animation
      */
    public class PopIdleAnimation {
    
      /// <summary>
      /// Holds no fields and defines no Equals, GetHashCode or operators, so two instances are
      /// equal only when they are the same reference.
      /// </summary>
      public PopIdleAnimation() {
      }
    
    
      /// <summary>
      /// Delegates to Unpack, which reads nothing, so the stream position does not move.
      /// </summary>
      public PopIdleAnimation(System.IO.Stream stream) {
        Unpack(stream);
      }
    
      public PopIdleAnimation(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
    
    
      /// <summary>
      /// Consumes no bytes because the payload is empty. No reader is created.
      /// </summary>
      public void Unpack(System.IO.Stream stream) {
      }
    
      public void Unpack(System.IO.BinaryReader reader)
      {
      }
    
      /// <summary>
      /// Writes nothing, since there is no field to encode.
      /// </summary>
      public void Pack(System.IO.Stream stream) {
      }
    
      public void Pack(System.IO.BinaryWriter writer)
      {
      }
    
      /// <summary>
      /// Zero bytes, matching the empty Pack.
      /// </summary>
      public int Size {
        get {
          int ans = 0;
          return ans;
        }
      }
    
    
    
    } // end class PopIdleAnimation
    /** Pop the last driving animation
      */
    public class PopDrivingAnimations {
    
      /// <summary>
      /// Like PopIdleAnimation, this class has no fields and no value equality, so instances
      /// compare by reference.
      /// </summary>
      public PopDrivingAnimations() {
      }
    
    
      public PopDrivingAnimations(System.IO.Stream stream) {
        Unpack(stream);
      }
    
      public PopDrivingAnimations(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
    
    
      /// <summary>
      /// Reads nothing and leaves the stream where it is.
      /// </summary>
      public void Unpack(System.IO.Stream stream) {
      }
    
      public void Unpack(System.IO.BinaryReader reader)
      {
      }
    
      public void Pack(System.IO.Stream stream) {
      }
    
      /// <summary>
      /// Writes nothing; the payload is empty.
      /// </summary>
      public void Pack(System.IO.BinaryWriter writer)
      {
      }
    
      /// <summary>
      /// Zero bytes, matching the empty Pack.
      /// </summary>
      public int Size {
        get {
          int ans = 0;
          return ans;
        }
      }
    
    
    
    } // end class PopDrivingAnimations
    /// <summary>
    /// Carries one signed 32-bit value packed as 4 bytes. No range is enforced, so negative values
    /// pack and unpack unchanged.
    /// </summary>
    public class SetFriendshipPoints {
      private int _newVal;
    
      public SetFriendshipPoints() {
      }
    
      public SetFriendshipPoints(
        int newVal)
      {
        this.newVal = newVal;
      }
    
      public SetFriendshipPoints(System.IO.Stream stream) {
        Unpack(stream);
      }
    
      public SetFriendshipPoints(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
    
      public int newVal
      {
        get { return _newVal; }
        set { _newVal = value; }
      }
    
      /// <summary>
      /// Sets the value and returns this for chaining.
      /// </summary>
      public SetFriendshipPoints Initialize(
        int newVal)
      {
        this.newVal = newVal;
        return this;
      }
    
      public void Unpack(System.IO.Stream stream) {
        var reader = new System.IO.BinaryReader(stream);
        Unpack(reader);
      }
    
      public void Unpack(System.IO.BinaryReader reader)
      {
        // ReadInt32 throws EndOfStreamException if fewer than 4 bytes remain.
        _newVal = reader.ReadInt32();
      }
    
      public void Pack(System.IO.Stream stream) {
        var writer = new System.IO.BinaryWriter(stream);
        Pack(writer);
      }
    
      public void Pack(System.IO.BinaryWriter writer)
      {
        writer.Write(_newVal);
      }
    
      /// <summary>
      /// 4 bytes for the Int32 value.
      /// </summary>
      public int Size {
        get {
          int ans = 0;
          ans += 4;
          return ans;
        }
      }
    
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if(ReferenceEquals(a1, a2))
          return true;
    
        if(ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
          return false;
    
        if(a1.Count != a2.Count)
          return false;
    
        for(int i = 0; i < a1.Count; ++i)
        {
          if(!a1[i].Equals(a2[i]))
            return false;
        }
    
        return true;
      }
    
      public override bool Equals(object obj) {
        return Equals(obj as SetFriendshipPoints);
      }
    
      public bool Equals(SetFriendshipPoints p)
      {
        // If parameter is null, return false.
        if (ReferenceEquals(p, null))
        {
          return false;
        }
    
        if(!_newVal.Equals(p._newVal)) { return false; }
        return true;
      }
    
      public override int GetHashCode()
      {
        unchecked {
          int ret = 17;
          // An int hashes to itself, so newVal 5 gives 17 * 23 + 5 = 396.
          ret = ret * 23 + this._newVal.GetHashCode();
          return ret;
        }
      }
    
      public static bool operator == (SetFriendshipPoints a, SetFriendshipPoints b)
      {
        if (ReferenceEquals(a, null))
        {
          return ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }
    
      public static bool operator != (SetFriendshipPoints a, SetFriendshipPoints b)
      {
        return !(a == b);
      }
    } // end class SetFriendshipPoints
    /// <summary>
    /// Uses the same 4-byte layout as SetFriendshipPoints, so the bytes alone do not tell the two
    /// apart. ProgressionMessageUnion writes a tag byte before either one for that reason.
    /// </summary>
    public class SetFriendshipLevel {
      private int _newVal;
    
      public SetFriendshipLevel() {
      }
    
      public SetFriendshipLevel(
        int newVal)
      {
        this.newVal = newVal;
      }
    
      public SetFriendshipLevel(System.IO.Stream stream) {
        Unpack(stream);
      }
    
      public SetFriendshipLevel(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
    
      public int newVal
      {
        get { return _newVal; }
        set { _newVal = value; }
      }
    
      public SetFriendshipLevel Initialize(
        int newVal)
      {
        this.newVal = newVal;
        return this;
      }
    
      public void Unpack(System.IO.Stream stream) {
        var reader = new System.IO.BinaryReader(stream);
        Unpack(reader);
      }
    
      public void Unpack(System.IO.BinaryReader reader)
      {
        // Reads the same 4-byte Int32 that Pack writes.
        _newVal = reader.ReadInt32();
      }
    
      public void Pack(System.IO.Stream stream) {
        var writer = new System.IO.BinaryWriter(stream);
        Pack(writer);
      }
    
      public void Pack(System.IO.BinaryWriter writer)
      {
        writer.Write(_newVal);
      }
    
      public int Size {
        get {
          int ans = 0;
          ans += 4;
          return ans;
        }
      }
    
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if(ReferenceEquals(a1, a2))
          return true;
    
        if(ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
          return false;
    
        if(a1.Count != a2.Count)
          return false;
    
        for(int i = 0; i < a1.Count; ++i)
        {
          if(!a1[i].Equals(a2[i]))
            return false;
        }
    
        return true;
      }
    
      public override bool Equals(object obj) {
        return Equals(obj as SetFriendshipLevel);
      }
    
      /// <summary>
      /// A SetFriendshipPoints holding the same number is still unequal, because Equals(object)
      /// turns an argument of another type into null.
      /// </summary>
      public bool Equals(SetFriendshipLevel p)
      {
        // If parameter is null, return false.
        if (ReferenceEquals(p, null))
        {
          return false;
        }
    
        if(!_newVal.Equals(p._newVal)) { return false; }
        return true;
      }
    
      public override int GetHashCode()
      {
        unchecked {
          int ret = 17;
          // newVal 2 gives 17 * 23 + 2 = 393.
          ret = ret * 23 + this._newVal.GetHashCode();
          return ret;
        }
      }
    
      public static bool operator == (SetFriendshipLevel a, SetFriendshipLevel b)
      {
        if (ReferenceEquals(a, null))
        {
          return ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }
    
      public static bool operator != (SetFriendshipLevel a, SetFriendshipLevel b)
      {
        return !(a == b);
      }
    } // end class SetFriendshipLevel
    /// <summary>
    /// Holds at most one of SetFriendshipPoints or SetFriendshipLevel in _state, with _tag
    /// recording which. The tag decides which typed accessor may be read and which payload Pack
    /// writes after the tag byte.
    /// </summary>
    public class ProgressionMessageUnion {
      /// <summary>
      /// Typed as object so either member type fits. Only the accessor whose tag matches casts it
      /// back.
      /// </summary>
      private object _state;
      /// <summary>
      /// Starts as INVALID, so a fresh union packs as just the tag byte with no payload.
      /// </summary>
      private Tag _tag = Tag.INVALID;
    
      public ProgressionMessageUnion() {
      }
    
      public ProgressionMessageUnion(System.IO.Stream stream) {
        Unpack(stream);
      }
    
      public ProgressionMessageUnion(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
    
      /// <summary>
      /// These numbers are the tag bytes written on the wire. 255 marks an empty union and matches
      /// neither member.
      /// </summary>
      public enum Tag {
        SetFriendshipPoints = 0,
        SetFriendshipLevel = 1,
        INVALID = 255,
      }
    
      public Tag GetTag () {
        return _tag;
      }
    
      public object GetState () {
        return _state;
      }
    
      /// <summary>
      /// Throws InvalidOperationException unless the stored tag is SetFriendshipPoints, naming the
      /// tag actually stored in the message.
      /// </summary>
      public SetFriendshipPoints SetFriendshipPoints {
        get {
          if (_tag != Tag.SetFriendshipPoints) {
            throw new System.InvalidOperationException("Cannot access union member \"SetFriendshipPoints\" when a value of type " + _tag.ToString() + " is stored.");
          }
          return (SetFriendshipPoints)_state;
        }
        // Assigning an instance selects this member and replaces any other stored member.
        // Assigning null clears the union to INVALID.
        set {
          _tag = (value != null) ? Tag.SetFriendshipPoints : Tag.INVALID;
          _state = value;
        }
      }
    
      /// <summary>
      /// Same rules as the SetFriendshipPoints accessor, keyed on tag 1.
      /// </summary>
      public SetFriendshipLevel SetFriendshipLevel {
        get {
          if (_tag != Tag.SetFriendshipLevel) {
            throw new System.InvalidOperationException("Cannot access union member \"SetFriendshipLevel\" when a value of type " + _tag.ToString() + " is stored.");
          }
          return (SetFriendshipLevel)_state;
        }
        set {
          _tag = (value != null) ? Tag.SetFriendshipLevel : Tag.INVALID;
          _state = value;
        }
      }
    
      /// <summary>
      /// Chooses the tag from the compile-time type argument T, not from the runtime type of state.
      /// Initialize&lt;SetFriendshipLevel&gt;(level) stores level under tag SetFriendshipLevel, but
      /// Initialize&lt;object&gt;(level) matches neither branch and leaves the union empty. A null
      /// state with T set to a member type keeps that tag with a null state, which Pack then
      /// rejects.
      /// </summary>
      public ProgressionMessageUnion Initialize<T>(T state) {
        _state = state;
        if (typeof(T) == typeof(SetFriendshipPoints)) {
          _tag = Tag.SetFriendshipPoints;
        }
        else if (typeof(T) == typeof(SetFriendshipLevel)) {
          _tag = Tag.SetFriendshipLevel;
        }
        else {
          // Any other T discards the state, so the tag and the stored object cannot disagree.
          _state = null;
          _tag = Tag.INVALID;
        }
        return this;
      }
    
      public void Unpack(System.IO.Stream stream) {
        var reader = new System.IO.BinaryReader(stream);
        Unpack(reader);
      }
    
      /// <summary>
      /// Reads the tag byte, then exactly one member payload from the shared reader, leaving the
      /// reader at the first byte after the union. A tag byte that names no member reads no payload
      /// and leaves _state as it was.
      /// </summary>
      public void Unpack(System.IO.BinaryReader reader) {
        Tag tag = (Tag)reader.ReadByte();
        switch (tag) {
        case Tag.SetFriendshipPoints:
          // The property setter stores the new member and sets the matching tag together.
          SetFriendshipPoints = new SetFriendshipPoints(reader);
          break;
        case Tag.SetFriendshipLevel:
          SetFriendshipLevel = new SetFriendshipLevel(reader);
          break;
        }
        // Assigns the tag as read. For the two member tags this equals what the setter already
        // stored; for any other byte, such as 255, it records that byte.
        _tag = tag;
      }
    
      public void Pack(System.IO.Stream stream) {
        var writer = new System.IO.BinaryWriter(stream);
        Pack(writer);
      }
    
      /// <summary>
      /// Writes the tag byte, then the stored member's payload. Example: a SetFriendshipLevel
      /// holding 2 packs as 01 02 00 00 00, and an empty union packs as the single byte FF.
      /// </summary>
      public void Pack(System.IO.BinaryWriter writer) {
        writer.Write((byte)GetTag());
        switch (GetTag()) {
        case Tag.SetFriendshipPoints:
          // The getter has already passed its tag check here, so only a null state reaches this
          // throw, as after Initialize<SetFriendshipPoints>(null).
          if (SetFriendshipPoints == null) {
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          }
          SetFriendshipPoints.Pack(writer);
          break;
        case Tag.SetFriendshipLevel:
          if (SetFriendshipLevel == null) {
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          }
          SetFriendshipLevel.Pack(writer);
          break;
        }
      }
    
      /// <summary>
      /// 1 tag byte plus 4, the payload size both member types share, so the result is 5 whichever
      /// member is held.
      /// </summary>
      public int Size {
        get {
          int ret = 1;
          ret += 4;
          return ret;
        }
      }
    
      public override bool Equals(object obj) {
        return Equals(obj as ProgressionMessageUnion);
      }
    
      public bool Equals(ProgressionMessageUnion p)
      {
        // If parameter is null, return false.
        if (ReferenceEquals(p, null))
        {
          return false;
        }
    
        if(this._tag != p._tag) { return false; }
        // object.Equals treats two null states as equal. Otherwise it calls the stored member's
        // Equals, which compares field values.
        if(!object.Equals(this._state, p._state)) { return false; }
        return true;
      }
    
      public override int GetHashCode()
      {
        unchecked {
          int ret = 17;
          ret = ret * 23 + this._tag.GetHashCode();
          // A null state adds 0. Tag INVALID hashes as 255, so an empty union gives (17 * 23 +
          // 255) * 23 = 14858.
          ret = ret * 23 + (this._state != null ? this._state.GetHashCode() : 0);
          return ret;
        }
      }
    
      public static bool operator == (ProgressionMessageUnion a, ProgressionMessageUnion b)
      {
        if (ReferenceEquals(a, null))
        {
          return ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }
    
      public static bool operator != (ProgressionMessageUnion a, ProgressionMessageUnion b)
      {
        return !(a == b);
      }
    } // end class ProgressionMessageUnion
    /// <summary>
    /// Pairs a one-byte robot identifier with a ProgressionMessageUnion. The packed form is the
    /// identifier byte, then the union's tag byte and payload.
    /// </summary>
    public class ProgressionMessage {
      private byte _robotID;
      private ProgressionMessageUnion _ProgressionMessageUnion;
    
      /// <summary>
      /// Creates an empty union up front so the generic Initialize below can fill it in place
      /// without a null check.
      /// </summary>
      public ProgressionMessage() {
        this.ProgressionMessageUnion = new ProgressionMessageUnion();
      }
    
      public ProgressionMessage(
        byte robotID,
        ProgressionMessageUnion ProgressionMessageUnion)
      {
        this.robotID = robotID;
        this.ProgressionMessageUnion = ProgressionMessageUnion;
      }
    
      public ProgressionMessage(System.IO.Stream stream) {
        Unpack(stream);
      }
    
      public ProgressionMessage(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
    
      public byte robotID
      {
        get { return _robotID; }
        set { _robotID = value; }
      }
    
      public ProgressionMessageUnion ProgressionMessageUnion
      {
        get { return _ProgressionMessageUnion; }
        // Rejects null so that Pack, Equals and GetHashCode can call into the union without
        // checking.
        set { if(value == null) { throw new System.ArgumentNullException("ProgressionMessageUnion cannot be null.", "value"); } _ProgressionMessageUnion = value; }
      }
    
      public ProgressionMessage Initialize(
        byte robotID,
        ProgressionMessageUnion ProgressionMessageUnion)
      {
        this.robotID = robotID;
        this.ProgressionMessageUnion = ProgressionMessageUnion;
        return this;
      }
    
      /// <summary>
      /// Fills in the existing union object, tagging it from the static type T0 under the rules of
      /// ProgressionMessageUnion.Initialize. If that union object was passed in and is also held by
      /// another message, that message sees the change too.
      /// </summary>
      public ProgressionMessage Initialize<T0>(
        byte robotID,
        T0 ProgressionMessageUnionState)
      {
        this.robotID = robotID;
        this.ProgressionMessageUnion.Initialize<T0>(ProgressionMessageUnionState);
        return this;
      }
    
      public void Unpack(System.IO.Stream stream) {
        var reader = new System.IO.BinaryReader(stream);
        Unpack(reader);
      }
    
      /// <summary>
      /// Reads robotID, then builds a fresh union from the same reader. This replaces the previous
      /// union object rather than updating it.
      /// </summary>
      public void Unpack(System.IO.BinaryReader reader)
      {
        _robotID = reader.ReadByte();
        _ProgressionMessageUnion = new ProgressionMessageUnion(reader);
      }
    
      public void Pack(System.IO.Stream stream) {
        var writer = new System.IO.BinaryWriter(stream);
        Pack(writer);
      }
    
      /// <summary>
      /// Example: robotID 1 holding SetFriendshipPoints of 10 packs as 01 00 0A 00 00 00.
      /// </summary>
      public void Pack(System.IO.BinaryWriter writer)
      {
        writer.Write(_robotID);
        _ProgressionMessageUnion.Pack(writer);
      }
    
      /// <summary>
      /// 1 for robotID plus 5 for the union's tag and 4-byte payload gives 6.
      /// </summary>
      public int Size {
        get {
          int ans = 0;
          ans += 1;
          ans += 5;
          return ans;
        }
      }
    
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if(ReferenceEquals(a1, a2))
          return true;
    
        if(ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
          return false;
    
        if(a1.Count != a2.Count)
          return false;
    
        for(int i = 0; i < a1.Count; ++i)
        {
          if(!a1[i].Equals(a2[i]))
            return false;
        }
    
        return true;
      }
    
      public override bool Equals(object obj) {
        return Equals(obj as ProgressionMessage);
      }
    
      public bool Equals(ProgressionMessage p)
      {
        // If parameter is null, return false.
        if (ReferenceEquals(p, null))
        {
          return false;
        }
    
        if(!_robotID.Equals(p._robotID)) { return false; }
        // Defers to the union's Equals. Messages with equal robotIDs and equal held members
        // therefore match even when they hold distinct union objects.
        if(!_ProgressionMessageUnion.Equals(p._ProgressionMessageUnion)) { return false; }
        return true;
      }
    
      public override int GetHashCode()
      {
        unchecked {
          int ret = 17;
          ret = ret * 23 + this._robotID.GetHashCode();
          ret = ret * 23 + this._ProgressionMessageUnion.GetHashCode();
          return ret;
        }
      }
    
      public static bool operator == (ProgressionMessage a, ProgressionMessage b)
      {
        if (ReferenceEquals(a, null))
        {
          return ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }
    
      public static bool operator != (ProgressionMessage a, ProgressionMessage b)
      {
        return !(a == b);
      }
    } // end class ProgressionMessage
    /// <summary>
    /// Carries a short string and a flag, packed as a one-byte length, the string's UTF-8 bytes,
    /// then one boolean byte.
    /// </summary>
    public class EnableAllReactionTriggers {
      private string _enableID;
      private bool _enabled;
    
      public EnableAllReactionTriggers() {
      }
    
      public EnableAllReactionTriggers(
        string enableID,
        bool enabled)
      {
        this.enableID = enableID;
        this.enabled = enabled;
      }
    
      public EnableAllReactionTriggers(System.IO.Stream stream) {
        Unpack(stream);
      }
    
      public EnableAllReactionTriggers(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
    
      public string enableID
      {
        get { return _enableID; }
        // Caps the encoded length at 255 bytes because Pack stores the length in a single byte;
        // null and empty strings skip the check. The limit counts UTF-8 bytes, not characters, so
        // 128 two-byte characters (256 bytes) are rejected.
        set { if(!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) { throw new System.ArgumentException("enableID string is too long. Must decode to less than or equal to 255 bytes.", "value"); } _enableID = value; }
      }
    
      public bool enabled
      {
        get { return _enabled; }
        set { _enabled = value; }
      }
    
      public EnableAllReactionTriggers Initialize(
        string enableID,
        bool enabled)
      {
        this.enableID = enableID;
        this.enabled = enabled;
        return this;
      }
    
      public void Unpack(System.IO.Stream stream) {
        var reader = new System.IO.BinaryReader(stream);
        Unpack(reader);
      }
    
      public void Unpack(System.IO.BinaryReader reader)
      {
        // The length byte ranges from 0 to 255. ReadBytes returns fewer bytes without throwing if
        // the stream ends early, and the ReadBoolean that follows then throws
        // EndOfStreamException.
        int _enableIDLength = reader.ReadByte();
        byte[] _enableIDBuffer = reader.ReadBytes(_enableIDLength);
        // Assigns the field directly, bypassing the setter's check; the one-byte length already
        // keeps the decoded bytes within 255.
        _enableID = System.Text.Encoding.UTF8.GetString(_enableIDBuffer);
        _enabled = reader.ReadBoolean();
      }
    
      public void Pack(System.IO.Stream stream) {
        var writer = new System.IO.BinaryWriter(stream);
        Pack(writer);
      }
    
      public void Pack(System.IO.BinaryWriter writer)
      {
        // Example: "ab" with enabled true packs as 02 61 62 01.
        if(_enableID != null) {
          var __bytes = System.Text.Encoding.UTF8.GetBytes(_enableID);
          writer.Write((byte)__bytes.Length);
          writer.Write(__bytes);
        }
        else {
          // A null string is written as length 0, so Unpack reads it back as a zero-length string
          // rather than null.
          writer.Write((byte)0);
        }
        writer.Write(_enabled);
      }
    
      /// <summary>
      /// Adds the string's UTF-8 byte count (nothing when null), 1 length byte and 1 boolean byte.
      /// "ab" gives 2 + 2 = 4, matching the four bytes Pack writes.
      /// </summary>
      public int Size {
        get {
          int ans = 0;
          if (enableID != null) {
            ans += System.Text.Encoding.UTF8.GetByteCount(enableID);
          }
          ans += 1 + 1;
          return ans;
        }
      }
    
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if(ReferenceEquals(a1, a2))
          return true;
    
        if(ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
          return false;
    
        if(a1.Count != a2.Count)
          return false;
    
        for(int i = 0; i < a1.Count; ++i)
        {
          if(!a1[i].Equals(a2[i]))
            return false;
        }
    
        return true;
      }
    
      public override bool Equals(object obj) {
        return Equals(obj as EnableAllReactionTriggers);
      }
    
      public bool Equals(EnableAllReactionTriggers p)
      {
        // If parameter is null, return false.
        if (ReferenceEquals(p, null))
        {
          return false;
        }
    
        // string.Equals compares ordinally. It treats two nulls as equal, but null and a
        // zero-length string as different.
        if(!string.Equals(_enableID, p._enableID)) { return false; }
        if(!_enabled.Equals(p._enabled)) { return false; }
        return true;
      }
    
      /// <summary>
      /// Only _enabled feeds the hash. Objects that are equal under Equals still share a hash, and
      /// objects differing only in enableID get the same hash: 392 for true, 391 for false.
      /// </summary>
      public override int GetHashCode()
      {
        unchecked {
          int ret = 17;
          ret = ret * 23 + this._enabled.GetHashCode();
          return ret;
        }
      }
    
      public static bool operator == (EnableAllReactionTriggers a, EnableAllReactionTriggers b)
      {
        if (ReferenceEquals(a, null))
        {
          return ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }
    
      public static bool operator != (EnableAllReactionTriggers a, EnableAllReactionTriggers b)
      {
        return !(a == b);
      }
    } // end class EnableAllReactionTriggers
    /// <summary>
    /// Carries one BehaviorGameFlag value, packed as a single byte.
    /// </summary>
    public class SetAvailableGames {
      private Cyvavio.Cozmo.BehaviorGameFlag _availableGames;
    
      public SetAvailableGames() {
      }
    
      public SetAvailableGames(
        Cyvavio.Cozmo.BehaviorGameFlag availableGames)
      {
        this.availableGames = availableGames;
      }
    
      public SetAvailableGames(System.IO.Stream stream) {
        Unpack(stream);
      }
    
      public SetAvailableGames(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
    
      public Cyvavio.Cozmo.BehaviorGameFlag availableGames
      {
        get { return _availableGames; }
        set { _availableGames = value; }
      }
    
      public SetAvailableGames Initialize(
        Cyvavio.Cozmo.BehaviorGameFlag availableGames)
      {
        this.availableGames = availableGames;
        return this;
      }
    
      public void Unpack(System.IO.Stream stream) {
        var reader = new System.IO.BinaryReader(stream);
        Unpack(reader);
      }
    
      public void Unpack(System.IO.BinaryReader reader)
      {
        // Casts the byte to BehaviorGameFlag without checking that it names a defined value.
        _availableGames = (Cyvavio.Cozmo.BehaviorGameFlag)reader.ReadByte();
      }
    
      public void Pack(System.IO.Stream stream) {
        var writer = new System.IO.BinaryWriter(stream);
        Pack(writer);
      }
    
      public void Pack(System.IO.BinaryWriter writer)
      {
        // The cast to byte keeps only the low 8 bits, so the value must lie between 0 and 255 to
        // come back unchanged from Unpack.
        writer.Write((byte)_availableGames);
      }
    
      public int Size {
        get {
          int ans = 0;
          // 1 byte, matching the single byte Pack writes.
          ans += 1;
          return ans;
        }
      }
    
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if(ReferenceEquals(a1, a2))
          return true;
    
        if(ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
          return false;
    
        if(a1.Count != a2.Count)
          return false;
    
        for(int i = 0; i < a1.Count; ++i)
        {
          if(!a1[i].Equals(a2[i]))
            return false;
        }
    
        return true;
      }
    
      public override bool Equals(object obj) {
        return Equals(obj as SetAvailableGames);
      }
    
      public bool Equals(SetAvailableGames p)
      {
        // If parameter is null, return false.
        if (ReferenceEquals(p, null))
        {
          return false;
        }
    
        if(!_availableGames.Equals(p._availableGames)) { return false; }
        return true;
      }
    
      public override int GetHashCode()
      {
        unchecked {
          int ret = 17;
          ret = ret * 23 + this._availableGames.GetHashCode();
          return ret;
        }
      }
    
      public static bool operator == (SetAvailableGames a, SetAvailableGames b)
      {
        if (ReferenceEquals(a, null))
        {
          return ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }
    
      public static bool operator != (SetAvailableGames a, SetAvailableGames b)
      {
        return !(a == b);
      }
    } // end class SetAvailableGames
    /// <summary>
    /// Carries three enum values packed as three 4-byte integers, 12 bytes in all. The first is
    /// written as a signed Int32, the other two as unsigned UInt32.
    /// </summary>
    public class ActivateSparkedMusic {
      private Cyvavio.Cozmo.UnlockId _behaviorSpark;
      private Cyvavio.AudioMetaData.GameState.Music _musicSate;
      private Cyvavio.AudioMetaData.SwitchState.Sparked _sparkedMusicState;
    
      public ActivateSparkedMusic() {
      }
    
      public ActivateSparkedMusic(
        Cyvavio.Cozmo.UnlockId behaviorSpark,
        Cyvavio.AudioMetaData.GameState.Music musicSate,
        Cyvavio.AudioMetaData.SwitchState.Sparked sparkedMusicState)
      {
        this.behaviorSpark = behaviorSpark;
        this.musicSate = musicSate;
        this.sparkedMusicState = sparkedMusicState;
      }
    
      public ActivateSparkedMusic(System.IO.Stream stream) {
        Unpack(stream);
      }
    
      public ActivateSparkedMusic(System.IO.BinaryReader reader) {
        Unpack(reader);
      }
    
      public Cyvavio.Cozmo.UnlockId behaviorSpark
      {
        get { return _behaviorSpark; }
        set { _behaviorSpark = value; }
      }
    
      public Cyvavio.AudioMetaData.GameState.Music musicSate
      {
        get { return _musicSate; }
        set { _musicSate = value; }
      }
    
      public Cyvavio.AudioMetaData.SwitchState.Sparked sparkedMusicState
      {
        get { return _sparkedMusicState; }
        set { _sparkedMusicState = value; }
      }
    
      /// <summary>
      /// Sets all three fields and returns this for chaining.
      /// </summary>
      public ActivateSparkedMusic Initialize(
        Cyvavio.Cozmo.UnlockId behaviorSpark,
        Cyvavio.AudioMetaData.GameState.Music musicSate,
        Cyvavio.AudioMetaData.SwitchState.Sparked sparkedMusicState)
      {
        this.behaviorSpark = behaviorSpark;
        this.musicSate = musicSate;
        this.sparkedMusicState = sparkedMusicState;
        return this;
      }
    
      public void Unpack(System.IO.Stream stream) {
        var reader = new System.IO.BinaryReader(stream);
        Unpack(reader);
      }
    
      /// <summary>
      /// Each read's width and signedness mirrors the matching Write in Pack. Reading in another
      /// order would shift every later field by one slot.
      /// </summary>
      public void Unpack(System.IO.BinaryReader reader)
      {
        _behaviorSpark = (Cyvavio.Cozmo.UnlockId)reader.ReadInt32();
        _musicSate = (Cyvavio.AudioMetaData.GameState.Music)reader.ReadUInt32();
        _sparkedMusicState = (Cyvavio.AudioMetaData.SwitchState.Sparked)reader.ReadUInt32();
      }
    
      public void Pack(System.IO.Stream stream) {
        var writer = new System.IO.BinaryWriter(stream);
        Pack(writer);
      }
    
      public void Pack(System.IO.BinaryWriter writer)
      {
        // The order here (behaviorSpark, musicSate, sparkedMusicState) is the wire order that
        // Unpack expects.
        writer.Write((Int32)_behaviorSpark);
        writer.Write((UInt32)_musicSate);
        writer.Write((UInt32)_sparkedMusicState);
      }
    
      /// <summary>
      /// Three 4-byte fields give 4 + 4 + 4 = 12.
      /// </summary>
      public int Size {
        get {
          int ans = 0;
          ans += 4;
          ans += 4;
          ans += 4;
          return ans;
        }
      }
    
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if(ReferenceEquals(a1, a2))
          return true;
    
        if(ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
          return false;
    
        if(a1.Count != a2.Count)
          return false;
    
        for(int i = 0; i < a1.Count; ++i)
        {
          if(!a1[i].Equals(a2[i]))
            return false;
        }
    
        return true;
      }
    
      public override bool Equals(object obj) {
        return Equals(obj as ActivateSparkedMusic);
      }
    
      /// <summary>
      /// Compares the three fields in packing order and returns at the first mismatch.
      /// </summary>
      public bool Equals(ActivateSparkedMusic p)
      {
        // If parameter is null, return false.
        if (ReferenceEquals(p, null))
        {
          return false;
        }
    
        if(!_behaviorSpark.Equals(p._behaviorSpark)) { return false; }
        if(!_musicSate.Equals(p._musicSate)) { return false; }
        if(!_sparkedMusicState.Equals(p._sparkedMusicState)) { return false; }
        return true;
      }
    
      public override int GetHashCode()
      {
        unchecked {
          int ret = 17;
          // Folds the three fields in order, so swapping two values usually changes the hash even
          // though the same numbers are used.
          ret = ret * 23 + this._behaviorSpark.GetHashCode();
          ret = ret * 23 + this._musicSate.GetHashCode();
          ret = ret * 23 + this._sparkedMusicState.GetHashCode();
          return ret;
        }
      }
    
      public static bool operator == (ActivateSparkedMusic a, ActivateSparkedMusic b)
      {
        if (ReferenceEquals(a, null))
        {
          return ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }
    
      public static bool operator != (ActivateSparkedMusic a, ActivateSparkedMusic b)
      {
        return !(a == b);
      }
    } // end class ActivateSparkedMusic
  } // end namespace ExternalInterface
}
}
