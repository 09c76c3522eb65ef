/*
 * Pairs a reaction trigger with a flag saying whether the behavior started, and packs them into
 * two bytes. The trigger is written first as one unsigned byte, then the flag as one boolean byte,
 * which is why Size is 2. Unpack reads the same two bytes in the same order, so a trigger must
 * hold a value from 0 to 255 to come back unchanged. Equality, hashing and the == operators
 * compare both fields. Instances stay mutable through the setters and Initialize, so a stored
 * instance's hash changes if a field is set afterwards.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface
{

  public class ReactionaryBehaviorTransition {

    // Member variables.
    private ReactionTrigger _reactionaryBehaviorTrigger;
    private bool _behaviorStarted;

    // Constructors.
    public ReactionaryBehaviorTransition() {
    }
    /// <summary>
    /// Assigns through the setters, which store both values without checks.
    /// </summary>
    public ReactionaryBehaviorTransition(ReactionTrigger reactionaryBehaviorTrigger, bool behaviorStarted) {
      this.reactionaryBehaviorTrigger = reactionaryBehaviorTrigger;
      this.behaviorStarted = behaviorStarted;
    }
    public ReactionaryBehaviorTransition(Stream stream) {
      Unpack(stream);
    }
    public ReactionaryBehaviorTransition(BinaryReader reader) {
      Unpack(reader);
    }

    // Properties.
    public ReactionTrigger reactionaryBehaviorTrigger {
      get { return _reactionaryBehaviorTrigger; }
      // Any value of the enum's underlying type is accepted, with no range checking.
      set { _reactionaryBehaviorTrigger = value; }
    }

    public bool behaviorStarted {
      get { return _behaviorStarted; }
      set { _behaviorStarted = value; }
    }

    /// <summary>
    /// Returns this, so one instance can be refilled and reused.
    /// </summary>
    public ReactionaryBehaviorTransition Initialize(ReactionTrigger reactionaryBehaviorTrigger, bool behaviorStarted) {
      this.reactionaryBehaviorTrigger = reactionaryBehaviorTrigger;
      this.behaviorStarted = behaviorStarted;
      return this;
    }
      
    // Deserialization.
    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    public void Unpack(BinaryReader reader) {
      // The byte is widened and cast to the enum without a range check, so every value from 0 to
      // 255 is accepted.
      _reactionaryBehaviorTrigger = (ReactionTrigger)reader.ReadByte();
      // ReadBoolean treats any nonzero byte as true, so a byte of 2 comes back as true and packs
      // again as 1.
      _behaviorStarted = reader.ReadBoolean();
    }

    // Serialization.
    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    public void Pack(BinaryWriter writer) {
      // The (Byte) cast keeps only the low byte. If the enum's underlying type is wider than a
      // byte, values above 255 lose their upper bits.
      writer.Write((Byte)_reactionaryBehaviorTrigger);
      writer.Write(_behaviorStarted);
    }

    // Size.
    public int Size { get { return 2; } }

    // Check if Lists are equal.
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1,a2))
        return true;

      if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      EqualityComparer<T> comparer = EqualityComparer<T>.Default;
      for (int i = 0; i < a1.Count; i++) {
        if (!comparer.Equals(a1[i], a2[i])) return false;
      }
      return true;
    }

    // Value equality.
    public override bool Equals(System.Object obj) {
      return Equals(obj as ReactionaryBehaviorTransition);
    }
    public bool Equals(ReactionaryBehaviorTransition p) {
      if (ReferenceEquals(p, null)) {
        return false;
      }
      // Both fields must match; the trigger is compared first, and the flag is checked only if the
      // triggers are equal.
      return (_reactionaryBehaviorTrigger.Equals(p._reactionaryBehaviorTrigger)) && (_behaviorStarted.Equals(p._behaviorStarted));
    }
    public override int GetHashCode() {
      int hash = 17;
      // Folds each field in as hash * 23 + fieldHash, starting from 17. The flag adds 1 when true
      // and 0 when false.
      hash = (hash * 23) + _reactionaryBehaviorTrigger.GetHashCode();
      hash = (hash * 23) + _behaviorStarted.GetHashCode();
      return hash;
    }
    public static bool operator==(ReactionaryBehaviorTransition a, ReactionaryBehaviorTransition b) {
      // If both are null the result is true; if only a is null it is false. Otherwise Equals
      // decides.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator!=(ReactionaryBehaviorTransition a, ReactionaryBehaviorTransition b) {
      return !(a == b);
    }
  }
}
