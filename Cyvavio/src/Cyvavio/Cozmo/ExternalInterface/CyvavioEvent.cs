/*
 * Defines seven message classes that carry motion and placement commands. Each one copies its
 * fields to and from a fixed binary layout through a BinaryWriter or BinaryReader, and compares by
 * value. Packing and unpacking walk the fields in the same order, and every class except the empty
 * one nests a PathMotionProfile in the middle of that order through its own constructor and Pack.
 * Size adds up the byte count per field. Equality and hashing fold over the same fields in
 * declaration order.
 */
namespace Cyvavio.Cozmo.ExternalInterface {
  /// <summary>
  /// Carries an object id, a motion profile, a distance in millimetres and two flags. On the wire
  /// it takes 4 + 41 + 4 + 1 + 1 = 51 bytes as counted by Size.
  /// </summary>
  public class GotoObject {
    #region Properties
    private int _objectID;
    public int objectID {
      get { return _objectID; }
      set { _objectID = value; }
    }

    /// <summary>
    /// Rejecting null here lets Pack, Equals and GetHashCode dereference the profile without
    /// checks. Unpack writes the field directly, and a constructor call never yields null, so the
    /// rule still holds after unpacking.
    /// </summary>
    private PathMotionProfile _motionProf;
    public PathMotionProfile motionProf {
      get { return _motionProf; }
      set {
        if (value == null) {
          throw new System.ArgumentNullException("motionProf cannot be null.", "value");
        }
        _motionProf = value;
      }
    }

    private float _distanceFromObjectOrigin_mm;
    public float distanceFromObjectOrigin_mm {
      get { return _distanceFromObjectOrigin_mm; }
      set { _distanceFromObjectOrigin_mm = value; }
    }

    private bool _useManualSpeed;
    public bool useManualSpeed {
      get { return _useManualSpeed; }
      set { _useManualSpeed = value; }
    }

    private bool _usePreDockPose;
    public bool usePreDockPose {
      get { return _usePreDockPose; }
      set { _usePreDockPose = value; }
    }

    #endregion
    #region Constructors
    /// <summary>
    /// The default profile is created through the checking setter, so a freshly built instance can
    /// be packed or compared straight away. The numeric fields stay at 0 and the flags stay false.
    /// </summary>
    public GotoObject() {
      this.motionProf = new PathMotionProfile();
    }
    /// <summary>
    /// Assignments go through the property setters, so a null motionProf throws
    /// ArgumentNullException. By then objectID has already been stored.
    /// </summary>
    public GotoObject(int objectID, PathMotionProfile motionProf, float distanceFromObjectOrigin_mm, bool useManualSpeed, bool usePreDockPose) {
      this.objectID = objectID;
      this.motionProf = motionProf;
      this.distanceFromObjectOrigin_mm = distanceFromObjectOrigin_mm;
      this.useManualSpeed = useManualSpeed;
      this.usePreDockPose = usePreDockPose;
    }
    /// <summary>
    /// Overwrites every field of an existing instance and returns the same instance, so calls can
    /// be chained. The object can be reused instead of allocating a new one. A null profile throws
    /// after objectID is set, which leaves the instance partly updated.
    /// </summary>
    public GotoObject Initialize(int objectID, PathMotionProfile motionProf, float distanceFromObjectOrigin_mm, bool useManualSpeed, bool usePreDockPose) {
      this.objectID = objectID;
      this.motionProf = motionProf;
      this.distanceFromObjectOrigin_mm = distanceFromObjectOrigin_mm;
      this.useManualSpeed = useManualSpeed;
      this.usePreDockPose = usePreDockPose;
      return this;
    }
    /// <summary>
    /// Builds the instance from whatever bytes the stream holds at its current position. The read
    /// advances the stream by the bytes consumed.
    /// </summary>
    public GotoObject(System.IO.Stream stream) {
      Unpack(stream);
    }
    public GotoObject(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    #endregion
    #region Serialization/Deserialization
    /// <summary>
    /// The wrapping reader is not disposed, so the stream stays open and positioned just after this
    /// message for the caller. A stream that runs short makes ReadInt32 or a later read throw
    /// EndOfStreamException.
    /// </summary>
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    /// <summary>
    /// Reads in the exact order Pack writes: a 4-byte int, the nested profile, a 4-byte float, then
    /// two bools. ReadBoolean treats any nonzero byte as true. The profile is rebuilt from the same
    /// reader, so its bytes must sit between objectID and the distance.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      _objectID = reader.ReadInt32();
      _motionProf = new PathMotionProfile(reader);
      _distanceFromObjectOrigin_mm = reader.ReadSingle();
      _useManualSpeed = reader.ReadBoolean();
      _usePreDockPose = reader.ReadBoolean();
    }
    /// <summary>
    /// The writer is created over the caller's stream and is neither flushed nor disposed here. The
    /// stream keeps ownership of the bytes and stays open.
    /// </summary>
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    /// <summary>
    /// Little-endian, field by field, with no length prefix or type tag. A reader must already know
    /// the message type and must read the fields in this same order.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(_objectID);
      _motionProf.Pack(writer);
      writer.Write(_distanceFromObjectOrigin_mm);
      writer.Write(_useManualSpeed);
      writer.Write(_usePreDockPose);
    }

    /// <summary>
    /// Gives a fixed byte count, since every field has a fixed width. The 41 counted for motionProf
    /// is taken as that profile's packed length.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 4; // objectID;
        size += 41; // motionProf;
        size += 4; // distanceFromObjectOrigin_mm;
        size += 1; // useManualSpeed;
        size += 1; // usePreDockPose;
        return size;
      }
    }
    #endregion
    #region Comparison
    /// <summary>
    /// Compares two lists element by element. Lists that are the same reference, including both
    /// null, count as equal. Exactly one null list, or differing counts, give false. A null element
    /// in the first list throws when its Equals is called.
    /// </summary>
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
        if (object.ReferenceEquals(a1, a2))
          return true;

        if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
          return false;

        if (a1.Count != a2.Count)
          return false;

        for (int i = 0; i < a1.Count; i++) {
            if (!a1[i].Equals(a2[i]))
              return false;
        }
        return true;
    }
    /// <summary>
    /// Handles a null left operand itself, so null == null is true and null == instance is false.
    /// Any other case defers to the typed Equals, which also returns false for a null right side.
    /// </summary>
    public static bool operator == (GotoObject a, GotoObject b) {
        if (object.ReferenceEquals(a, null)) {
          return object.ReferenceEquals(b, null);
        }
        return a.Equals(b);
    }
    public static bool operator != (GotoObject a, GotoObject b) {
        return !(a == b);
    }
    /// <summary>
    /// The as cast turns an object of another type into null, so comparing against a different
    /// class returns false rather than throwing.
    /// </summary>
    public override bool Equals(object obj) {
        return Equals(obj as GotoObject);
    }
    public bool Equals(GotoObject p) {
        // If parameter is null, return false
        if (object.ReferenceEquals(p, null))
            return false;

        // float.Equals counts NaN as equal to NaN, unlike the == operator, so two messages both
        // holding a NaN distance still compare equal. The profile comparison uses that class's own
        // Equals.
        return (_objectID.Equals(p._objectID)) && 
               (_motionProf.Equals(p._motionProf)) && 
               (_distanceFromObjectOrigin_mm.Equals(p._distanceFromObjectOrigin_mm)) && 
               (_useManualSpeed.Equals(p._useManualSpeed)) && 
               (_usePreDockPose.Equals(p._usePreDockPose));
    }
    
    /// <summary>
    /// Starts at 17 and, for each field in declaration order, multiplies by 23 and adds the field
    /// hash. Fields that compare equal therefore give equal hashes. Swapping the values of the two
    /// flags changes the result, because each field's position changes its weight.
    /// </summary>
    public override int GetHashCode() {
      int hash = 17;
      hash = hash * 23 + _objectID.GetHashCode();
      hash = hash * 23 + _motionProf.GetHashCode();
      hash = hash * 23 + _distanceFromObjectOrigin_mm.GetHashCode();
      hash = hash * 23 + _useManualSpeed.GetHashCode();
      hash = hash * 23 + _usePreDockPose.GetHashCode();
      return hash;
    }
    #endregion
  }
}
namespace Cyvavio.Cozmo.ExternalInterface {
  /// <summary>
  /// Carries a target position in millimetres, an angle, a motion profile, a level byte and a
  /// manual-speed flag. Size gives 4 + 4 + 4 + 41 + 1 + 1 = 55 bytes.
  /// </summary>
  public class GotoPose {
    #region Properties
    private float _x_mm;
    public float x_mm {
      get { return _x_mm; }
      set { _x_mm = value; }
    }

    private float _y_mm;
    public float y_mm {
      get { return _y_mm; }
      set { _y_mm = value; }
    }

    private float _rad;
    public float rad {
      get { return _rad; }
      set { _rad = value; }
    }

    /// <summary>
    /// Same null guard as the other profile-carrying messages, so Pack and Equals can call into the
    /// profile directly.
    /// </summary>
    private PathMotionProfile _motionProf;
    public PathMotionProfile motionProf {
      get { return _motionProf; }
      set {
        if (value == null) {
          throw new System.ArgumentNullException("motionProf cannot be null.", "value");
        }
        _motionProf = value;
      }
    }

    /// <summary>
    /// A single byte on the wire, so values run from 0 to 255.
    /// </summary>
    private byte _level;
    public byte level {
      get { return _level; }
      set { _level = value; }
    }

    private bool _useManualSpeed;
    public bool useManualSpeed {
      get { return _useManualSpeed; }
      set { _useManualSpeed = value; }
    }

    #endregion
    #region Constructors
    /// <summary>
    /// Only the profile needs creating. The coordinates, angle and level default to zero.
    /// </summary>
    public GotoPose() {
      this.motionProf = new PathMotionProfile();
    }
    /// <summary>
    /// Fields are set in parameter order, so a null profile throws after x_mm, y_mm and rad are
    /// already stored.
    /// </summary>
    public GotoPose(float x_mm, float y_mm, float rad, PathMotionProfile motionProf, byte level, bool useManualSpeed) {
      this.x_mm = x_mm;
      this.y_mm = y_mm;
      this.rad = rad;
      this.motionProf = motionProf;
      this.level = level;
      this.useManualSpeed = useManualSpeed;
    }
    /// <summary>
    /// Reuses this instance and returns it for chaining. A null profile throws midway, after the
    /// three position fields have changed.
    /// </summary>
    public GotoPose Initialize(float x_mm, float y_mm, float rad, PathMotionProfile motionProf, byte level, bool useManualSpeed) {
      this.x_mm = x_mm;
      this.y_mm = y_mm;
      this.rad = rad;
      this.motionProf = motionProf;
      this.level = level;
      this.useManualSpeed = useManualSpeed;
      return this;
    }
    public GotoPose(System.IO.Stream stream) {
      Unpack(stream);
    }
    public GotoPose(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    #endregion
    #region Serialization/Deserialization
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    /// <summary>
    /// Three 4-byte floats come first, then the nested profile, one raw byte and a bool. This
    /// mirrors Pack exactly, so both must change together if a field is added.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      _x_mm = reader.ReadSingle();
      _y_mm = reader.ReadSingle();
      _rad = reader.ReadSingle();
      _motionProf = new PathMotionProfile(reader);
      _level = reader.ReadByte();
      _useManualSpeed = reader.ReadBoolean();
    }
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    /// <summary>
    /// Writes the position, then the angle, then the profile, then the level and the flag.
    /// Reordering any line shifts every later field for the reader.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(_x_mm);
      writer.Write(_y_mm);
      writer.Write(_rad);
      _motionProf.Pack(writer);
      writer.Write(_level);
      writer.Write(_useManualSpeed);
    }

    /// <summary>
    /// For example, a message with any values always reports 55, because no field varies in length.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 4; // x_mm;
        size += 4; // y_mm;
        size += 4; // rad;
        size += 41; // motionProf;
        size += 1; // level;
        size += 1; // useManualSpeed;
        return size;
      }
    }
    #endregion
    #region Comparison
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
        if (object.ReferenceEquals(a1, a2))
          return true;

        if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
          return false;

        if (a1.Count != a2.Count)
          return false;

        for (int i = 0; i < a1.Count; i++) {
            if (!a1[i].Equals(a2[i]))
              return false;
        }
        return true;
    }
    public static bool operator == (GotoPose a, GotoPose b) {
        if (object.ReferenceEquals(a, null)) {
          return object.ReferenceEquals(b, null);
        }
        return a.Equals(b);
    }
    public static bool operator != (GotoPose a, GotoPose b) {
        return !(a == b);
    }
    public override bool Equals(object obj) {
        return Equals(obj as GotoPose);
    }
    /// <summary>
    /// Compares all six fields in declaration order and stops at the first mismatch. The profile
    /// comparison happens only after the three floats match.
    /// </summary>
    public bool Equals(GotoPose p) {
        // If parameter is null, return false
        if (object.ReferenceEquals(p, null))
            return false;

        return (_x_mm.Equals(p._x_mm)) && 
               (_y_mm.Equals(p._y_mm)) && 
               (_rad.Equals(p._rad)) && 
               (_motionProf.Equals(p._motionProf)) && 
               (_level.Equals(p._level)) && 
               (_useManualSpeed.Equals(p._useManualSpeed));
    }
    
    /// <summary>
    /// Uses the same 17 and 23 fold as the other messages, over six fields. Two poses that differ
    /// only in level still hash apart, because the level's hash adds before the final multiply.
    /// </summary>
    public override int GetHashCode() {
      int hash = 17;
      hash = hash * 23 + _x_mm.GetHashCode();
      hash = hash * 23 + _y_mm.GetHashCode();
      hash = hash * 23 + _rad.GetHashCode();
      hash = hash * 23 + _motionProf.GetHashCode();
      hash = hash * 23 + _level.GetHashCode();
      hash = hash * 23 + _useManualSpeed.GetHashCode();
      return hash;
    }
    #endregion
  }
}
namespace Cyvavio.Cozmo.ExternalInterface {
  /// <summary>
  /// Carries an object id, a motion profile and two flags. Size gives 4 + 41 + 1 + 1 = 47 bytes.
  /// </summary>
  public class MountCharger {
    #region Properties
    private int _objectID;
    public int objectID {
      get { return _objectID; }
      set { _objectID = value; }
    }

    private PathMotionProfile _motionProf;
    public PathMotionProfile motionProf {
      get { return _motionProf; }
      set {
        if (value == null) {
          throw new System.ArgumentNullException("motionProf cannot be null.", "value");
        }
        _motionProf = value;
      }
    }

    /// <summary>
    /// Declared, packed and compared before useManualSpeed. This order is the reverse of
    /// GotoObject, so the byte layout of the two trailing flags is not interchangeable between the
    /// classes.
    /// </summary>
    private bool _usePreDockPose;
    public bool usePreDockPose {
      get { return _usePreDockPose; }
      set { _usePreDockPose = value; }
    }

    private bool _useManualSpeed;
    public bool useManualSpeed {
      get { return _useManualSpeed; }
      set { _useManualSpeed = value; }
    }

    #endregion
    #region Constructors
    /// <summary>
    /// Creates the profile through the setter, so the guarded invariant holds from construction.
    /// </summary>
    public MountCharger() {
      this.motionProf = new PathMotionProfile();
    }
    /// <summary>
    /// Assigns objectID first, so a null profile throws with the id already changed on this new
    /// instance.
    /// </summary>
    public MountCharger(int objectID, PathMotionProfile motionProf, bool usePreDockPose, bool useManualSpeed) {
      this.objectID = objectID;
      this.motionProf = motionProf;
      this.usePreDockPose = usePreDockPose;
      this.useManualSpeed = useManualSpeed;
    }
    /// <summary>
    /// Mutating counterpart of the four-argument constructor. It returns this so a pooled instance
    /// can be refilled and used in one expression.
    /// </summary>
    public MountCharger Initialize(int objectID, PathMotionProfile motionProf, bool usePreDockPose, bool useManualSpeed) {
      this.objectID = objectID;
      this.motionProf = motionProf;
      this.usePreDockPose = usePreDockPose;
      this.useManualSpeed = useManualSpeed;
      return this;
    }
    public MountCharger(System.IO.Stream stream) {
      Unpack(stream);
    }
    public MountCharger(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    #endregion
    #region Serialization/Deserialization
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    /// <summary>
    /// Reads a 4-byte id, the profile, then usePreDockPose and useManualSpeed, one byte each. Any
    /// nonzero flag byte becomes true.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      _objectID = reader.ReadInt32();
      _motionProf = new PathMotionProfile(reader);
      _usePreDockPose = reader.ReadBoolean();
      _useManualSpeed = reader.ReadBoolean();
    }
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    /// <summary>
    /// Emits the same sequence Unpack consumes. A round trip through Pack then Unpack gives an
    /// instance that compares equal, as long as the profile round-trips too.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(_objectID);
      _motionProf.Pack(writer);
      writer.Write(_usePreDockPose);
      writer.Write(_useManualSpeed);
    }

    /// <summary>
    /// For example, 4 for the id plus 41 for the profile plus two single-byte flags totals 47.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 4; // objectID;
        size += 41; // motionProf;
        size += 1; // usePreDockPose;
        size += 1; // useManualSpeed;
        return size;
      }
    }
    #endregion
    #region Comparison
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
        if (object.ReferenceEquals(a1, a2))
          return true;

        if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
          return false;

        if (a1.Count != a2.Count)
          return false;

        for (int i = 0; i < a1.Count; i++) {
            if (!a1[i].Equals(a2[i]))
              return false;
        }
        return true;
    }
    public static bool operator == (MountCharger a, MountCharger b) {
        if (object.ReferenceEquals(a, null)) {
          return object.ReferenceEquals(b, null);
        }
        return a.Equals(b);
    }
    public static bool operator != (MountCharger a, MountCharger b) {
        return !(a == b);
    }
    public override bool Equals(object obj) {
        return Equals(obj as MountCharger);
    }
    /// <summary>
    /// Returns false for null, then checks the id, the profile and the two flags in that order.
    /// </summary>
    public bool Equals(MountCharger p) {
        // If parameter is null, return false
        if (object.ReferenceEquals(p, null))
            return false;

        return (_objectID.Equals(p._objectID)) && 
               (_motionProf.Equals(p._motionProf)) && 
               (_usePreDockPose.Equals(p._usePreDockPose)) && 
               (_useManualSpeed.Equals(p._useManualSpeed));
    }
    
    /// <summary>
    /// Folds four field hashes into the seed 17, multiplying by 23 before each addition.
    /// </summary>
    public override int GetHashCode() {
      int hash = 17;
      hash = hash * 23 + _objectID.GetHashCode();
      hash = hash * 23 + _motionProf.GetHashCode();
      hash = hash * 23 + _usePreDockPose.GetHashCode();
      hash = hash * 23 + _useManualSpeed.GetHashCode();
      return hash;
    }
    #endregion
  }
}
namespace Cyvavio.Cozmo.ExternalInterface {
  /// <summary>
  /// Carries two angle-like floats, each with a flag telling whether it is absolute. It holds no
  /// reference fields, so there is nothing to null-check. Size gives 4 + 4 + 1 + 1 = 10 bytes.
  /// </summary>
  public class PanAndTilt {
    #region Properties
    private float _bodyPan;
    public float bodyPan {
      get { return _bodyPan; }
      set { _bodyPan = value; }
    }

    private float _headTilt;
    public float headTilt {
      get { return _headTilt; }
      set { _headTilt = value; }
    }

    private bool _isPanAbsolute;
    public bool isPanAbsolute {
      get { return _isPanAbsolute; }
      set { _isPanAbsolute = value; }
    }

    private bool _isTiltAbsolute;
    public bool isTiltAbsolute {
      get { return _isTiltAbsolute; }
      set { _isTiltAbsolute = value; }
    }

    #endregion
    #region Constructors
    /// <summary>
    /// Leaves both floats at 0 and both flags false. With no nested object, the instance is ready
    /// to pack as is.
    /// </summary>
    public PanAndTilt() {
    }
    public PanAndTilt(float bodyPan, float headTilt, bool isPanAbsolute, bool isTiltAbsolute) {
      this.bodyPan = bodyPan;
      this.headTilt = headTilt;
      this.isPanAbsolute = isPanAbsolute;
      this.isTiltAbsolute = isTiltAbsolute;
    }
    /// <summary>
    /// Overwrites all four fields and returns this. Because no setter here can throw, the update is
    /// never left half done.
    /// </summary>
    public PanAndTilt Initialize(float bodyPan, float headTilt, bool isPanAbsolute, bool isTiltAbsolute) {
      this.bodyPan = bodyPan;
      this.headTilt = headTilt;
      this.isPanAbsolute = isPanAbsolute;
      this.isTiltAbsolute = isTiltAbsolute;
      return this;
    }
    public PanAndTilt(System.IO.Stream stream) {
      Unpack(stream);
    }
    public PanAndTilt(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    #endregion
    #region Serialization/Deserialization
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    /// <summary>
    /// Reads two little-endian floats followed by two bool bytes, 10 bytes in total. There is no
    /// nested type between them.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      _bodyPan = reader.ReadSingle();
      _headTilt = reader.ReadSingle();
      _isPanAbsolute = reader.ReadBoolean();
      _isTiltAbsolute = reader.ReadBoolean();
    }
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    /// <summary>
    /// Writes bodyPan, headTilt, isPanAbsolute, isTiltAbsolute in that order, matching Unpack.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(_bodyPan);
      writer.Write(_headTilt);
      writer.Write(_isPanAbsolute);
      writer.Write(_isTiltAbsolute);
    }

    /// <summary>
    /// With only fixed-width primitives, the result is always 10.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 4; // bodyPan;
        size += 4; // headTilt;
        size += 1; // isPanAbsolute;
        size += 1; // isTiltAbsolute;
        return size;
      }
    }
    #endregion
    #region Comparison
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
        if (object.ReferenceEquals(a1, a2))
          return true;

        if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
          return false;

        if (a1.Count != a2.Count)
          return false;

        for (int i = 0; i < a1.Count; i++) {
            if (!a1[i].Equals(a2[i]))
              return false;
        }
        return true;
    }
    public static bool operator == (PanAndTilt a, PanAndTilt b) {
        if (object.ReferenceEquals(a, null)) {
          return object.ReferenceEquals(b, null);
        }
        return a.Equals(b);
    }
    public static bool operator != (PanAndTilt a, PanAndTilt b) {
        return !(a == b);
    }
    public override bool Equals(object obj) {
        return Equals(obj as PanAndTilt);
    }
    /// <summary>
    /// Compares the two floats with float.Equals, so NaN matches NaN, and then the two flags.
    /// </summary>
    public bool Equals(PanAndTilt p) {
        // If parameter is null, return false
        if (object.ReferenceEquals(p, null))
            return false;

        return (_bodyPan.Equals(p._bodyPan)) && 
               (_headTilt.Equals(p._headTilt)) && 
               (_isPanAbsolute.Equals(p._isPanAbsolute)) && 
               (_isTiltAbsolute.Equals(p._isTiltAbsolute));
    }
    
    /// <summary>
    /// For a default instance every field hash is 0, so the result is 17 × 23⁴ = 17 × 279841 =
    /// 4757297.
    /// </summary>
    public override int GetHashCode() {
      int hash = 17;
      hash = hash * 23 + _bodyPan.GetHashCode();
      hash = hash * 23 + _headTilt.GetHashCode();
      hash = hash * 23 + _isPanAbsolute.GetHashCode();
      hash = hash * 23 + _isTiltAbsolute.GetHashCode();
      return hash;
    }
    #endregion
  }
}
namespace Cyvavio.Cozmo.ExternalInterface {
  /// <summary>
  /// Carries an object id, a motion profile, an approach angle and four flags. Size gives 4 + 41 +
  /// 4 + 4 × 1 = 53 bytes.
  /// </summary>
  public class PickupObject {
    #region Properties
    private int _objectID;
    public int objectID {
      get { return _objectID; }
      set { _objectID = value; }
    }

    private PathMotionProfile _motionProf;
    public PathMotionProfile motionProf {
      get { return _motionProf; }
      set {
        if (value == null) {
          throw new System.ArgumentNullException("motionProf cannot be null.", "value");
        }
        _motionProf = value;
      }
    }

    /// <summary>
    /// Stored and sent regardless of useApproachAngle. Both fields are packed every time, and this
    /// class does not gate one on the other.
    /// </summary>
    private float _approachAngle_rad;
    public float approachAngle_rad {
      get { return _approachAngle_rad; }
      set { _approachAngle_rad = value; }
    }

    private bool _useApproachAngle;
    public bool useApproachAngle {
      get { return _useApproachAngle; }
      set { _useApproachAngle = value; }
    }

    private bool _usePreDockPose;
    public bool usePreDockPose {
      get { return _usePreDockPose; }
      set { _usePreDockPose = value; }
    }

    private bool _useManualSpeed;
    public bool useManualSpeed {
      get { return _useManualSpeed; }
      set { _useManualSpeed = value; }
    }

    /// <summary>
    /// The field initializer makes the default constructor produce true here, unlike every other
    /// flag in this file. The value-taking constructors and Unpack overwrite it.
    /// </summary>
    private bool _checkForObjectOnTop = true;
    public bool checkForObjectOnTop {
      get { return _checkForObjectOnTop; }
      set { _checkForObjectOnTop = value; }
    }

    #endregion
    #region Constructors
    /// <summary>
    /// The result has the profile set and checkForObjectOnTop true. Every other field is zero or
    /// false.
    /// </summary>
    public PickupObject() {
      this.motionProf = new PathMotionProfile();
    }
    /// <summary>
    /// Seven assignments through the setters. A null profile throws after objectID is stored, and
    /// before the remaining fields are set.
    /// </summary>
    public PickupObject(int objectID, PathMotionProfile motionProf, float approachAngle_rad, bool useApproachAngle, bool usePreDockPose, bool useManualSpeed, bool checkForObjectOnTop) {
      this.objectID = objectID;
      this.motionProf = motionProf;
      this.approachAngle_rad = approachAngle_rad;
      this.useApproachAngle = useApproachAngle;
      this.usePreDockPose = usePreDockPose;
      this.useManualSpeed = useManualSpeed;
      this.checkForObjectOnTop = checkForObjectOnTop;
    }
    /// <summary>
    /// Same assignment sequence as the seven-argument constructor, returning this for chaining. A
    /// null profile leaves objectID changed and the later fields untouched.
    /// </summary>
    public PickupObject Initialize(int objectID, PathMotionProfile motionProf, float approachAngle_rad, bool useApproachAngle, bool usePreDockPose, bool useManualSpeed, bool checkForObjectOnTop) {
      this.objectID = objectID;
      this.motionProf = motionProf;
      this.approachAngle_rad = approachAngle_rad;
      this.useApproachAngle = useApproachAngle;
      this.usePreDockPose = usePreDockPose;
      this.useManualSpeed = useManualSpeed;
      this.checkForObjectOnTop = checkForObjectOnTop;
      return this;
    }
    public PickupObject(System.IO.Stream stream) {
      Unpack(stream);
    }
    public PickupObject(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    #endregion
    #region Serialization/Deserialization
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    /// <summary>
    /// Reads the id, the nested profile, a 4-byte float and four bool bytes. The stored
    /// checkForObjectOnTop default is replaced by the byte read here.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      _objectID = reader.ReadInt32();
      _motionProf = new PathMotionProfile(reader);
      _approachAngle_rad = reader.ReadSingle();
      _useApproachAngle = reader.ReadBoolean();
      _usePreDockPose = reader.ReadBoolean();
      _useManualSpeed = reader.ReadBoolean();
      _checkForObjectOnTop = reader.ReadBoolean();
    }
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    /// <summary>
    /// Writes the same seven values in the same order Unpack reads them. All four flags are one
    /// byte each.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(_objectID);
      _motionProf.Pack(writer);
      writer.Write(_approachAngle_rad);
      writer.Write(_useApproachAngle);
      writer.Write(_usePreDockPose);
      writer.Write(_useManualSpeed);
      writer.Write(_checkForObjectOnTop);
    }

    /// <summary>
    /// For example, 4 + 41 + 4 + 1 + 1 + 1 + 1 = 53.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 4; // objectID;
        size += 41; // motionProf;
        size += 4; // approachAngle_rad;
        size += 1; // useApproachAngle;
        size += 1; // usePreDockPose;
        size += 1; // useManualSpeed;
        size += 1; // checkForObjectOnTop;
        return size;
      }
    }
    #endregion
    #region Comparison
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
        if (object.ReferenceEquals(a1, a2))
          return true;

        if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
          return false;

        if (a1.Count != a2.Count)
          return false;

        for (int i = 0; i < a1.Count; i++) {
            if (!a1[i].Equals(a2[i]))
              return false;
        }
        return true;
    }
    public static bool operator == (PickupObject a, PickupObject b) {
        if (object.ReferenceEquals(a, null)) {
          return object.ReferenceEquals(b, null);
        }
        return a.Equals(b);
    }
    public static bool operator != (PickupObject a, PickupObject b) {
        return !(a == b);
    }
    public override bool Equals(object obj) {
        return Equals(obj as PickupObject);
    }
    /// <summary>
    /// Compares seven fields in declaration order. Instances that differ only in
    /// checkForObjectOnTop are unequal.
    /// </summary>
    public bool Equals(PickupObject p) {
        // If parameter is null, return false
        if (object.ReferenceEquals(p, null))
            return false;

        return (_objectID.Equals(p._objectID)) && 
               (_motionProf.Equals(p._motionProf)) && 
               (_approachAngle_rad.Equals(p._approachAngle_rad)) && 
               (_useApproachAngle.Equals(p._useApproachAngle)) && 
               (_usePreDockPose.Equals(p._usePreDockPose)) && 
               (_useManualSpeed.Equals(p._useManualSpeed)) && 
               (_checkForObjectOnTop.Equals(p._checkForObjectOnTop));
    }
    
    /// <summary>
    /// Seven-step fold with seed 17 and multiplier 23, in the same order Equals checks the fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = 17;
      hash = hash * 23 + _objectID.GetHashCode();
      hash = hash * 23 + _motionProf.GetHashCode();
      hash = hash * 23 + _approachAngle_rad.GetHashCode();
      hash = hash * 23 + _useApproachAngle.GetHashCode();
      hash = hash * 23 + _usePreDockPose.GetHashCode();
      hash = hash * 23 + _useManualSpeed.GetHashCode();
      hash = hash * 23 + _checkForObjectOnTop.GetHashCode();
      return hash;
    }
    #endregion
  }
}
namespace Cyvavio.Cozmo.ExternalInterface {
  /// <summary>
  /// Carries a position, four q components, a motion profile, a level byte and three flags. Size
  /// gives six floats at 4 bytes, 41 for the profile and four single bytes, 24 + 41 + 4 = 69 bytes.
  /// </summary>
  public class PlaceObjectOnGround {
    #region Properties
    private float _x_mm;
    public float x_mm {
      get { return _x_mm; }
      set { _x_mm = value; }
    }

    private float _y_mm;
    public float y_mm {
      get { return _y_mm; }
      set { _y_mm = value; }
    }

    /// <summary>
    /// The four q components are stored and sent as given. Nothing here normalizes or validates
    /// them, so the sender controls their values.
    /// </summary>
    private float _qw;
    public float qw {
      get { return _qw; }
      set { _qw = value; }
    }

    private float _qx;
    public float qx {
      get { return _qx; }
      set { _qx = value; }
    }

    private float _qy;
    public float qy {
      get { return _qy; }
      set { _qy = value; }
    }

    private float _qz;
    public float qz {
      get { return _qz; }
      set { _qz = value; }
    }

    private PathMotionProfile _motionProf;
    public PathMotionProfile motionProf {
      get { return _motionProf; }
      set {
        if (value == null) {
          throw new System.ArgumentNullException("motionProf cannot be null.", "value");
        }
        _motionProf = value;
      }
    }

    private byte _level;
    public byte level {
      get { return _level; }
      set { _level = value; }
    }

    private bool _useManualSpeed;
    public bool useManualSpeed {
      get { return _useManualSpeed; }
      set { _useManualSpeed = value; }
    }

    private bool _useExactRotation;
    public bool useExactRotation {
      get { return _useExactRotation; }
      set { _useExactRotation = value; }
    }

    private bool _checkDestinationFree;
    public bool checkDestinationFree {
      get { return _checkDestinationFree; }
      set { _checkDestinationFree = value; }
    }

    #endregion
    #region Constructors
    /// <summary>
    /// Only the profile is created, so all four q components start at zero.
    /// </summary>
    public PlaceObjectOnGround() {
      this.motionProf = new PathMotionProfile();
    }
    /// <summary>
    /// Eleven parameters assigned in order. A null profile throws after the two coordinates and
    /// four q components are already stored.
    /// </summary>
    public PlaceObjectOnGround(float x_mm, float y_mm, float qw, float qx, float qy, float qz, PathMotionProfile motionProf, byte level, bool useManualSpeed, bool useExactRotation, bool checkDestinationFree) {
      this.x_mm = x_mm;
      this.y_mm = y_mm;
      this.qw = qw;
      this.qx = qx;
      this.qy = qy;
      this.qz = qz;
      this.motionProf = motionProf;
      this.level = level;
      this.useManualSpeed = useManualSpeed;
      this.useExactRotation = useExactRotation;
      this.checkDestinationFree = checkDestinationFree;
    }
    /// <summary>
    /// Refills this instance and returns it. The same partial-update case applies if motionProf is
    /// null.
    /// </summary>
    public PlaceObjectOnGround Initialize(float x_mm, float y_mm, float qw, float qx, float qy, float qz, PathMotionProfile motionProf, byte level, bool useManualSpeed, bool useExactRotation, bool checkDestinationFree) {
      this.x_mm = x_mm;
      this.y_mm = y_mm;
      this.qw = qw;
      this.qx = qx;
      this.qy = qy;
      this.qz = qz;
      this.motionProf = motionProf;
      this.level = level;
      this.useManualSpeed = useManualSpeed;
      this.useExactRotation = useExactRotation;
      this.checkDestinationFree = checkDestinationFree;
      return this;
    }
    public PlaceObjectOnGround(System.IO.Stream stream) {
      Unpack(stream);
    }
    public PlaceObjectOnGround(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    #endregion
    #region Serialization/Deserialization
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    /// <summary>
    /// Reads six 4-byte floats in the order x, y, qw, qx, qy, qz, then the profile, one level byte
    /// and three bool bytes.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      _x_mm = reader.ReadSingle();
      _y_mm = reader.ReadSingle();
      _qw = reader.ReadSingle();
      _qx = reader.ReadSingle();
      _qy = reader.ReadSingle();
      _qz = reader.ReadSingle();
      _motionProf = new PathMotionProfile(reader);
      _level = reader.ReadByte();
      _useManualSpeed = reader.ReadBoolean();
      _useExactRotation = reader.ReadBoolean();
      _checkDestinationFree = reader.ReadBoolean();
    }
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    /// <summary>
    /// The write order here defines the layout Unpack relies on. Moving qw after qx, for instance,
    /// would silently swap them on the receiving side.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(_x_mm);
      writer.Write(_y_mm);
      writer.Write(_qw);
      writer.Write(_qx);
      writer.Write(_qy);
      writer.Write(_qz);
      _motionProf.Pack(writer);
      writer.Write(_level);
      writer.Write(_useManualSpeed);
      writer.Write(_useExactRotation);
      writer.Write(_checkDestinationFree);
    }

    /// <summary>
    /// For example, 6 × 4 = 24 for the floats, plus 41, plus 4 single-byte fields, gives 69.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 4; // x_mm;
        size += 4; // y_mm;
        size += 4; // qw;
        size += 4; // qx;
        size += 4; // qy;
        size += 4; // qz;
        size += 41; // motionProf;
        size += 1; // level;
        size += 1; // useManualSpeed;
        size += 1; // useExactRotation;
        size += 1; // checkDestinationFree;
        return size;
      }
    }
    #endregion
    #region Comparison
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
        if (object.ReferenceEquals(a1, a2))
          return true;

        if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
          return false;

        if (a1.Count != a2.Count)
          return false;

        for (int i = 0; i < a1.Count; i++) {
            if (!a1[i].Equals(a2[i]))
              return false;
        }
        return true;
    }
    public static bool operator == (PlaceObjectOnGround a, PlaceObjectOnGround b) {
        if (object.ReferenceEquals(a, null)) {
          return object.ReferenceEquals(b, null);
        }
        return a.Equals(b);
    }
    public static bool operator != (PlaceObjectOnGround a, PlaceObjectOnGround b) {
        return !(a == b);
    }
    public override bool Equals(object obj) {
        return Equals(obj as PlaceObjectOnGround);
    }
    /// <summary>
    /// Compares eleven fields and short-circuits on the first mismatch. Each float uses
    /// float.Equals.
    /// </summary>
    public bool Equals(PlaceObjectOnGround p) {
        // If parameter is null, return false
        if (object.ReferenceEquals(p, null))
            return false;

        return (_x_mm.Equals(p._x_mm)) && 
               (_y_mm.Equals(p._y_mm)) && 
               (_qw.Equals(p._qw)) && 
               (_qx.Equals(p._qx)) && 
               (_qy.Equals(p._qy)) && 
               (_qz.Equals(p._qz)) && 
               (_motionProf.Equals(p._motionProf)) && 
               (_level.Equals(p._level)) && 
               (_useManualSpeed.Equals(p._useManualSpeed)) && 
               (_useExactRotation.Equals(p._useExactRotation)) && 
               (_checkDestinationFree.Equals(p._checkDestinationFree));
    }
    
    /// <summary>
    /// Eleven-step fold from seed 17 with multiplier 23. Every float, the profile hash, the level
    /// and the three flags all contribute.
    /// </summary>
    public override int GetHashCode() {
      int hash = 17;
      hash = hash * 23 + _x_mm.GetHashCode();
      hash = hash * 23 + _y_mm.GetHashCode();
      hash = hash * 23 + _qw.GetHashCode();
      hash = hash * 23 + _qx.GetHashCode();
      hash = hash * 23 + _qy.GetHashCode();
      hash = hash * 23 + _qz.GetHashCode();
      hash = hash * 23 + _motionProf.GetHashCode();
      hash = hash * 23 + _level.GetHashCode();
      hash = hash * 23 + _useManualSpeed.GetHashCode();
      hash = hash * 23 + _useExactRotation.GetHashCode();
      hash = hash * 23 + _checkDestinationFree.GetHashCode();
      return hash;
    }
    #endregion
  }
}
namespace Cyvavio.Cozmo.ExternalInterface {
  /// <summary>
  /// A message with no payload. Its presence alone carries the meaning, so it packs to zero bytes.
  /// </summary>
  public class PlaceObjectOnGroundHere {
    #region Properties
    #endregion
    #region Constructors
    /// <summary>
    /// There are no fields to set.
    /// </summary>
    public PlaceObjectOnGroundHere() {
    }
    /// <summary>
    /// Accepts a stream only to match the shape of the other messages. Unpack reads nothing, so the
    /// stream position does not move.
    /// </summary>
    public PlaceObjectOnGroundHere(System.IO.Stream stream) {
      Unpack(stream);
    }
    /// <summary>
    /// Reads nothing from the reader, so any bytes that follow stay available for the next read.
    /// </summary>
    public PlaceObjectOnGroundHere(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    #endregion
    #region Serialization/Deserialization
    /// <summary>
    /// Empty because there are no fields. No BinaryReader is created here, unlike the other
    /// messages.
    /// </summary>
    public void Unpack(System.IO.Stream stream) {
    }
    /// <summary>
    /// Consumes zero bytes, consistent with a Size of 0.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
    }
    /// <summary>
    /// Writes nothing, so packing this message adds no bytes to the stream.
    /// </summary>
    public void Pack(System.IO.Stream stream) {
    }
    /// <summary>
    /// Empty, matching the reader-side Unpack.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
    }

    /// <summary>
    /// Always 0, since nothing is written or read.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        return size;
      }
    }
    #endregion
  }
}
