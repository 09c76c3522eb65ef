/*
 * Defines small message classes that each carry a few values and turn them into bytes and back.
 * Pack writes the fields in a fixed order through a BinaryWriter, and Unpack reads them back in
 * that same order, so the two must stay in step. Size reports how many bytes Pack will write
 * without writing them. Variable-length data, a string or an array, is written as a single count
 * byte followed by its contents, and the property setters cap that content at 255 so the count
 * fits in the byte. Most classes compare by field values through Equals, == and GetHashCode;
 * GuardDogStart has no fields and reads and writes nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio.Cozmo.ExternalInterface {

// Transition between reactionary behaviors
public class BehaviorTransition {
  // Privately held member variables
  private BehaviorID _oldBehaviorID;
  /// <summary>
  /// The six enum fields are each packed as a single byte, in the order they are declared here,
  /// before the display key.
  /// </summary>
  private BehaviorID _newBehaviorID;
  private BehaviorClass _oldBehaviorClass;
  private ExecutableBehaviorType _oldBehaviorExecType;
  private BehaviorClass _newBehaviorClass;
  private ExecutableBehaviorType _newBehaviorExecType;
  /// <summary>
  /// Held as a string, but packed as one length byte followed by its UTF-8 bytes, which is why the
  /// setter limits it to 255 bytes.
  /// </summary>
  private string _newBehaviorDisplayKey;


  // Default constructor
  public BehaviorTransition () {}
  // Full constructor
  public BehaviorTransition (BehaviorID oldBehaviorID, BehaviorID newBehaviorID, BehaviorClass oldBehaviorClass, ExecutableBehaviorType oldBehaviorExecType, BehaviorClass newBehaviorClass, ExecutableBehaviorType newBehaviorExecType, string newBehaviorDisplayKey)
  {
    // Assigning through the properties rather than the fields runs the setter check, so a display
    // key over 255 UTF-8 bytes makes this constructor throw ArgumentException.
    this.oldBehaviorID = oldBehaviorID;
    this.newBehaviorID = newBehaviorID;
    this.oldBehaviorClass = oldBehaviorClass;
    this.oldBehaviorExecType = oldBehaviorExecType;
    this.newBehaviorClass = newBehaviorClass;
    this.newBehaviorExecType = newBehaviorExecType;
    this.newBehaviorDisplayKey = newBehaviorDisplayKey;
  }

  /// <summary>
  /// Reads all fields from the stream's current position at construction. Too few bytes end in
  /// EndOfStreamException from the reader.
  /// </summary>
  public BehaviorTransition(Stream stream) {
    Unpack(stream);
  }
  public BehaviorTransition(BinaryReader reader) {
    Unpack(reader);
  }

  // Properties
  public BehaviorID oldBehaviorID { get { return _oldBehaviorID; } set { _oldBehaviorID = value; } }
  public BehaviorID newBehaviorID { get { return _newBehaviorID; } set { _newBehaviorID = value; } }
  public BehaviorClass oldBehaviorClass { get { return _oldBehaviorClass; } set { _oldBehaviorClass = value; } }
  public ExecutableBehaviorType oldBehaviorExecType { get { return _oldBehaviorExecType; } set { _oldBehaviorExecType = value; } }
  public BehaviorClass newBehaviorClass { get { return _newBehaviorClass; } set { _newBehaviorClass = value; } }
  public ExecutableBehaviorType newBehaviorExecType { get { return _newBehaviorExecType; } set { _newBehaviorExecType = value; } }
  /// <summary>
  /// The limit counts UTF-8 bytes, not characters: 200 two-byte characters make 400 bytes and are
  /// rejected. Null and empty strings always pass.
  /// </summary>
  public string newBehaviorDisplayKey { get { return _newBehaviorDisplayKey; } set { if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {throw new System.ArgumentException("newBehaviorDisplayKey string is too long. Must decode to less than or equal to 255 bytes.", "value");} _newBehaviorDisplayKey = value; } }

  /// <summary>
  /// Refills an existing instance through the same checked setters and returns it, so the call can
  /// be chained onto a new or reused object.
  /// </summary>
  public BehaviorTransition Initialize(BehaviorID oldBehaviorID, BehaviorID newBehaviorID, BehaviorClass oldBehaviorClass, ExecutableBehaviorType oldBehaviorExecType, BehaviorClass newBehaviorClass, ExecutableBehaviorType newBehaviorExecType, string newBehaviorDisplayKey) {
    this.oldBehaviorID = oldBehaviorID;
    this.newBehaviorID = newBehaviorID;
    this.oldBehaviorClass = oldBehaviorClass;
    this.oldBehaviorExecType = oldBehaviorExecType;
    this.newBehaviorClass = newBehaviorClass;
    this.newBehaviorExecType = newBehaviorExecType;
    this.newBehaviorDisplayKey = newBehaviorDisplayKey;
    return this;
  }

  public void Unpack(Stream stream) {
    // The reader is not disposed here, so the caller's stream is left open after reading.
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
      // Fields are read in exactly the order Pack writes them. Each enum comes from one byte with
      // no range check, so any value from 0 to 255 is stored as is.
      _oldBehaviorID = (BehaviorID)reader.ReadByte();
      _newBehaviorID = (BehaviorID)reader.ReadByte();
      _oldBehaviorClass = (BehaviorClass)reader.ReadByte();
      _oldBehaviorExecType = (ExecutableBehaviorType)reader.ReadByte();
      _newBehaviorClass = (BehaviorClass)reader.ReadByte();
      _newBehaviorExecType = (ExecutableBehaviorType)reader.ReadByte();
      { int arraylength = reader.ReadByte();
      // ReadBytes returns fewer bytes than asked for if the stream ends first, and the key is then
      // decoded from whatever arrived. The field is set directly, so the setter check does not
      // run, though a one-byte length already caps the key at 255 bytes.
      byte[] array = reader.ReadBytes(arraylength);
      // A zero length gives an empty string, so a key that was null when packed reads back as
      // empty, and string.Equals treats null and empty as different.
      _newBehaviorDisplayKey = System.Text.Encoding.UTF8.GetString(array);
    }
  }

  public void Pack(Stream stream) {
    // The writer is not disposed, so the stream stays open for further writes.
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // Each enum is narrowed to one byte. The order of these writes is the wire layout and must
    // match Unpack.
    writer.Write((byte)(_oldBehaviorID));
    writer.Write((byte)(_newBehaviorID));
    writer.Write((byte)(_oldBehaviorClass));
    writer.Write((byte)(_oldBehaviorExecType));
    writer.Write((byte)(_newBehaviorClass));
    writer.Write((byte)(_newBehaviorExecType));
    if (_newBehaviorDisplayKey != null) {
      byte[] array = System.Text.Encoding.UTF8.GetBytes(_newBehaviorDisplayKey);
      // The setter's 255-byte limit keeps this cast from wrapping. The count byte comes before the
      // bytes it describes.
      writer.Write((byte)(array.Length));
      writer.Write(array);
    } else {
      // A null key is written as a zero length with no bytes after it, the same as an empty
      // string.
      writer.Write((byte)(0));
    }
  }

  /// <summary>
  /// Computes the packed length without writing: six one-byte enums, one length byte, and the key's
  /// UTF-8 byte count. For the key "abc" that is 6 + 1 + 3 = 10; for a null key it is 7.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      ret += 1; // _oldBehaviorID
      ret += 1; // _newBehaviorID
      ret += 1; // _oldBehaviorClass
      ret += 1; // _oldBehaviorExecType
      ret += 1; // _newBehaviorClass
      ret += 1; // _newBehaviorExecType
      ret += 1; // _newBehaviorDisplayKey
      if (newBehaviorDisplayKey != null) ret += System.Text.Encoding.UTF8.GetByteCount(newBehaviorDisplayKey);
      return ret;
    }
  }

  /// <summary>
  /// Two lists are equal if they are the same reference (including both null). They are unequal if
  /// only one is null or if their counts differ. Otherwise each element pair is compared. Equals is
  /// called on each element of the first list, so those elements must not be null.
  /// </summary>
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1,a2)) {
      return true;
    }

    if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null)) {
      return false;
    }

    if (a1.Count != a2.Count) {
      return false;
    }

    for (int i=0; i<a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }

    return true;
  }

  /// <summary>
  /// With a null left side the result is true only when the right side is also null. Otherwise the
  /// typed Equals decides, and it returns false for a null right side.
  /// </summary>
  public static bool operator == (BehaviorTransition a, BehaviorTransition b) {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (BehaviorTransition a, BehaviorTransition b) {
    return !(a == b);
  }

  /// <summary>
  /// The as cast turns an object of any other type into null, so it compares unequal.
  /// </summary>
  public override bool Equals (object obj) {
    return Equals(obj as BehaviorTransition);
  }

  /// <summary>
  /// Compares all seven fields. The display key uses string.Equals, so two null keys match, but a
  /// null key and an empty key do not.
  /// </summary>
  public bool Equals (BehaviorTransition p) {
    if (System.Object.ReferenceEquals(p, null)) {
      return false;
    }
    return ((_oldBehaviorID.Equals(p._oldBehaviorID)) 
    && (_newBehaviorID.Equals(p._newBehaviorID)) 
    && (_oldBehaviorClass.Equals(p._oldBehaviorClass)) 
    && (_oldBehaviorExecType.Equals(p._oldBehaviorExecType)) 
    && (_newBehaviorClass.Equals(p._newBehaviorClass)) 
    && (_newBehaviorExecType.Equals(p._newBehaviorExecType)) 
    && (string.Equals(_newBehaviorDisplayKey, p._newBehaviorDisplayKey)));
  }

  /// <summary>
  /// Combines the six enum fields with a multiply-by-23-and-add step starting at 17. The display
  /// key is left out, so transitions that differ only in their key share a hash while Equals still
  /// tells them apart. The arithmetic is unchecked and may wrap.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
      result = result * 23 + _oldBehaviorID.GetHashCode();
      result = result * 23 + _newBehaviorID.GetHashCode();
      result = result * 23 + _oldBehaviorClass.GetHashCode();
      result = result * 23 + _oldBehaviorExecType.GetHashCode();
      result = result * 23 + _newBehaviorClass.GetHashCode();
      result = result * 23 + _newBehaviorExecType.GetHashCode();
    return result;
  }

} // end BehaviorTransition

// Transition between reaction triggers
public class ReactionTriggerTransition {
  // Privately held member variables
  private ReactionTrigger _oldTrigger;
  private ReactionTrigger _newTrigger;


  // Default constructor
  public ReactionTriggerTransition () {}
  // Full constructor
  public ReactionTriggerTransition (ReactionTrigger oldTrigger, ReactionTrigger newTrigger)
  {
    this.oldTrigger = oldTrigger;
    this.newTrigger = newTrigger;
  }

  /// <summary>
  /// Reads exactly two bytes from the stream's current position.
  /// </summary>
  public ReactionTriggerTransition(Stream stream) {
    Unpack(stream);
  }
  public ReactionTriggerTransition(BinaryReader reader) {
    Unpack(reader);
  }

  // Properties
  public ReactionTrigger oldTrigger { get { return _oldTrigger; } set { _oldTrigger = value; } }
  public ReactionTrigger newTrigger { get { return _newTrigger; } set { _newTrigger = value; } }

  public ReactionTriggerTransition Initialize(ReactionTrigger oldTrigger, ReactionTrigger newTrigger) {
    this.oldTrigger = oldTrigger;
    this.newTrigger = newTrigger;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
      // Old trigger first, then new; each byte is cast to ReactionTrigger without a range check.
      _oldTrigger = (ReactionTrigger)reader.ReadByte();
      _newTrigger = (ReactionTrigger)reader.ReadByte();
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // Must write in the same old-then-new order that Unpack reads.
    writer.Write((byte)(_oldTrigger));
    writer.Write((byte)(_newTrigger));
  }

  /// <summary>
  /// Always 2: one byte per trigger.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      ret += 1; // _oldTrigger
      ret += 1; // _newTrigger
      return ret;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1,a2)) {
      return true;
    }

    if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null)) {
      return false;
    }

    if (a1.Count != a2.Count) {
      return false;
    }

    for (int i=0; i<a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }

    return true;
  }

  public static bool operator == (ReactionTriggerTransition a, ReactionTriggerTransition b) {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      // Both null gives true; a null left side against an instance gives false.
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (ReactionTriggerTransition a, ReactionTriggerTransition b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals(obj as ReactionTriggerTransition);
  }

  /// <summary>
  /// Equal only when both triggers match; a null argument gives false.
  /// </summary>
  public bool Equals (ReactionTriggerTransition p) {
    if (System.Object.ReferenceEquals(p, null)) {
      return false;
    }
    return ((_oldTrigger.Equals(p._oldTrigger)) 
    && (_newTrigger.Equals(p._newTrigger)));
  }

  public override int GetHashCode() {
    int result = 17;
      // The first trigger is multiplied by 23 once more than the second, so swapping old and new
      // generally changes the hash.
      result = result * 23 + _oldTrigger.GetHashCode();
      result = result * 23 + _newTrigger.GetHashCode();
    return result;
  }

} // end ReactionTriggerTransition

// Array list of all behaviors in the list
public class RespondAllBehaviorsList {
  // Privately held member variables
  private BehaviorID[] _behaviors;


  // Default constructor
  public RespondAllBehaviorsList () {}
  // Full constructor
  public RespondAllBehaviorsList (BehaviorID[] behaviors)
  {
    // Goes through the setter, so an array longer than 255 throws ArgumentException. Null is
    // accepted and later packs as an empty list.
    this.behaviors = behaviors;
  }

  public RespondAllBehaviorsList(Stream stream) {
    Unpack(stream);
  }
  public RespondAllBehaviorsList(BinaryReader reader) {
    Unpack(reader);
  }

  // Properties
  public BehaviorID[] behaviors { get { return _behaviors; } set { if (value != null && value.Length > 255) {throw new System.ArgumentException("behaviors variable-length array is too long. Must be less than or equal to 255.", "value");} _behaviors = value; } }

  /// <summary>
  /// Applies the same 255 check through the setter. The array is stored by reference, so later
  /// changes to the caller's array show up in this message.
  /// </summary>
  public RespondAllBehaviorsList Initialize(BehaviorID[] behaviors) {
    this.behaviors = behaviors;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
      { int arraylength = reader.ReadByte();
      // A new array sized by the count byte replaces any earlier one. A count of 0 gives an empty
      // array, not null.
      _behaviors = new BehaviorID[arraylength];
      for (int i = 0; i < arraylength; ++i) {
          // Each behavior is one byte cast straight to BehaviorID.
          _behaviors[i] = (BehaviorID)reader.ReadByte();
      }
    }
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    if (_behaviors != null) {
      // The setter keeps Length at or below 255, so this count byte does not wrap.
      writer.Write((byte)(_behaviors.Length));
      for (int i = 0; i < _behaviors.Length; ++i) {
        writer.Write((byte)(_behaviors[i]));
      }
    } else {
      // A null array packs the same as an empty one and reads back as an empty array.
      writer.Write((byte)(0));
    }
  }

  /// <summary>
  /// One count byte plus one byte per behavior: four behaviors give 1 + 4 = 5 bytes.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      ret += 1; // _behaviors
      if (behaviors != null) ret += behaviors.Length * sizeof(byte);
      return ret;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1,a2)) {
      return true;
    }

    if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null)) {
      return false;
    }

    if (a1.Count != a2.Count) {
      return false;
    }

    for (int i=0; i<a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }

    return true;
  }

  public static bool operator == (RespondAllBehaviorsList a, RespondAllBehaviorsList b) {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (RespondAllBehaviorsList a, RespondAllBehaviorsList b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals(obj as RespondAllBehaviorsList);
  }

  public bool Equals (RespondAllBehaviorsList p) {
    if (System.Object.ReferenceEquals(p, null)) {
      return false;
    }
    // Through ArrayEquals, two null arrays match, but null and empty do not, even though both pack
    // to the same single zero byte.
    return (ArrayEquals(_behaviors, p._behaviors));
  }

  /// <summary>
  /// Returns 17 for every instance without looking at the array, so all lists share one hash. This
  /// stays consistent with the content-based Equals.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    return result;
  }

} // end RespondAllBehaviorsList

// Map of Reaction Triggers to current loaded reactionary behavior
public class RespondReactionTriggerMap {
  // Privately held member variables
  private ReactionTriggerToBehavior[] _reactionTriggerEntries;


  // Default constructor
  public RespondReactionTriggerMap () {}
  // Full constructor
  public RespondReactionTriggerMap (ReactionTriggerToBehavior[] reactionTriggerEntries)
  {
    // Goes through the setter, so more than 255 entries throws ArgumentException.
    this.reactionTriggerEntries = reactionTriggerEntries;
  }

  public RespondReactionTriggerMap(Stream stream) {
    Unpack(stream);
  }
  public RespondReactionTriggerMap(BinaryReader reader) {
    Unpack(reader);
  }

  // Properties
  public ReactionTriggerToBehavior[] reactionTriggerEntries { get { return _reactionTriggerEntries; } set { if (value != null && value.Length > 255) {throw new System.ArgumentException("reactionTriggerEntries variable-length array is too long. Must be less than or equal to 255.", "value");} _reactionTriggerEntries = value; } }

  public RespondReactionTriggerMap Initialize(ReactionTriggerToBehavior[] reactionTriggerEntries) {
    this.reactionTriggerEntries = reactionTriggerEntries;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
      { int arraylength = reader.ReadByte();
      // Each entry reads itself from the same reader through its own constructor, so entries lie
      // back to back after the count byte.
      _reactionTriggerEntries = new ReactionTriggerToBehavior[arraylength];
      for (int i = 0; i < arraylength; ++i) {
          _reactionTriggerEntries[i] = new ReactionTriggerToBehavior(reader);
      }
    }
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    if (_reactionTriggerEntries != null) {
      writer.Write((byte)(_reactionTriggerEntries.Length));
      for (int i = 0; i < _reactionTriggerEntries.Length; ++i) {
        // A null entry throws InvalidOperationException. By then the count byte and any earlier
        // entries have already been written to the stream.
        if (_reactionTriggerEntries[i] == null) { throw new System.InvalidOperationException("Arrays in messages may not have null entries.");}
        // Each entry packs itself into the same writer, in array order.
        _reactionTriggerEntries[i].Pack(writer);
      }
    } else {
      writer.Write((byte)(0));
    }
  }

  /// <summary>
  /// Adds two bytes per entry to the count byte, so three entries give 1 + 3 × 2 = 7. The two is
  /// fixed here rather than taken from each entry's own size.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      ret += 1; // _reactionTriggerEntries
      if (reactionTriggerEntries != null) ret += reactionTriggerEntries.Length * 2;
      return ret;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1,a2)) {
      return true;
    }

    if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null)) {
      return false;
    }

    if (a1.Count != a2.Count) {
      return false;
    }

    for (int i=0; i<a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }

    return true;
  }

  public static bool operator == (RespondReactionTriggerMap a, RespondReactionTriggerMap b) {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (RespondReactionTriggerMap a, RespondReactionTriggerMap b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals(obj as RespondReactionTriggerMap);
  }

  public bool Equals (RespondReactionTriggerMap p) {
    if (System.Object.ReferenceEquals(p, null)) {
      return false;
    }
    // Entries are compared with their own Equals through ArrayEquals. A null entry in this map's
    // array would throw there.
    return (ArrayEquals(_reactionTriggerEntries, p._reactionTriggerEntries));
  }

  public override int GetHashCode() {
    int result = 17;
    // Always 17, whatever the entries, so every map hashes the same.
    return result;
  }

} // end RespondReactionTriggerMap

// Signal that the current Behavior Objective has been achieved
public class BehaviorObjectiveAchieved {
  // Privately held member variables
  private BehaviorObjective _behaviorObjective;


  // Default constructor
  public BehaviorObjectiveAchieved () {}
  // Full constructor
  public BehaviorObjectiveAchieved (BehaviorObjective behaviorObjective)
  {
    this.behaviorObjective = behaviorObjective;
  }

  public BehaviorObjectiveAchieved(Stream stream) {
    Unpack(stream);
  }
  public BehaviorObjectiveAchieved(BinaryReader reader) {
    Unpack(reader);
  }

  // Properties
  public BehaviorObjective behaviorObjective { get { return _behaviorObjective; } set { _behaviorObjective = value; } }

  public BehaviorObjectiveAchieved Initialize(BehaviorObjective behaviorObjective) {
    this.behaviorObjective = behaviorObjective;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
      // Read as a four-byte little-endian Int32, unlike the one-byte enums in the other messages,
      // and cast without a range check.
      _behaviorObjective = (BehaviorObjective)reader.ReadInt32();
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // Written as a full int, so Unpack's ReadInt32 sees the same four bytes.
    writer.Write((int)(_behaviorObjective));
  }

  /// <summary>
  /// Always 4, matching the Int32 on the wire.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      ret += 4; // _behaviorObjective
      return ret;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1,a2)) {
      return true;
    }

    if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null)) {
      return false;
    }

    if (a1.Count != a2.Count) {
      return false;
    }

    for (int i=0; i<a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }

    return true;
  }

  public static bool operator == (BehaviorObjectiveAchieved a, BehaviorObjectiveAchieved b) {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (BehaviorObjectiveAchieved a, BehaviorObjectiveAchieved b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals(obj as BehaviorObjectiveAchieved);
  }

  public bool Equals (BehaviorObjectiveAchieved p) {
    if (System.Object.ReferenceEquals(p, null)) {
      return false;
    }
    return ((_behaviorObjective.Equals(p._behaviorObjective)));
  }

  public override int GetHashCode() {
    int result = 17;
      // The single field is folded in as 17 × 23 plus its hash.
      result = result * 23 + _behaviorObjective.GetHashCode();
    return result;
  }

} // end BehaviorObjectiveAchieved

// Sent to app when we should switch between pyramid demo reaction triggers
public class PyramidPreReqState {
  // Privately held member variables
  private bool _areCubesUpright;


  // Default constructor
  public PyramidPreReqState () {}
  // Full constructor
  public PyramidPreReqState (bool areCubesUpright)
  {
    this.areCubesUpright = areCubesUpright;
  }

  public PyramidPreReqState(Stream stream) {
    Unpack(stream);
  }
  public PyramidPreReqState(BinaryReader reader) {
    Unpack(reader);
  }

  // Properties
  public bool areCubesUpright { get { return _areCubesUpright; } set { _areCubesUpright = value; } }

  public PyramidPreReqState Initialize(bool areCubesUpright) {
    this.areCubesUpright = areCubesUpright;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
      // ReadBoolean consumes one byte and treats any nonzero value as true.
      _areCubesUpright = reader.ReadBoolean();
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // BinaryWriter writes a bool as a single byte, 1 or 0.
    writer.Write(_areCubesUpright);
  }

  public int Size {
    get {
      int ret = 0;
      ret += 1; // _areCubesUpright
      return ret;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1,a2)) {
      return true;
    }

    if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null)) {
      return false;
    }

    if (a1.Count != a2.Count) {
      return false;
    }

    for (int i=0; i<a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }

    return true;
  }

  public static bool operator == (PyramidPreReqState a, PyramidPreReqState b) {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (PyramidPreReqState a, PyramidPreReqState b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals(obj as PyramidPreReqState);
  }

  public bool Equals (PyramidPreReqState p) {
    if (System.Object.ReferenceEquals(p, null)) {
      return false;
    }
    return ((_areCubesUpright.Equals(p._areCubesUpright)));
  }

  public override int GetHashCode() {
    int result = 17;
      // Boolean.GetHashCode gives 1 for true and 0 for false, so the result is 17 × 23 + 1 = 392
      // or 391.
      result = result * 23 + _areCubesUpright.GetHashCode();
    return result;
  }

} // end PyramidPreReqState

// Sent to app when the guard dog start event has been triggered
public class GuardDogStart {

  /// <summary>
  /// No fields: the message carries nothing but its type. No Equals or == is defined, so two
  /// instances compare by reference.
  /// </summary>
  public GuardDogStart() {}
  /// <summary>
  /// Unpack reads nothing, so constructing from a stream leaves its position unchanged.
  /// </summary>
  public GuardDogStart(Stream stream) {
    Unpack(stream);
  }
  public GuardDogStart(BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(Stream stream) {
  }

  public void Unpack(BinaryReader reader) {
  }

  /// <summary>
  /// Writes nothing and creates no writer, so the stream is untouched. Size stays 0 to match.
  /// </summary>
  public void Pack(Stream stream) {
  }

  public void Pack(BinaryWriter writer) {
  }

  public int Size {
    get {
      int ret = 0;
      return ret;
    }
  }
} // end GuardDogStart

// Sent to app when the guard dog completion event has been triggered
public class GuardDogEnd {
  // Privately held member variables
  private bool _success;


  // Default constructor
  public GuardDogEnd () {}
  // Full constructor
  public GuardDogEnd (bool success)
  {
    // Goes through the property, which has no check, so any bool is accepted.
    this.success = success;
  }

  public GuardDogEnd(Stream stream) {
    Unpack(stream);
  }
  public GuardDogEnd(BinaryReader reader) {
    Unpack(reader);
  }

  // Properties
  public bool success { get { return _success; } set { _success = value; } }

  public GuardDogEnd Initialize(bool success) {
    this.success = success;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
      // One byte; any nonzero value reads as true.
      _success = reader.ReadBoolean();
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // Written as a single byte, 1 for true and 0 for false.
    writer.Write(_success);
  }

  public int Size {
    get {
      int ret = 0;
      ret += 1; // _success
      return ret;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1,a2)) {
      return true;
    }

    if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null)) {
      return false;
    }

    if (a1.Count != a2.Count) {
      return false;
    }

    for (int i=0; i<a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }

    return true;
  }

  public static bool operator == (GuardDogEnd a, GuardDogEnd b) {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (GuardDogEnd a, GuardDogEnd b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals(obj as GuardDogEnd);
  }

  public bool Equals (GuardDogEnd p) {
    if (System.Object.ReferenceEquals(p, null)) {
      return false;
    }
    return ((_success.Equals(p._success)));
  }

  public override int GetHashCode() {
    int result = 17;
      // Gives 392 for true and 391 for false.
      result = result * 23 + _success.GetHashCode();
    return result;
  }

} // end GuardDogEnd

// Signal that we're now in a new Onboarding State
public class OnboardingState {
  // Privately held member variables
  private OnboardingStateEnum _stateNum;


  // Default constructor
  public OnboardingState () {}
  // Full constructor
  public OnboardingState (OnboardingStateEnum stateNum)
  {
    this.stateNum = stateNum;
  }

  public OnboardingState(Stream stream) {
    Unpack(stream);
  }
  public OnboardingState(BinaryReader reader) {
    Unpack(reader);
  }

  // Properties
  public OnboardingStateEnum stateNum { get { return _stateNum; } set { _stateNum = value; } }

  public OnboardingState Initialize(OnboardingStateEnum stateNum) {
    this.stateNum = stateNum;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
      // One byte cast to OnboardingStateEnum with no range check.
      _stateNum = (OnboardingStateEnum)reader.ReadByte();
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // The cast keeps only the low byte, so only state values from 0 to 255 survive the round trip
    // through Unpack.
    writer.Write((byte)(_stateNum));
  }

  public int Size {
    get {
      int ret = 0;
      ret += 1; // _stateNum
      return ret;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1,a2)) {
      return true;
    }

    if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null)) {
      return false;
    }

    if (a1.Count != a2.Count) {
      return false;
    }

    for (int i=0; i<a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }

    return true;
  }

  public static bool operator == (OnboardingState a, OnboardingState b) {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (OnboardingState a, OnboardingState b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals(obj as OnboardingState);
  }

  public bool Equals (OnboardingState p) {
    if (System.Object.ReferenceEquals(p, null)) {
      return false;
    }
    return ((_stateNum.Equals(p._stateNum)));
  }

  public override int GetHashCode() {
    int result = 17;
      // Same 17/23 scheme over the single state field.
      result = result * 23 + _stateNum.GetHashCode();
    return result;
  }

} // end OnboardingState

} // end namespace Cyvavio.Cozmo.ExternalInterface
