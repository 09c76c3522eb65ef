using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Fixed five-byte message: the behavior ID as one byte, then numRuns as a little-endian Int32,
  /// in that order.
  /// </summary>
  public class ExecuteBehaviorByID
  {
    private BehaviorID _behaviorID;
    /// <summary>
    /// A new empty instance starts at -1 rather than 0. The constructors with values and Unpack
    /// overwrite it.
    /// </summary>
    private Int32 _numRuns = -1;
    /// <summary>
    /// Initializes a new empty instance variables, using the default values or null when possible.
    /// </summary>
    public ExecuteBehaviorByID()
    {
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="Cyvavio.Cozmo.ExternalInterface.ExecuteBehaviorByID"/> struct with a set of initial values.
    /// </summary>
    public ExecuteBehaviorByID(
        Cyvavio.Cozmo.BehaviorID behaviorID, 
        Int32 numRuns)
    {
      this.behaviorID = behaviorID;
      this.numRuns = numRuns;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ExecuteBehaviorByID"/> struct using an input stream for unpacking if we want a copy of the message.
    /// </summary>
    public ExecuteBehaviorByID(System.IO.Stream stream)
    {
      Unpack(stream);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ExecuteBehaviorByID"/> struct using a binary reader for unpacking if we want a copy of the message.
    /// </summary>
    public ExecuteBehaviorByID(System.IO.BinaryReader reader)
    {
      Unpack(reader);
    }

    /// <summary>
    /// Gets or sets the behavior type
    /// </summary>
    public Cyvavio.Cozmo.BehaviorID behaviorID
    {
      get { return _behaviorID; }
      set
      {
        _behaviorID = value;
      }
    }

    /// <summary>
    /// Gets or sets the num runs
    /// </summary>
    public Int32 numRuns
    {
      get { return _numRuns; }
      set
      {
        _numRuns = value;
      }
    }

    /// <summary>
    /// Sets all of the properties of this instance.
    /// </summary>
    public ExecuteBehaviorByID Initialize(
        Cyvavio.Cozmo.BehaviorID behaviorID, 
        Int32 numRuns)
    {
      this.behaviorID = behaviorID;
      this.numRuns = numRuns;
      return this;
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified stream.
    /// </summary>
    /// <param name="stream">The input data stream.</param>
    public void Unpack(System.IO.Stream stream)
    {
      // The reader is not disposed, so the caller's stream stays open and positioned just after
      // this message.
      var reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified reader.
    /// </summary>
    /// <param name="reader">The input data reader.</param>
    public void Unpack(System.IO.BinaryReader reader)
    {
      // The ID is read as a single byte, so only values 0 through 255 come through. The
      // byte-then-Int32 order must match Pack.
      _behaviorID = (Cyvavio.Cozmo.BehaviorID)reader.ReadByte();
      _numRuns = reader.ReadInt32();
    }

    /// <summary>
    /// Packs the message using the specified stream.
    /// </summary>
    /// <param name="stream">The output data stream.</param>
    public void Pack(System.IO.Stream stream)
    {
      var writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    /// <summary>
    /// Packs the message using the specified writer.
    /// </summary>
    /// <param name="writer">The output data writer.</param>
    public void Pack(System.IO.BinaryWriter writer)
    {
      // Only IDs from 0 through 255 fit in the one byte written here.
      writer.Write((Byte)_behaviorID);
      writer.Write(_numRuns);
    }

    /// <summary>
    /// Gets the minimum-required storage size
    /// </summary>
    public int Size
    {
      get
      {
        // Four bytes for numRuns plus one for the behavior ID byte.
        return 4 + 1;
      }
    }

    #region Equality members

    /// <summary>
    /// Utility function compare two Lists
    /// </summary>
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
    {
        // Same reference, including both null, counts as equal. One null, different counts, or any
        // element pair whose Equals fails counts as unequal. Two empty lists are equal.
        if (ReferenceEquals(a1, a2))
            return true;

        if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;

        if (a1.Count != a2.Count)
            return false;

        for (int i = 0; i < a1.Count; i++)
        {
            if (!a1[i].Equals(a2[i]))
                return false;
        }
        return true;
    }

    /// <summary>
    /// Determines whether a specified instance of <see cref="ExecuteBehaviorByID"/> is equal to this instance.
    /// </summary>
    /// <param name="a">The first instance.</param>
    /// <param name="b">The instance to compare to this instance.</param>
    /// <returns>
    /// 	<c>true</c> if the specified <see cref="ExecuteBehaviorByID"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public static bool operator ==(ExecuteBehaviorByID a, ExecuteBehaviorByID b)
    {
      // If both are null, or both are same instance, return true.
      if (System.Object.ReferenceEquals(a, null))
      {
        // When a is null, the result is true only if b is null as well. Otherwise Equals below
        // returns false for a null b, so neither side is dereferenced while null.
        return System.Object.ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    /// <summary>
    /// Determines whether a specified instance of <see cref="ExecuteBehaviorByID"/> is not equal to this instance.
    /// </summary>
    /// <param name="a">The first instance.</param>
    /// <param name="b">The instance to compare to this instance.</param>
    /// <returns>
    /// 	<c>true</c> if the specified <see cref="ExecuteBehaviorByID"/> is not equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public static bool operator !=(ExecuteBehaviorByID a, ExecuteBehaviorByID b)
    {
        // Defined as the negation of == so the two operators can never disagree.
        return !(a == b);
    }

    /// <summary>
    /// Determines whether the specified <see cref="Object"/> is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="Object"/> to compare with this instance.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="Object"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public override bool Equals(object obj)
    {
      // Check for null values and compare run-time types.
      return Equals(obj as ExecuteBehaviorByID);
    }

    /// <summary>
    /// Determines whether the specified <see cref="ExecuteBehaviorByID"/> is equal to this instance.
    /// </summary>
    /// <param name="p">The message to compare.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="ExecuteBehaviorByID"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public bool Equals(ExecuteBehaviorByID p)
    {
      // Check for null values and compare run-time types.
      if (ReferenceEquals(p, null))
      {
          return false;
      }

      // Field-wise value equality. Two messages unpacked from the same bytes compare equal even
      // though they are distinct objects.
      return _behaviorID.Equals(p._behaviorID) &&
        (_numRuns == p._numRuns);
    }

    /// <summary>
    /// Returns the hashcode for this instance.
    /// </summary>
    /// <returns>
    /// A hashcode for this instance, suitable for use in hashing algorithms and data structures like a hash table.
    /// </returns>
    public override int GetHashCode()
    {
      // unchecked lets the multiply-add wrap on overflow rather than throw when the build checks
      // arithmetic.
      unchecked
      {
        int result = 17;
        result = result * 23 + _behaviorID.GetHashCode();
        result = result * 23 + _numRuns.GetHashCode();
        return result;
      }
    }

    #endregion

  }
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Message with no fields. Pack writes nothing, Unpack reads nothing and Size is 0, so only the
  /// message's type carries meaning. Equals and == are not overridden, so two instances compare by
  /// reference.
  /// </summary>
  public class SetLiftLoadTestAsRunnable
  {
    /// <summary>
    /// Initializes a new empty instance variables, using the default values or null when possible.
    /// </summary>
    public SetLiftLoadTestAsRunnable()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SetLiftLoadTestAsRunnable"/> struct using an input stream for unpacking if we want a copy of the message.
    /// </summary>
    public SetLiftLoadTestAsRunnable(System.IO.Stream stream)
    {
      // Unpack does nothing here, so the stream position does not move.
      Unpack(stream);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SetLiftLoadTestAsRunnable"/> struct using a binary reader for unpacking if we want a copy of the message.
    /// </summary>
    public SetLiftLoadTestAsRunnable(System.IO.BinaryReader reader)
    {
      Unpack(reader);
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified stream.
    /// </summary>
    /// <param name="stream">The input data stream.</param>
    public void Unpack(System.IO.Stream stream)
    {
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified reader.
    /// </summary>
    /// <param name="reader">The input data reader.</param>
    public void Unpack(System.IO.BinaryReader reader)
    {
    }

    /// <summary>
    /// Packs the message using the specified stream.
    /// </summary>
    /// <param name="stream">The output data stream.</param>
    public void Pack(System.IO.Stream stream)
    {
    }

    /// <summary>
    /// Packs the message using the specified writer.
    /// </summary>
    /// <param name="writer">The output data writer.</param>
    public void Pack(System.IO.BinaryWriter writer)
    {
    }

    /// <summary>
    /// Gets the minimum-required storage size
    /// </summary>
    public int Size
    {
      get
      {
        return 0;
      }
    }
  }
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Wrapper around one BehaviorManagerMessageUnion. Its packed bytes and Size are exactly those of
  /// the union, with nothing added.
  /// </summary>
  public class BehaviorManagerMessage
  {
    private BehaviorManagerMessageUnion _BehaviorManagerMessageUnion;
    /// <summary>
    /// Initializes a new empty instance variables, using the default values or null when possible.
    /// </summary>
    public BehaviorManagerMessage()
    {
      // The empty constructor creates a union so the field is never null. Pack, Size, Equals and
      // GetHashCode dereference it without a check.
      this.BehaviorManagerMessageUnion = new BehaviorManagerMessageUnion();
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="Cyvavio.Cozmo.ExternalInterface.BehaviorManagerMessage"/> struct with a set of initial values.
    /// </summary>
    public BehaviorManagerMessage(Cyvavio.Cozmo.ExternalInterface.BehaviorManagerMessageUnion BehaviorManagerMessageUnion)
    {
      this.BehaviorManagerMessageUnion = BehaviorManagerMessageUnion;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BehaviorManagerMessage"/> struct using an input stream for unpacking if we want a copy of the message.
    /// </summary>
    public BehaviorManagerMessage(System.IO.Stream stream)
    {
      Unpack(stream);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BehaviorManagerMessage"/> struct using a binary reader for unpacking if we want a copy of the message.
    /// </summary>
    public BehaviorManagerMessage(System.IO.BinaryReader reader)
    {
      Unpack(reader);
    }

    /// <summary>
    /// Gets or sets the BehaviorManagerMessageUnion property.
    /// </summary>
    public Cyvavio.Cozmo.ExternalInterface.BehaviorManagerMessageUnion BehaviorManagerMessageUnion
    {
      get { return _BehaviorManagerMessageUnion; }
      set
      {
        // Rejecting null keeps the field non-null for Pack, Equals and GetHashCode.
        if (value == null)
        {
          throw new System.ArgumentNullException("BehaviorManagerMessageUnion cannot be null.", "value");
        }
        _BehaviorManagerMessageUnion = value;
      }
    }

    /// <summary>
    /// Sets all of the properties of this instance.
    /// </summary>
    public BehaviorManagerMessage Initialize(Cyvavio.Cozmo.ExternalInterface.BehaviorManagerMessageUnion BehaviorManagerMessageUnion)
    {
      this.BehaviorManagerMessageUnion = BehaviorManagerMessageUnion;
      return this;
    }

    /// <summary>
    /// Sets all of the properties of this instance.
    /// </summary>
    public BehaviorManagerMessage Initialize<T0>(T0 BehaviorManagerMessageUnionState)
    {
      // Forwards to Initialize on the current union, which stays the same object rather than being
      // replaced.
      this.BehaviorManagerMessageUnion.Initialize(BehaviorManagerMessageUnionState);
      return this;
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified stream.
    /// </summary>
    /// <param name="stream">The input data stream.</param>
    public void Unpack(System.IO.Stream stream)
    {
      var reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified reader.
    /// </summary>
    /// <param name="reader">The input data reader.</param>
    public void Unpack(System.IO.BinaryReader reader)
    {
      // Unpack bypasses the setter and installs a new union built from the reader. The earlier
      // union object is dropped.
      _BehaviorManagerMessageUnion = new Cyvavio.Cozmo.ExternalInterface.BehaviorManagerMessageUnion(reader);
    }

    /// <summary>
    /// Packs the message using the specified stream.
    /// </summary>
    /// <param name="stream">The output data stream.</param>
    public void Pack(System.IO.Stream stream)
    {
      var writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    /// <summary>
    /// Packs the message using the specified writer.
    /// </summary>
    /// <param name="writer">The output data writer.</param>
    public void Pack(System.IO.BinaryWriter writer)
    {
      // The union writes all of this message's bytes.
      _BehaviorManagerMessageUnion.Pack(writer);
    }

    /// <summary>
    /// Gets the minimum-required storage size
    /// </summary>
    public int Size
    {
      get
      {
        int result = 0;
        result += this.BehaviorManagerMessageUnion.Size;
        return result;
      }
    }

    #region Equality members

    /// <summary>
    /// Utility function compare two Lists
    /// </summary>
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
    {
        if (ReferenceEquals(a1, a2))
            return true;

        if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;

        if (a1.Count != a2.Count)
            return false;

        for (int i = 0; i < a1.Count; i++)
        {
            if (!a1[i].Equals(a2[i]))
                return false;
        }
        return true;
    }

    /// <summary>
    /// Determines whether a specified instance of <see cref="BehaviorManagerMessage"/> is equal to this instance.
    /// </summary>
    /// <param name="a">The first instance.</param>
    /// <param name="b">The instance to compare to this instance.</param>
    /// <returns>
    /// 	<c>true</c> if the specified <see cref="BehaviorManagerMessage"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public static bool operator ==(BehaviorManagerMessage a, BehaviorManagerMessage b)
    {
      // If both are null, or both are same instance, return true.
      if (System.Object.ReferenceEquals(a, null))
      {
        return System.Object.ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    /// <summary>
    /// Determines whether a specified instance of <see cref="BehaviorManagerMessage"/> is not equal to this instance.
    /// </summary>
    /// <param name="a">The first instance.</param>
    /// <param name="b">The instance to compare to this instance.</param>
    /// <returns>
    /// 	<c>true</c> if the specified <see cref="BehaviorManagerMessage"/> is not equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public static bool operator !=(BehaviorManagerMessage a, BehaviorManagerMessage b)
    {
        return !(a == b);
    }

    /// <summary>
    /// Determines whether the specified <see cref="Object"/> is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="Object"/> to compare with this instance.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="Object"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public override bool Equals(object obj)
    {
      // Check for null values and compare run-time types.
      return Equals(obj as BehaviorManagerMessage);
    }

    /// <summary>
    /// Determines whether the specified <see cref="BehaviorManagerMessage"/> is equal to this instance.
    /// </summary>
    /// <param name="p">The message to compare.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="BehaviorManagerMessage"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public bool Equals(BehaviorManagerMessage p)
    {
      // Check for null values and compare run-time types.
      if (ReferenceEquals(p, null))
      {
          return false;
      }

      // Equality is entirely the union's Equals.
      return _BehaviorManagerMessageUnion.Equals(p._BehaviorManagerMessageUnion);
    }

    /// <summary>
    /// Returns the hashcode for this instance.
    /// </summary>
    /// <returns>
    /// A hashcode for this instance, suitable for use in hashing algorithms and data structures like a hash table.
    /// </returns>
    public override int GetHashCode()
    {
      unchecked
      {
        int result = 17;
        // The hash comes only from the union, matching Equals.
        result = result * 23 + _BehaviorManagerMessageUnion.GetHashCode();
        return result;
      }
    }

    #endregion

  }
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// One-byte message holding a single flag.
  /// </summary>
  public class CanCozmoRequestGame
  {
    private bool _canRequest;
    /// <summary>
    /// Initializes a new empty instance variables, using the default values or null when possible.
    /// </summary>
    public CanCozmoRequestGame()
    {
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="Cyvavio.Cozmo.ExternalInterface.CanCozmoRequestGame"/> struct with a set of initial values.
    /// </summary>
    public CanCozmoRequestGame(
        Boolean canRequest)
    {
      this.canRequest = canRequest;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CanCozmoRequestGame"/> struct using an input stream for unpacking if we want a copy of the message.
    /// </summary>
    public CanCozmoRequestGame(System.IO.Stream stream)
    {
      Unpack(stream);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CanCozmoRequestGame"/> struct using a binary reader for unpacking if we want a copy of the message.
    /// </summary>
    public CanCozmoRequestGame(System.IO.BinaryReader reader)
    {
      Unpack(reader);
    }

    /// <summary>
    /// Gets or sets the canRequest property.
    /// </summary>
    public Boolean canRequest
    {
      get { return _canRequest; }
      set
      {
        _canRequest = value;
      }
    }

    /// <summary>
    /// Sets all of the properties of this instance.
    /// </summary>
    public CanCozmoRequestGame Initialize(
        Boolean canRequest)
    {
      this.canRequest = canRequest;
      return this;
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified stream.
    /// </summary>
    /// <param name="stream">The input data stream.</param>
    public void Unpack(System.IO.Stream stream)
    {
      var reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified reader.
    /// </summary>
    /// <param name="reader">The input data reader.</param>
    public void Unpack(System.IO.BinaryReader reader)
    {
      // ReadBoolean reads one byte, and any nonzero byte comes back as true.
      _canRequest = reader.ReadBoolean();
    }

    /// <summary>
    /// Packs the message using the specified stream.
    /// </summary>
    /// <param name="stream">The output data stream.</param>
    public void Pack(System.IO.Stream stream)
    {
      var writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    /// <summary>
    /// Packs the message using the specified writer.
    /// </summary>
    /// <param name="writer">The output data writer.</param>
    public void Pack(System.IO.BinaryWriter writer)
    {
      // BinaryWriter writes the flag as a single byte, 1 for true and 0 for false.
      writer.Write(_canRequest);
    }

    /// <summary>
    /// Gets the minimum-required storage size
    /// </summary>
    public int Size
    {
      get
      {
        return 1;
      }
    }

    #region Equality members

    /// <summary>
    /// Utility function compare two Lists
    /// </summary>
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
    {
        if (ReferenceEquals(a1, a2))
            return true;

        if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;

        if (a1.Count != a2.Count)
            return false;

        for (int i = 0; i < a1.Count; i++)
        {
            if (!a1[i].Equals(a2[i]))
                return false;
        }
        return true;
    }

    /// <summary>
    /// Determines whether a specified instance of <see cref="CanCozmoRequestGame"/> is equal to this instance.
    /// </summary>
    /// <param name="a">The first instance.</param>
    /// <param name="b">The instance to compare to this instance.</param>
    /// <returns>
    /// 	<c>true</c> if the specified <see cref="CanCozmoRequestGame"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public static bool operator ==(CanCozmoRequestGame a, CanCozmoRequestGame b)
    {
      // If both are null, or both are same instance, return true.
      if (System.Object.ReferenceEquals(a, null))
      {
        return System.Object.ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    /// <summary>
    /// Determines whether a specified instance of <see cref="CanCozmoRequestGame"/> is not equal to this instance.
    /// </summary>
    /// <param name="a">The first instance.</param>
    /// <param name="b">The instance to compare to this instance.</param>
    /// <returns>
    /// 	<c>true</c> if the specified <see cref="CanCozmoRequestGame"/> is not equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public static bool operator !=(CanCozmoRequestGame a, CanCozmoRequestGame b)
    {
        return !(a == b);
    }

    /// <summary>
    /// Determines whether the specified <see cref="Object"/> is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="Object"/> to compare with this instance.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="Object"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public override bool Equals(object obj)
    {
      // Check for null values and compare run-time types.
      return Equals(obj as CanCozmoRequestGame);
    }

    /// <summary>
    /// Determines whether the specified <see cref="CanCozmoRequestGame"/> is equal to this instance.
    /// </summary>
    /// <param name="p">The message to compare.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="CanCozmoRequestGame"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public bool Equals(CanCozmoRequestGame p)
    {
      // Check for null values and compare run-time types.
      if (ReferenceEquals(p, null))
      {
          return false;
      }

      return _canRequest.Equals(p._canRequest);
    }

    /// <summary>
    /// Returns the hashcode for this instance.
    /// </summary>
    /// <returns>
    /// A hashcode for this instance, suitable for use in hashing algorithms and data structures like a hash table.
    /// </returns>
    public override int GetHashCode()
    {
      unchecked
      {
        int result = 17;
        // Boolean hashes to 1 or 0, so true gives 17 * 23 + 1 = 392 and false gives 391.
        result = result * 23 + _canRequest.GetHashCode();
        return result;
      }
    }

    #endregion

  }
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Layout in order: useDefaults as one byte, the unlock ID count as one byte, four bytes per
  /// unlock ID, the weight count as one byte, four bytes per weight, then
  /// resetDefaultsOnNextRequest as one byte.
  /// </summary>
  public class SetOverrideGameRequestWeights
  {
    private bool _useDefaults;
    /// <summary>
    /// Null after the parameterless constructor; Pack and Size treat null as zero entries.
    /// </summary>
    private Cyvavio.Cozmo.UnlockId[] _unlockIDs;
    private Int32[] _weights;
    private bool _resetDefaultsOnNextRequest;
    /// <summary>
    /// Initializes a new empty instance variables, using the default values or null when possible.
    /// </summary>
    public SetOverrideGameRequestWeights()
    {
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="Cyvavio.Cozmo.ExternalInterface.SetOverrideGameRequestWeights"/> struct with a set of initial values.
    /// </summary>
    public SetOverrideGameRequestWeights(
        Boolean useDefaults,
        Cyvavio.Cozmo.UnlockId[] unlockIDs,
        Int32[] weights,
        Boolean resetDefaultsOnNextRequest)
    {
      this.useDefaults = useDefaults;
      this.unlockIDs = unlockIDs;
      this.weights = weights;
      this.resetDefaultsOnNextRequest = resetDefaultsOnNextRequest;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SetOverrideGameRequestWeights"/> struct using an input stream for unpacking if we want a copy of the message.
    /// </summary>
    public SetOverrideGameRequestWeights(System.IO.Stream stream)
    {
      Unpack(stream);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SetOverrideGameRequestWeights"/> struct using a binary reader for unpacking if we want a copy of the message.
    /// </summary>
    public SetOverrideGameRequestWeights(System.IO.BinaryReader reader)
    {
      Unpack(reader);
    }

    /// <summary>
    /// Gets or sets the useDefaults property.
    /// </summary>
    public Boolean useDefaults
    {
      get { return _useDefaults; }
      set
      {
        _useDefaults = value;
      }
    }

    /// <summary>
    /// Gets or sets the unlockIDs variable-length array property.
    /// </summary>
    public Cyvavio.Cozmo.UnlockId[] unlockIDs
    {
      get
      {
        return _unlockIDs;
      }
      set
      {
        // Arrays longer than 255 are rejected because the packed count is one byte. Null is
        // accepted and packs as a count of zero.
        if ((value != null) && (value.Length > 255))
        {
          throw new System.ArgumentException("unlockIDs variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _unlockIDs = value;
      }
    }

    /// <summary>
    /// Gets or sets the weights variable-length array property.
    /// </summary>
    public Int32[] weights
    {
      get
      {
        return _weights;
      }
      set
      {
        // Same 255 limit as unlockIDs, for the same one-byte count prefix. Null packs as a count
        // of zero.
        if ((value != null) && (value.Length > 255))
        {
          throw new System.ArgumentException("weights variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _weights = value;
      }
    }

    /// <summary>
    /// Gets or sets the resetDefaultsOnNextRequest property.
    /// </summary>
    public Boolean resetDefaultsOnNextRequest
    {
      get { return _resetDefaultsOnNextRequest; }
      set
      {
        _resetDefaultsOnNextRequest = value;
      }
    }

    /// <summary>
    /// Sets all of the properties of this instance.
    /// </summary>
    public SetOverrideGameRequestWeights Initialize(
        Boolean useDefaults,
        Cyvavio.Cozmo.UnlockId[] unlockIDs,
        Int32[] weights,
        Boolean resetDefaultsOnNextRequest)
    {
      this.useDefaults = useDefaults;
      this.unlockIDs = unlockIDs;
      this.weights = weights;
      this.resetDefaultsOnNextRequest = resetDefaultsOnNextRequest;
      return this;
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified stream.
    /// </summary>
    /// <param name="stream">The input data stream.</param>
    public void Unpack(System.IO.Stream stream)
    {
      var reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified reader.
    /// </summary>
    /// <param name="reader">The input data reader.</param>
    public void Unpack(System.IO.BinaryReader reader)
    {
      _useDefaults = reader.ReadBoolean();
      // The count prefix is a single byte, so at most 255 entries are read. This matches the limit
      // the setters enforce.
      var unlockIDsLength = reader.ReadByte();
      // Unpack always leaves an array here, never null. A message packed with a null array
      // therefore comes back with a zero-length array, and ArrayEquals treats null and zero-length
      // as unequal.
      _unlockIDs = new Cyvavio.Cozmo.UnlockId[unlockIDsLength];
      for (int i = 0; i < unlockIDsLength; i++)
      {
        // Each unlock ID travels as a four-byte Int32 and is cast back to UnlockId as read.
        _unlockIDs[i] = (Cyvavio.Cozmo.UnlockId)reader.ReadInt32();
      }
      // The weights carry their own count prefix, read only after every unlock ID has been
      // consumed. The two counts are packed independently of each other.
      var weightsLength = reader.ReadByte();
      _weights = new Int32[weightsLength];
      for (int i = 0; i < weightsLength; i++)
      {
        _weights[i] = reader.ReadInt32();
      }
      // The reset flag comes last on the wire. The field order in Unpack and Pack must stay
      // identical or every later field is misread.
      _resetDefaultsOnNextRequest = reader.ReadBoolean();
    }

    /// <summary>
    /// Packs the message using the specified stream.
    /// </summary>
    /// <param name="stream">The output data stream.</param>
    public void Pack(System.IO.Stream stream)
    {
      var writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    /// <summary>
    /// Packs the message using the specified writer.
    /// </summary>
    /// <param name="writer">The output data writer.</param>
    public void Pack(System.IO.BinaryWriter writer)
    {
      writer.Write(_useDefaults);
      // A null array is written as a zero length followed by no entries, so the reader cannot tell
      // it apart from an empty array.
      if (_unlockIDs != null)
      {
        // The setter rejects arrays longer than 255 and Unpack reads the count from one byte, so
        // the field never holds more than 255 entries and this byte cast keeps the full count.
        writer.Write((byte)_unlockIDs.Length);
        for (int i = 0; i < _unlockIDs.Length; i++)
        {
          // Enum entries are written as four-byte Int32 values to match ReadInt32 in Unpack.
          writer.Write((Int32)_unlockIDs[i]);
        }
      }
      else
      {
        writer.Write((byte)0);
      }
      if (_weights != null)
      {
        writer.Write((byte)_weights.Length);
        for (int i = 0; i < _weights.Length; i++)
        {
          writer.Write(_weights[i]);
        }
      }
      else
      {
        writer.Write((byte)0);
      }
      writer.Write(_resetDefaultsOnNextRequest);
    }

    /// <summary>
    /// Gets the minimum-required storage size
    /// </summary>
    public int Size
    {
      get
      {
        // The total is 1 + 1 + 4 per unlock ID + 1 + 4 per weight + 1. For example, 2 unlock IDs
        // and 3 weights give 1 + 1 + 8 + 1 + 12 + 1 = 24 bytes.
        int result = 0;
        // One byte for useDefaults.
        result++;
        result++; // Array length
        if (unlockIDs != null)
        {
          // Four bytes per entry. A null array adds only its count byte, matching what Pack
          // writes.
          result += (unlockIDs.Length * 4);
        }

        result++; // Array length
        if (weights != null)
        {
          result += (weights.Length * 4);
        }

        // One byte for resetDefaultsOnNextRequest.
        result++;
        return result;
      }
    }

    #region Equality members

    /// <summary>
    /// Utility function compare two Lists
    /// </summary>
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
    {
        // Same reference, including both null, counts as equal. One null, different counts, or any
        // element pair whose Equals fails counts as unequal. Two empty lists are equal. Elements
        // of a1 are called through Equals, so a null element in a1 would throw.
        if (ReferenceEquals(a1, a2))
            return true;

        if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;

        if (a1.Count != a2.Count)
            return false;

        for (int i = 0; i < a1.Count; i++)
        {
            if (!a1[i].Equals(a2[i]))
                return false;
        }
        return true;
    }

    /// <summary>
    /// Determines whether a specified instance of <see cref="SetOverrideGameRequestWeights"/> is equal to this instance.
    /// </summary>
    /// <param name="a">The first instance.</param>
    /// <param name="b">The instance to compare to this instance.</param>
    /// <returns>
    /// 	<c>true</c> if the specified <see cref="SetOverrideGameRequestWeights"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public static bool operator ==(SetOverrideGameRequestWeights a, SetOverrideGameRequestWeights b)
    {
      // If both are null, or both are same instance, return true.
      if (System.Object.ReferenceEquals(a, null))
      {
        return System.Object.ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    /// <summary>
    /// Determines whether a specified instance of <see cref="SetOverrideGameRequestWeights"/> is not equal to this instance.
    /// </summary>
    /// <param name="a">The first instance.</param>
    /// <param name="b">The instance to compare to this instance.</param>
    /// <returns>
    /// 	<c>true</c> if the specified <see cref="SetOverrideGameRequestWeights"/> is not equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public static bool operator !=(SetOverrideGameRequestWeights a, SetOverrideGameRequestWeights b)
    {
        return !(a == b);
    }

    /// <summary>
    /// Determines whether the specified <see cref="Object"/> is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="Object"/> to compare with this instance.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="Object"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public override bool Equals(object obj)
    {
      // Check for null values and compare run-time types.
      return Equals(obj as SetOverrideGameRequestWeights);
    }

    /// <summary>
    /// Determines whether the specified <see cref="SetOverrideGameRequestWeights"/> is equal to this instance.
    /// </summary>
    /// <param name="p">The message to compare.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="SetOverrideGameRequestWeights"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public bool Equals(SetOverrideGameRequestWeights p)
    {
      // Check for null values and compare run-time types.
      if (ReferenceEquals(p, null))
      {
          return false;
      }

      // The arrays are compared element by element through ArrayEquals. Two null arrays are equal,
      // two empty arrays are equal, but a null array and an empty one are not.
      return _useDefaults.Equals(p._useDefaults) &&
          ArrayEquals(_unlockIDs, p._unlockIDs) &&
          ArrayEquals(_weights, p._weights) &&
        _resetDefaultsOnNextRequest.Equals(p._resetDefaultsOnNextRequest);
    }

    /// <summary>
    /// Returns the hashcode for this instance.
    /// </summary>
    /// <returns>
    /// A hashcode for this instance, suitable for use in hashing algorithms and data structures like a hash table.
    /// </returns>
    public override int GetHashCode()
    {
      unchecked
      {
        int result = 17;
        // Only the two flags feed the hash and the arrays are left out. Instances that are equal
        // always share both flags, so the hash agrees with Equals. Messages that differ only in
        // their arrays share a hash.
        result = result * 23 + _useDefaults.GetHashCode();
        result = result * 23 + _resetDefaultsOnNextRequest.GetHashCode();
        return result;
      }
    }

    #endregion

  }
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Message with no fields. It packs to zero bytes, and without an Equals override two instances
  /// compare by reference.
  /// </summary>
  public class AbortPath
  {
    /// <summary>
    /// Initializes a new empty instance variables, using the default values or null when possible.
    /// </summary>
    public AbortPath()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="AbortPath"/> struct using an input stream for unpacking if we want a copy of the message.
    /// </summary>
    public AbortPath(System.IO.Stream stream)
    {
      // Unpack does nothing here, so the stream is left where it was.
      Unpack(stream);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="AbortPath"/> struct using a binary reader for unpacking if we want a copy of the message.
    /// </summary>
    public AbortPath(System.IO.BinaryReader reader)
    {
      Unpack(reader);
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified stream.
    /// </summary>
    /// <param name="stream">The input data stream.</param>
    public void Unpack(System.IO.Stream stream)
    {
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified reader.
    /// </summary>
    /// <param name="reader">The input data reader.</param>
    public void Unpack(System.IO.BinaryReader reader)
    {
    }

    /// <summary>
    /// Packs the message using the specified stream.
    /// </summary>
    /// <param name="stream">The output data stream.</param>
    public void Pack(System.IO.Stream stream)
    {
    }

    /// <summary>
    /// Packs the message using the specified writer.
    /// </summary>
    /// <param name="writer">The output data writer.</param>
    public void Pack(System.IO.BinaryWriter writer)
    {
    }

    /// <summary>
    /// Gets the minimum-required storage size
    /// </summary>
    public int Size
    {
      get
      {
        return 0;
      }
    }
  }
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Message with no fields. It packs to zero bytes, and without an Equals override two instances
  /// compare by reference.
  /// </summary>
  public class AbortAll
  {
    /// <summary>
    /// Initializes a new empty instance variables, using the default values or null when possible.
    /// </summary>
    public AbortAll()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="AbortAll"/> struct using an input stream for unpacking if we want a copy of the message.
    /// </summary>
    public AbortAll(System.IO.Stream stream)
    {
      // Unpack does nothing here, so the stream is left where it was.
      Unpack(stream);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="AbortAll"/> struct using a binary reader for unpacking if we want a copy of the message.
    /// </summary>
    public AbortAll(System.IO.BinaryReader reader)
    {
      Unpack(reader);
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified stream.
    /// </summary>
    /// <param name="stream">The input data stream.</param>
    public void Unpack(System.IO.Stream stream)
    {
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified reader.
    /// </summary>
    /// <param name="reader">The input data reader.</param>
    public void Unpack(System.IO.BinaryReader reader)
    {
    }

    /// <summary>
    /// Packs the message using the specified stream.
    /// </summary>
    /// <param name="stream">The output data stream.</param>
    public void Pack(System.IO.Stream stream)
    {
    }

    /// <summary>
    /// Packs the message using the specified writer.
    /// </summary>
    /// <param name="writer">The output data writer.</param>
    public void Pack(System.IO.BinaryWriter writer)
    {
    }

    /// <summary>
    /// Gets the minimum-required storage size
    /// </summary>
    public int Size
    {
      get
      {
        return 0;
      }
    }
  }
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Fixed thirteen-byte message: p1, p2 and p3 as little-endian Int32 values, then mode as one
  /// byte.
  /// </summary>
  public class StartTestMode
  {
    private Int32 _p1;
    private Int32 _p2;
    private Int32 _p3;
    private TestMode _mode;
    /// <summary>
    /// Initializes a new empty instance variables, using the default values or null when possible.
    /// </summary>
    public StartTestMode()
    {
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="Cyvavio.Cozmo.ExternalInterface.StartTestMode"/> struct with a set of initial values.
    /// </summary>
    public StartTestMode(
        Int32 p1,
        Int32 p2,
        Int32 p3,
        Cyvavio.Cozmo.TestMode mode)
    {
      this.p1 = p1;
      this.p2 = p2;
      this.p3 = p3;
      this.mode = mode;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="StartTestMode"/> struct using an input stream for unpacking if we want a copy of the message.
    /// </summary>
    public StartTestMode(System.IO.Stream stream)
    {
      Unpack(stream);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="StartTestMode"/> struct using a binary reader for unpacking if we want a copy of the message.
    /// </summary>
    public StartTestMode(System.IO.BinaryReader reader)
    {
      Unpack(reader);
    }

    /// <summary>
    /// Gets or sets the p1 property.
    /// </summary>
    public Int32 p1
    {
      get { return _p1; }
      set
      {
        _p1 = value;
      }
    }

    /// <summary>
    /// Gets or sets the p2 property.
    /// </summary>
    public Int32 p2
    {
      get { return _p2; }
      set
      {
        _p2 = value;
      }
    }

    /// <summary>
    /// Gets or sets the p3 property.
    /// </summary>
    public Int32 p3
    {
      get { return _p3; }
      set
      {
        _p3 = value;
      }
    }

    /// <summary>
    /// Gets or sets the mode property.
    /// </summary>
    public Cyvavio.Cozmo.TestMode mode
    {
      get { return _mode; }
      set
      {
        _mode = value;
      }
    }

    /// <summary>
    /// Sets all of the properties of this instance.
    /// </summary>
    public StartTestMode Initialize(
        Int32 p1,
        Int32 p2,
        Int32 p3,
        Cyvavio.Cozmo.TestMode mode)
    {
      this.p1 = p1;
      this.p2 = p2;
      this.p3 = p3;
      this.mode = mode;
      return this;
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified stream.
    /// </summary>
    /// <param name="stream">The input data stream.</param>
    public void Unpack(System.IO.Stream stream)
    {
      var reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified reader.
    /// </summary>
    /// <param name="reader">The input data reader.</param>
    public void Unpack(System.IO.BinaryReader reader)
    {
      _p1 = reader.ReadInt32();
      _p2 = reader.ReadInt32();
      _p3 = reader.ReadInt32();
      // Mode is read last and as a single byte, matching the order and width Pack uses.
      _mode = (Cyvavio.Cozmo.TestMode)reader.ReadByte();
    }

    /// <summary>
    /// Packs the message using the specified stream.
    /// </summary>
    /// <param name="stream">The output data stream.</param>
    public void Pack(System.IO.Stream stream)
    {
      var writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    /// <summary>
    /// Packs the message using the specified writer.
    /// </summary>
    /// <param name="writer">The output data writer.</param>
    public void Pack(System.IO.BinaryWriter writer)
    {
      writer.Write(_p1);
      writer.Write(_p2);
      writer.Write(_p3);
      // Only modes from 0 through 255 fit in the one byte written here.
      writer.Write((Byte)_mode);
    }

    /// <summary>
    /// Gets the minimum-required storage size
    /// </summary>
    public int Size
    {
      get
      {
        // Three Int32 parameters at four bytes each plus one byte for mode.
        return 4 + 4 + 4 + 1;
      }
    }

    #region Equality members

    /// <summary>
    /// Utility function compare two Lists
    /// </summary>
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
    {
        if (ReferenceEquals(a1, a2))
            return true;

        if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;

        if (a1.Count != a2.Count)
            return false;

        for (int i = 0; i < a1.Count; i++)
        {
            if (!a1[i].Equals(a2[i]))
                return false;
        }
        return true;
    }

    /// <summary>
    /// Determines whether a specified instance of <see cref="StartTestMode"/> is equal to this instance.
    /// </summary>
    /// <param name="a">The first instance.</param>
    /// <param name="b">The instance to compare to this instance.</param>
    /// <returns>
    /// 	<c>true</c> if the specified <see cref="StartTestMode"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public static bool operator ==(StartTestMode a, StartTestMode b)
    {
      // If both are null, or both are same instance, return true.
      if (System.Object.ReferenceEquals(a, null))
      {
        return System.Object.ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    /// <summary>
    /// Determines whether a specified instance of <see cref="StartTestMode"/> is not equal to this instance.
    /// </summary>
    /// <param name="a">The first instance.</param>
    /// <param name="b">The instance to compare to this instance.</param>
    /// <returns>
    /// 	<c>true</c> if the specified <see cref="StartTestMode"/> is not equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public static bool operator !=(StartTestMode a, StartTestMode b)
    {
        return !(a == b);
    }

    /// <summary>
    /// Determines whether the specified <see cref="Object"/> is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="Object"/> to compare with this instance.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="Object"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public override bool Equals(object obj)
    {
      // Check for null values and compare run-time types.
      return Equals(obj as StartTestMode);
    }

    /// <summary>
    /// Determines whether the specified <see cref="StartTestMode"/> is equal to this instance.
    /// </summary>
    /// <param name="p">The message to compare.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="StartTestMode"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public bool Equals(StartTestMode p)
    {
      // Check for null values and compare run-time types.
      if (ReferenceEquals(p, null))
      {
          return false;
      }

      return _p1.Equals(p._p1) &&
        _p2.Equals(p._p2) &&
        _p3.Equals(p._p3) &&
        _mode.Equals(p._mode);
    }

    /// <summary>
    /// Returns the hashcode for this instance.
    /// </summary>
    /// <returns>
    /// A hashcode for this instance, suitable for use in hashing algorithms and data structures like a hash table.
    /// </returns>
    public override int GetHashCode()
    {
      unchecked
      {
        // Int32 hashes to its own value. For p1 = 1, p2 = 2, p3 = 3 the steps are 17 * 23 + 1 =
        // 392, 392 * 23 + 2 = 9018, 9018 * 23 + 3 = 207417, and then mode's hash is folded in the
        // same way.
        int result = 17;
        result = result * 23 + _p1.GetHashCode();
        result = result * 23 + _p2.GetHashCode();
        result = result * 23 + _p3.GetHashCode();
        result = result * 23 + _mode.GetHashCode();
        return result;
      }
    }

    #endregion

  }
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Message with no fields. It packs to zero bytes, and without an Equals override two instances
  /// compare by reference.
  /// </summary>
  public class RequestAllBehaviorsList
  {
    /// <summary>
    /// Initializes a new empty instance variables, using the default values or null when possible.
    /// </summary>
    public RequestAllBehaviorsList()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RequestAllBehaviorsList"/> struct using an input stream for unpacking if we want a copy of the message.
    /// </summary>
    public RequestAllBehaviorsList(System.IO.Stream stream)
    {
      // Unpack does nothing here, so the stream is left where it was.
      Unpack(stream);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RequestAllBehaviorsList"/> struct using a binary reader for unpacking if we want a copy of the message.
    /// </summary>
    public RequestAllBehaviorsList(System.IO.BinaryReader reader)
    {
      Unpack(reader);
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified stream.
    /// </summary>
    /// <param name="stream">The input data stream.</param>
    public void Unpack(System.IO.Stream stream)
    {
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified reader.
    /// </summary>
    /// <param name="reader">The input data reader.</param>
    public void Unpack(System.IO.BinaryReader reader)
    {
    }

    /// <summary>
    /// Packs the message using the specified stream.
    /// </summary>
    /// <param name="stream">The output data stream.</param>
    public void Pack(System.IO.Stream stream)
    {
    }

    /// <summary>
    /// Packs the message using the specified writer.
    /// </summary>
    /// <param name="writer">The output data writer.</param>
    public void Pack(System.IO.BinaryWriter writer)
    {
    }

    /// <summary>
    /// Gets the minimum-required storage size
    /// </summary>
    public int Size
    {
      get
      {
        return 0;
      }
    }
  }
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Message with no fields. It packs to zero bytes, and without an Equals override two instances
  /// compare by reference.
  /// </summary>
  public class RequestReactionTriggerMap
  {
    /// <summary>
    /// Initializes a new empty instance variables, using the default values or null when possible.
    /// </summary>
    public RequestReactionTriggerMap()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RequestReactionTriggerMap"/> struct using an input stream for unpacking if we want a copy of the message.
    /// </summary>
    public RequestReactionTriggerMap(System.IO.Stream stream)
    {
      // Unpack does nothing here, so the stream is left where it was.
      Unpack(stream);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RequestReactionTriggerMap"/> struct using a binary reader for unpacking if we want a copy of the message.
    /// </summary>
    public RequestReactionTriggerMap(System.IO.BinaryReader reader)
    {
      Unpack(reader);
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified stream.
    /// </summary>
    /// <param name="stream">The input data stream.</param>
    public void Unpack(System.IO.Stream stream)
    {
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified reader.
    /// </summary>
    /// <param name="reader">The input data reader.</param>
    public void Unpack(System.IO.BinaryReader reader)
    {
    }

    /// <summary>
    /// Packs the message using the specified stream.
    /// </summary>
    /// <param name="stream">The output data stream.</param>
    public void Pack(System.IO.Stream stream)
    {
    }

    /// <summary>
    /// Packs the message using the specified writer.
    /// </summary>
    /// <param name="writer">The output data writer.</param>
    public void Pack(System.IO.BinaryWriter writer)
    {
    }

    /// <summary>
    /// Gets the minimum-required storage size
    /// </summary>
    public int Size
    {
      get
      {
        return 0;
      }
    }
  }
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Wrapper around one ReactionTriggerToBehavior. The entry's own Pack writes every byte of this
  /// message.
  /// </summary>
  public class ExecuteReactionTrigger
  {
    private ReactionTriggerToBehavior _reactionTriggerToBehaviorEntry;
    /// <summary>
    /// Initializes a new empty instance variables, using the default values or null when possible.
    /// </summary>
    public ExecuteReactionTrigger()
    {
      // The empty constructor creates an entry so the field is never null. Pack, Equals and
      // GetHashCode dereference it without a check.
      this.reactionTriggerToBehaviorEntry = new ReactionTriggerToBehavior();
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="Cyvavio.Cozmo.ExternalInterface.ExecuteReactionTrigger"/> struct with a set of initial values.
    /// </summary>
    public ExecuteReactionTrigger(
        Cyvavio.Cozmo.ExternalInterface.ReactionTriggerToBehavior reactionTriggerToBehaviorEntry)
    {
      this.reactionTriggerToBehaviorEntry = reactionTriggerToBehaviorEntry;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ExecuteReactionTrigger"/> struct using an input stream for unpacking if we want a copy of the message.
    /// </summary>
    public ExecuteReactionTrigger(System.IO.Stream stream)
    {
      Unpack(stream);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ExecuteReactionTrigger"/> struct using a binary reader for unpacking if we want a copy of the message.
    /// </summary>
    public ExecuteReactionTrigger(System.IO.BinaryReader reader)
    {
      Unpack(reader);
    }

    /// <summary>
    /// Gets or sets the reactionTriggerToBehaviorEntry property.
    /// </summary>
    public Cyvavio.Cozmo.ExternalInterface.ReactionTriggerToBehavior reactionTriggerToBehaviorEntry
    {
      get { return _reactionTriggerToBehaviorEntry; }
      set
      {
        // Rejecting null keeps the field non-null for Pack, Equals and GetHashCode.
        if (value == null)
        {
          throw new System.ArgumentNullException("reactionTriggerToBehaviorEntry cannot be null.", "value");
        }
        _reactionTriggerToBehaviorEntry = value;
      }
    }

    /// <summary>
    /// Sets all of the properties of this instance.
    /// </summary>
    public ExecuteReactionTrigger Initialize(
        Cyvavio.Cozmo.ExternalInterface.ReactionTriggerToBehavior reactionTriggerToBehaviorEntry)
    {
      this.reactionTriggerToBehaviorEntry = reactionTriggerToBehaviorEntry;
      return this;
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified stream.
    /// </summary>
    /// <param name="stream">The input data stream.</param>
    public void Unpack(System.IO.Stream stream)
    {
      var reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Unpacks the struct including any post read action using the specified reader.
    /// </summary>
    /// <param name="reader">The input data reader.</param>
    public void Unpack(System.IO.BinaryReader reader)
    {
      // Unpack bypasses the setter and installs a new entry built from the reader, replacing any
      // earlier one.
      _reactionTriggerToBehaviorEntry = new Cyvavio.Cozmo.ExternalInterface.ReactionTriggerToBehavior(reader);
    }

    /// <summary>
    /// Packs the message using the specified stream.
    /// </summary>
    /// <param name="stream">The output data stream.</param>
    public void Pack(System.IO.Stream stream)
    {
      var writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    /// <summary>
    /// Packs the message using the specified writer.
    /// </summary>
    /// <param name="writer">The output data writer.</param>
    public void Pack(System.IO.BinaryWriter writer)
    {
      _reactionTriggerToBehaviorEntry.Pack(writer);
    }

    /// <summary>
    /// Gets the minimum-required storage size
    /// </summary>
    public int Size
    {
      get
      {
        // The entry is counted as a fixed two bytes.
        return 1 + 1;
      }
    }

    #region Equality members

    /// <summary>
    /// Utility function compare two Lists
    /// </summary>
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
    {
        if (ReferenceEquals(a1, a2))
            return true;

        if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
            return false;

        if (a1.Count != a2.Count)
            return false;

        for (int i = 0; i < a1.Count; i++)
        {
            if (!a1[i].Equals(a2[i]))
                return false;
        }
        return true;
    }

    /// <summary>
    /// Determines whether a specified instance of <see cref="ExecuteReactionTrigger"/> is equal to this instance.
    /// </summary>
    /// <param name="a">The first instance.</param>
    /// <param name="b">The instance to compare to this instance.</param>
    /// <returns>
    /// 	<c>true</c> if the specified <see cref="ExecuteReactionTrigger"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public static bool operator ==(ExecuteReactionTrigger a, ExecuteReactionTrigger b)
    {
      // If both are null, or both are same instance, return true.
      if (System.Object.ReferenceEquals(a, null))
      {
        return System.Object.ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    /// <summary>
    /// Determines whether a specified instance of <see cref="ExecuteReactionTrigger"/> is not equal to this instance.
    /// </summary>
    /// <param name="a">The first instance.</param>
    /// <param name="b">The instance to compare to this instance.</param>
    /// <returns>
    /// 	<c>true</c> if the specified <see cref="ExecuteReactionTrigger"/> is not equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public static bool operator !=(ExecuteReactionTrigger a, ExecuteReactionTrigger b)
    {
        return !(a == b);
    }

    /// <summary>
    /// Determines whether the specified <see cref="Object"/> is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="Object"/> to compare with this instance.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="Object"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public override bool Equals(object obj)
    {
      // Check for null values and compare run-time types.
      return Equals(obj as ExecuteReactionTrigger);
    }

    /// <summary>
    /// Determines whether the specified <see cref="ExecuteReactionTrigger"/> is equal to this instance.
    /// </summary>
    /// <param name="p">The message to compare.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="ExecuteReactionTrigger"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public bool Equals(ExecuteReactionTrigger p)
    {
      // Check for null values and compare run-time types.
      if (ReferenceEquals(p, null))
      {
          return false;
      }

      // Equality is entirely the entry's Equals.
      return _reactionTriggerToBehaviorEntry.Equals(p._reactionTriggerToBehaviorEntry);
    }

    /// <summary>
    /// Returns the hashcode for this instance.
    /// </summary>
    /// <returns>
    /// A hashcode for this instance, suitable for use in hashing algorithms and data structures like a hash table.
    /// </returns>
    public override int GetHashCode()
    {
      unchecked
      {
        int result = 17;
        // The hash comes only from the entry, matching Equals.
        result = result * 23 + _reactionTriggerToBehaviorEntry.GetHashCode();
        return result;
      }
    }

    #endregion

  }
}
