/*
 * Describes one tracked object and packs it into a 50-byte record. The fields are its ID,
 * last-observed timestamp, family, type, 3D pose, pose state and connection flag. On the wire they
 * appear in this order: two unsigned 4-byte values, two 4-byte enum values, the pose's own packed
 * bytes, one pose-state byte and one boolean byte. The scalar fields take 18 bytes, so the fixed
 * Size of 50 leaves 32 bytes for the pose. The pose is kept non-null by the default constructor
 * and the setter, since Pack, Equals and GetHashCode dereference it. ObjectStates uses the same 50
 * when it sizes its list.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface
{

  public class ObjectState {

    // Member variables.
    private uint _objectID;
    private uint _lastObservedTimestamp;
    private ObjectFamily _objectFamily;
    private ObjectType _objectType;
    private PoseStruct3d _pose;
    private PoseState _poseState;
    private bool _isConnected;

    // Constructors.
    public ObjectState() {
      // Lets Pack and the equality members work on a default-constructed instance.
      pose = new PoseStruct3d();
    }
    public ObjectState(uint objectID, uint lastObservedTimestamp, ObjectFamily objectFamily, ObjectType objectType, PoseStruct3d pose, PoseState poseState, bool isConnected) {
      this.objectID = objectID;
      this.lastObservedTimestamp = lastObservedTimestamp;
      this.objectFamily = objectFamily;
      this.objectType = objectType;
      // Assigns through the setter, so a null pose throws ArgumentNullException here.
      this.pose = pose;
      this.poseState = poseState;
      this.isConnected = isConnected;
    }
    public ObjectState(Stream stream) {
      Unpack(stream);
    }
    public ObjectState(BinaryReader reader) {
      Unpack(reader);
    }

    // Properties.
    public uint objectID {
      get { return _objectID; }
      set { _objectID = value; }
    }

    public uint lastObservedTimestamp {
      get { return _lastObservedTimestamp; }
      set { _lastObservedTimestamp = value; }
    }

    public ObjectFamily objectFamily {
      get { return _objectFamily; }
      set { _objectFamily = value; }
    }

    public ObjectType objectType {
      get { return _objectType; }
      set { _objectType = value; }
    }

    public PoseStruct3d pose {
      get { return _pose; }
      set {
        if (value == null) {
          // Enforces the non-null rule that Pack, Equals and GetHashCode rely on.
          throw new System.ArgumentNullException("pose cannot be null.", "value");
        }
        _pose = value;
      }
    }

    public PoseState poseState {
      get { return _poseState; }
      set { _poseState = value; }
    }

    public bool isConnected {
      get { return _isConnected; }
      set { _isConnected = value; }
    }

    /// <summary>
    /// Uses the same setters as the full constructor, so the pose null check applies. It returns
    /// this for chaining.
    /// </summary>
    public ObjectState Initialize(uint objectID, uint lastObservedTimestamp, ObjectFamily objectFamily, ObjectType objectType, PoseStruct3d pose, PoseState poseState, bool isConnected) {
      this.objectID = objectID;
      this.lastObservedTimestamp = lastObservedTimestamp;
      this.objectFamily = objectFamily;
      this.objectType = objectType;
      this.pose = pose;
      this.poseState = poseState;
      this.isConnected = isConnected;
      return this;
    }
      
    // Deserialization.
    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    public void Unpack(BinaryReader reader) {
      // Mirrors Pack field by field. Any change to the order has to be made on both sides, or
      // every later field is misread.
      _objectID = reader.ReadUInt32();
      _lastObservedTimestamp = reader.ReadUInt32();
      _objectFamily = (ObjectFamily)reader.ReadInt32();
      _objectType = (ObjectType)reader.ReadInt32();
      // The pose reads its own bytes from the same reader before the pose-state byte is read.
      _pose = new PoseStruct3d(reader);
      // Pose state is one unsigned byte, 0 to 255, cast to the enum without a range check.
      _poseState = (PoseState)reader.ReadByte();
      // ReadBoolean treats any nonzero byte as true, so a stored byte of 2 reads as true and packs
      // back as 1.
      _isConnected = reader.ReadBoolean();
    }

    // Serialization.
    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    public void Pack(BinaryWriter writer) {
      writer.Write(_objectID);
      writer.Write(_lastObservedTimestamp);
      writer.Write((Int32)_objectFamily);
      writer.Write((Int32)_objectType);
      // The pose is written in the middle of the record, between the type and the pose state, and
      // its own layout decides how many bytes it takes.
      _pose.Pack(writer);
      // The (Byte) cast keeps only the low byte, so only pose-state values from 0 to 255 come back
      // unchanged from Unpack.
      writer.Write((Byte)_poseState);
      writer.Write(_isConnected);
    }

    // Size.
    public int Size { get { return 50; } }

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
      return Equals(obj as ObjectState);
    }
    public bool Equals(ObjectState p) {
      if (ReferenceEquals(p, null)) {
        return false;
      }
      // The && operators short-circuit, so the pose's Equals runs only if the four leading scalars
      // match.
      return (_objectID.Equals(p._objectID)) && (_lastObservedTimestamp.Equals(p._lastObservedTimestamp)) && (_objectFamily.Equals(p._objectFamily)) && (_objectType.Equals(p._objectType)) && (_pose.Equals(p._pose)) && (_poseState.Equals(p._poseState)) && (_isConnected.Equals(p._isConnected));
    }
    public override int GetHashCode() {
      // Folds each field in as hash * 23 + fieldHash, starting from 17. The pose contributes
      // through its own GetHashCode.
      int hash = 17;
      hash = (hash * 23) + _objectID.GetHashCode();
      hash = (hash * 23) + _lastObservedTimestamp.GetHashCode();
      hash = (hash * 23) + _objectFamily.GetHashCode();
      hash = (hash * 23) + _objectType.GetHashCode();
      hash = (hash * 23) + _pose.GetHashCode();
      hash = (hash * 23) + _poseState.GetHashCode();
      hash = (hash * 23) + _isConnected.GetHashCode();
      return hash;
    }
    public static bool operator==(ObjectState a, ObjectState b) {
      // If both are null the result is true; if only a is null it is false. Otherwise Equals
      // decides.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator!=(ObjectState a, ObjectState b) {
      return !(a == b);
    }
  }
}
