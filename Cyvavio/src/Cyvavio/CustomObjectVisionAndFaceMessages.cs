/*
 * Defines message types that each hold a few fields and turn them into a compact little-endian
 * byte layout and back. Each class writes its fields in declaration order in Pack and reads them
 * in the same order in Unpack. Its Size property adds up the byte count of that same sequence, so
 * the three must change together. The constructors and Initialize route values through the
 * property setters, which hold the only checks, while Unpack writes the backing fields directly.
 * Equality compares every field by value, and the hash folds fields in with a 17/23 multiply-add.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio {
  namespace Cozmo {
    namespace ExternalInterface {

      /// <summary>
      /// Carries a pose plus three sizes in millimetres; on the wire it is the pose's own packed
      /// bytes followed by three 4-byte floats.
      /// </summary>
      public class CreateFixedCustomObject
      {
        /// <summary>
        /// Kept non-null by the default constructor, the setter check and Unpack, because Pack,
        /// Equals and GetHashCode all dereference it without a test.
        /// </summary>
        private PoseStruct3d _pose;
        private float  _xSize_mm;
        private float  _ySize_mm;
        private float  _zSize_mm;
        
        /// <summary>
        /// Starts with a fresh pose so an object built empty can still be packed, compared or
        /// hashed; the three sizes stay 0.
        /// </summary>
        public CreateFixedCustomObject() { pose = new PoseStruct3d();}

        public CreateFixedCustomObject(
          PoseStruct3d pose,
          float xSize_mm,
          float ySize_mm,
          float zSize_mm)
        {
          // Assigning through the property means a null pose throws ArgumentNullException here,
          // before any size is stored.
          this.pose = pose;
          this.xSize_mm = xSize_mm;
          this.ySize_mm = ySize_mm;
          this.zSize_mm = zSize_mm;
        }
        
        /// <summary>
        /// Reads the whole message from the stream's current position; see Unpack for the field
        /// order.
        /// </summary>
        public CreateFixedCustomObject(Stream stream) {
          Unpack(stream);
        }

        /// <summary>
        /// Lets a caller read several messages in sequence from one reader, each Unpack continuing
        /// where the previous one stopped.
        /// </summary>
        public CreateFixedCustomObject(BinaryReader reader) {
          Unpack(reader);
        }

        public PoseStruct3d pose
        {
          get { return _pose; }
          set { 
            if (value == null) {
              throw new System.ArgumentNullException ("pose cannot be null.", "value");
            }
            _pose = value; }         
        }
        public float xSize_mm
        {
          get { return _xSize_mm; }
          set { _xSize_mm = value; }         
        }
        public float ySize_mm
        {
          get { return _ySize_mm; }
          set { _ySize_mm = value; }         
        }
        public float zSize_mm
        {
          get { return _zSize_mm; }
          set { _zSize_mm = value; }         
        }

        /// <summary>
        /// Performs the same assignments as the full constructor but on an existing instance, and
        /// returns it so a reused message can be refilled in one expression. Because pose is
        /// assigned first, a null pose throws before anything has changed.
        /// </summary>
        public CreateFixedCustomObject Initialize(
          PoseStruct3d pose,
          float xSize_mm,
          float ySize_mm,
          float zSize_mm)
        {
          this.pose = pose;
          this.xSize_mm = xSize_mm;
          this.ySize_mm = ySize_mm;
          this.zSize_mm = zSize_mm;
          return this;
        }
        
        /// <summary>
        /// Wraps the stream in a new BinaryReader that is never disposed, so the stream stays open
        /// and its position advances by the bytes read.
        /// </summary>
        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// Field order must mirror Pack: pose first, then x, y and z as 4-byte floats; a stream
        /// that ends before the floats makes ReadSingle throw EndOfStreamException.
        /// </summary>
        public void Unpack(BinaryReader reader) {
          _pose = new PoseStruct3d(reader);
          _xSize_mm = reader.ReadSingle();
          _ySize_mm = reader.ReadSingle();
          _zSize_mm = reader.ReadSingle();
        }

        /// <summary>
        /// The BinaryWriter is left undisposed, so the caller keeps ownership of the stream.
        /// </summary>
        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        /// <summary>
        /// Delegates the pose to its own Pack, so the byte count written for it depends on
        /// PoseStruct3d.
        /// </summary>
        public void Pack(BinaryWriter writer) {
          _pose.Pack(writer);
          writer.Write(_xSize_mm);
          writer.Write(_ySize_mm);
          writer.Write(_zSize_mm);
        }
        
        /// <summary>
        /// Returns 44: a fixed 32 counted for the pose plus three 4-byte floats. It does not ask
        /// the pose for its size, so it matches Pack only while the pose packs to 32 bytes.
        /// </summary>
        public int Size {
          get { 
            int size = 0;
            size += 32; // pose
            size += sizeof(float);
            size += sizeof(float);
            size += sizeof(float);
            return size; 
          }
        }
        
        /// <summary>
        /// Returns true for the same reference, including both null. It returns false when exactly
        /// one is null or the Counts differ. Otherwise it compares each pair with Equals, so [1,2]
        /// against [1,3] stops at index 1 and returns false. When T is a reference type, a null
        /// element in a1 throws NullReferenceException.
        /// </summary>
        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2)) return true;
          if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) return false;
          if (a1.Count != a2.Count) return false;
          for (int i = 0; i < a1.Count; ++i) { if (!a1[i].Equals(a2[i])) return false; }
          return true;
        }
        
        /// <summary>
        /// Tests the left side with ReferenceEquals so the operator never recurses into itself; a
        /// null left equals only a null right, and a non-null left defers to Equals.
        /// </summary>
        public static bool operator==(CreateFixedCustomObject a, CreateFixedCustomObject b) { 
          if (ReferenceEquals(a, null)) { 
            return ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }
        public static bool operator!=(CreateFixedCustomObject a, CreateFixedCustomObject b) { return !(a == b); }
        /// <summary>
        /// The as cast turns an object of any other type into null, which the typed Equals reports
        /// as unequal.
        /// </summary>
        public override bool Equals(object obj)                { return this.Equals(obj as CreateFixedCustomObject); }
        
        public bool Equals(CreateFixedCustomObject p)
        {
          // Floats compare with float.Equals rather than ==, so two NaN sizes count as equal and
          // an object holding NaN still equals itself.
          if (ReferenceEquals(p, null))                                     { return false; }
          return 
            (_pose.Equals(p._pose))&& 
            (_xSize_mm.Equals(p._xSize_mm))&& 
            (_ySize_mm.Equals(p._ySize_mm))&& 
            (_zSize_mm.Equals(p._zSize_mm))   ;
        }

        /// <summary>
        /// Combines the same fields Equals uses, so equal objects hash alike; the multiply-add
        /// wraps on overflow in the default unchecked context. Because every field is mutable,
        /// changing one while the object is a dictionary key changes its hash.
        /// </summary>
        public override int GetHashCode() { 
          int code = 17;
          code = code*23 + _pose.GetHashCode();
          code = code*23 + _xSize_mm.GetHashCode();
          code = code*23 + _ySize_mm.GetHashCode();
          code = code*23 + _zSize_mm.GetHashCode();
          return code; 
        }
      };
      /// <summary>
      /// Describes a box type by its type code, one marker per face, three sizes, marker width and
      /// height, and a uniqueness flag. These pack as one 4-byte int, six 2-byte shorts, five
      /// 4-byte floats and one bool byte.
      /// </summary>
      public class DefineCustomBox
      {
        private ObjectType _customType;
        private CustomObjectMarker _markerFront;
        private CustomObjectMarker _markerBack;
        private CustomObjectMarker _markerTop;
        private CustomObjectMarker _markerBottom;
        private CustomObjectMarker _markerLeft;
        private CustomObjectMarker _markerRight;
        private float  _xSize_mm;
        private float  _ySize_mm;
        private float  _zSize_mm;
        private float  _markerWidth_mm;
        private float  _markerHeight_mm;
        private bool  _isUnique;
        
        /// <summary>
        /// Leaves every field at its default: enum values 0, sizes 0 and isUnique false.
        /// </summary>
        public DefineCustomBox() { }

        public DefineCustomBox(
          ObjectType customType,
          CustomObjectMarker markerFront,
          CustomObjectMarker markerBack,
          CustomObjectMarker markerTop,
          CustomObjectMarker markerBottom,
          CustomObjectMarker markerLeft,
          CustomObjectMarker markerRight,
          float xSize_mm,
          float ySize_mm,
          float zSize_mm,
          float markerWidth_mm,
          float markerHeight_mm,
          bool isUnique)
        {
          // No setter in this class validates, so any enum value and any float, including negative
          // or NaN, is stored as given.
          this.customType = customType;
          this.markerFront = markerFront;
          this.markerBack = markerBack;
          this.markerTop = markerTop;
          this.markerBottom = markerBottom;
          this.markerLeft = markerLeft;
          this.markerRight = markerRight;
          this.xSize_mm = xSize_mm;
          this.ySize_mm = ySize_mm;
          this.zSize_mm = zSize_mm;
          this.markerWidth_mm = markerWidth_mm;
          this.markerHeight_mm = markerHeight_mm;
          this.isUnique = isUnique;
        }
        
        /// <summary>
        /// Builds straight from bytes; the stream must hold at least Size, 37, bytes from its
        /// position.
        /// </summary>
        public DefineCustomBox(Stream stream) {
          Unpack(stream);
        }

        public DefineCustomBox(BinaryReader reader) {
          Unpack(reader);
        }

        public ObjectType customType
        {
          get { return _customType; }
          set { _customType = value; }         
        }
        public CustomObjectMarker markerFront
        {
          get { return _markerFront; }
          set { _markerFront = value; }         
        }
        public CustomObjectMarker markerBack
        {
          get { return _markerBack; }
          set { _markerBack = value; }         
        }
        public CustomObjectMarker markerTop
        {
          get { return _markerTop; }
          set { _markerTop = value; }         
        }
        public CustomObjectMarker markerBottom
        {
          get { return _markerBottom; }
          set { _markerBottom = value; }         
        }
        public CustomObjectMarker markerLeft
        {
          get { return _markerLeft; }
          set { _markerLeft = value; }         
        }
        public CustomObjectMarker markerRight
        {
          get { return _markerRight; }
          set { _markerRight = value; }         
        }
        public float xSize_mm
        {
          get { return _xSize_mm; }
          set { _xSize_mm = value; }         
        }
        public float ySize_mm
        {
          get { return _ySize_mm; }
          set { _ySize_mm = value; }         
        }
        public float zSize_mm
        {
          get { return _zSize_mm; }
          set { _zSize_mm = value; }         
        }
        public float markerWidth_mm
        {
          get { return _markerWidth_mm; }
          set { _markerWidth_mm = value; }         
        }
        public float markerHeight_mm
        {
          get { return _markerHeight_mm; }
          set { _markerHeight_mm = value; }         
        }
        public bool isUnique
        {
          get { return _isUnique; }
          set { _isUnique = value; }         
        }

        /// <summary>
        /// Refills every field and returns this; since nothing here throws, all thirteen fields are
        /// always replaced.
        /// </summary>
        public DefineCustomBox Initialize(
          ObjectType customType,
          CustomObjectMarker markerFront,
          CustomObjectMarker markerBack,
          CustomObjectMarker markerTop,
          CustomObjectMarker markerBottom,
          CustomObjectMarker markerLeft,
          CustomObjectMarker markerRight,
          float xSize_mm,
          float ySize_mm,
          float zSize_mm,
          float markerWidth_mm,
          float markerHeight_mm,
          bool isUnique)
        {
          this.customType = customType;
          this.markerFront = markerFront;
          this.markerBack = markerBack;
          this.markerTop = markerTop;
          this.markerBottom = markerBottom;
          this.markerLeft = markerLeft;
          this.markerRight = markerRight;
          this.xSize_mm = xSize_mm;
          this.ySize_mm = ySize_mm;
          this.zSize_mm = zSize_mm;
          this.markerWidth_mm = markerWidth_mm;
          this.markerHeight_mm = markerHeight_mm;
          this.isUnique = isUnique;
          return this;
        }
        
        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// The enums travel as raw integers: the type as a 4-byte int and each face marker as a
        /// 2-byte short. They are cast back without a range check, so an unknown code yields an
        /// enum value with no named member. The order front, back, top, bottom, left, right, then
        /// x, y, z, marker width, marker height and flag must match Pack exactly.
        /// </summary>
        public void Unpack(BinaryReader reader) {
          _customType = (ObjectType)reader.ReadInt32 ();
          _markerFront = (CustomObjectMarker)reader.ReadInt16 ();
          _markerBack = (CustomObjectMarker)reader.ReadInt16 ();
          _markerTop = (CustomObjectMarker)reader.ReadInt16 ();
          _markerBottom = (CustomObjectMarker)reader.ReadInt16 ();
          _markerLeft = (CustomObjectMarker)reader.ReadInt16 ();
          _markerRight = (CustomObjectMarker)reader.ReadInt16 ();
          _xSize_mm = reader.ReadSingle();
          _ySize_mm = reader.ReadSingle();
          _zSize_mm = reader.ReadSingle();
          _markerWidth_mm = reader.ReadSingle();
          _markerHeight_mm = reader.ReadSingle();
          // ReadBoolean reads one byte and treats any non-zero value as true.
          _isUnique = reader.ReadBoolean();
        }

        /// <summary>
        /// Writes 37 bytes through a new BinaryWriter that is left undisposed.
        /// </summary>
        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        /// <summary>
        /// Casting to int and Int16 fixes each enum's width on the wire whatever the enum's
        /// declared underlying type. In the default unchecked context, a marker value outside the
        /// short range would keep only its low 16 bits.
        /// </summary>
        public void Pack(BinaryWriter writer) {
          writer.Write((int)_customType);
          writer.Write((Int16)_markerFront);
          writer.Write((Int16)_markerBack);
          writer.Write((Int16)_markerTop);
          writer.Write((Int16)_markerBottom);
          writer.Write((Int16)_markerLeft);
          writer.Write((Int16)_markerRight);
          writer.Write(_xSize_mm);
          writer.Write(_ySize_mm);
          writer.Write(_zSize_mm);
          writer.Write(_markerWidth_mm);
          writer.Write(_markerHeight_mm);
          writer.Write(_isUnique);
        }
        
        /// <summary>
        /// Adds 4 + 6 × 2 + 5 × 4 + 1 = 37 bytes; sizeof(bool) is 1 in C#, matching the single byte
        /// that Write(bool) emits.
        /// </summary>
        public int Size {
          get { 
            int size = 0;
            size += sizeof(int);
            size += sizeof(short);
            size += sizeof(short);
            size += sizeof(short);
            size += sizeof(short);
            size += sizeof(short);
            size += sizeof(short);
            size += sizeof(float);
            size += sizeof(float);
            size += sizeof(float);
            size += sizeof(float);
            size += sizeof(float);
            size += sizeof(bool);
            return size; 
          }
        }
        
        /// <summary>
        /// Same element-wise helper as in the other message classes; it touches no instance state.
        /// </summary>
        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2)) return true;
          if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) return false;
          if (a1.Count != a2.Count) return false;
          for (int i = 0; i < a1.Count; ++i) { if (!a1[i].Equals(a2[i])) return false; }
          return true;
        }
        
        public static bool operator==(DefineCustomBox a, DefineCustomBox b) { 
          if (ReferenceEquals(a, null)) { 
            return ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }
        public static bool operator!=(DefineCustomBox a, DefineCustomBox b) { return !(a == b); }
        public override bool Equals(object obj)                { return this.Equals(obj as DefineCustomBox); }
        
        /// <summary>
        /// All thirteen fields must match; the &amp;&amp; chain stops at the first difference, so
        /// the order of the terms affects only speed.
        /// </summary>
        public bool Equals(DefineCustomBox p)
        {
          if (ReferenceEquals(p, null))                                     { return false; }
          return 
            (_customType.Equals(p._customType))&& 
            (_markerFront.Equals(p._markerFront))&& 
            (_markerBack.Equals(p._markerBack))&& 
            (_markerTop.Equals(p._markerTop))&& 
            (_markerBottom.Equals(p._markerBottom))&& 
            (_markerLeft.Equals(p._markerLeft))&& 
            (_markerRight.Equals(p._markerRight))&& 
            (_xSize_mm.Equals(p._xSize_mm))&& 
            (_ySize_mm.Equals(p._ySize_mm))&& 
            (_zSize_mm.Equals(p._zSize_mm))&& 
            (_markerWidth_mm.Equals(p._markerWidth_mm))&& 
            (_markerHeight_mm.Equals(p._markerHeight_mm))&& 
            (_isUnique.Equals(p._isUnique))   ;
        }

        public override int GetHashCode() { 
          int code = 17;
          code = code*23 + _customType.GetHashCode();
          code = code*23 + _markerFront.GetHashCode();
          code = code*23 + _markerBack.GetHashCode();
          code = code*23 + _markerTop.GetHashCode();
          code = code*23 + _markerBottom.GetHashCode();
          code = code*23 + _markerLeft.GetHashCode();
          code = code*23 + _markerRight.GetHashCode();
          code = code*23 + _xSize_mm.GetHashCode();
          code = code*23 + _ySize_mm.GetHashCode();
          code = code*23 + _zSize_mm.GetHashCode();
          code = code*23 + _markerWidth_mm.GetHashCode();
          code = code*23 + _markerHeight_mm.GetHashCode();
          code = code*23 + _isUnique.GetHashCode();
          return code; 
        }
      };
      /// <summary>
      /// Describes a cube type with one marker and a single edge size, so it needs just 19 bytes:
      /// an int type, a short marker, three floats and a bool.
      /// </summary>
      public class DefineCustomCube
      {
        private ObjectType _customType;
        private CustomObjectMarker _marker;
        private float  _size_mm;
        private float  _markerWidth_mm;
        private float  _markerHeight_mm;
        private bool  _isUnique;
        
        public DefineCustomCube() { }

        public DefineCustomCube(
          ObjectType customType,
          CustomObjectMarker marker,
          float size_mm,
          float markerWidth_mm,
          float markerHeight_mm,
          bool isUnique)
        {
          // The setters carry no checks, so a zero or negative size_mm is kept as given.
          this.customType = customType;
          this.marker = marker;
          this.size_mm = size_mm;
          this.markerWidth_mm = markerWidth_mm;
          this.markerHeight_mm = markerHeight_mm;
          this.isUnique = isUnique;
        }
        
        /// <summary>
        /// Needs 19 bytes available from the stream's position.
        /// </summary>
        public DefineCustomCube(Stream stream) {
          Unpack(stream);
        }

        public DefineCustomCube(BinaryReader reader) {
          Unpack(reader);
        }

        public ObjectType customType
        {
          get { return _customType; }
          set { _customType = value; }         
        }
        public CustomObjectMarker marker
        {
          get { return _marker; }
          set { _marker = value; }         
        }
        public float size_mm
        {
          get { return _size_mm; }
          set { _size_mm = value; }         
        }
        public float markerWidth_mm
        {
          get { return _markerWidth_mm; }
          set { _markerWidth_mm = value; }         
        }
        public float markerHeight_mm
        {
          get { return _markerHeight_mm; }
          set { _markerHeight_mm = value; }         
        }
        public bool isUnique
        {
          get { return _isUnique; }
          set { _isUnique = value; }         
        }

        /// <summary>
        /// Reassigns all six fields and returns the same instance for chaining.
        /// </summary>
        public DefineCustomCube Initialize(
          ObjectType customType,
          CustomObjectMarker marker,
          float size_mm,
          float markerWidth_mm,
          float markerHeight_mm,
          bool isUnique)
        {
          this.customType = customType;
          this.marker = marker;
          this.size_mm = size_mm;
          this.markerWidth_mm = markerWidth_mm;
          this.markerHeight_mm = markerHeight_mm;
          this.isUnique = isUnique;
          return this;
        }
        
        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// Reads type, marker, size, marker width, marker height and flag, matching Pack. Feeding a
        /// box layout here would misalign right after the first marker, since the box message has
        /// five more shorts at that point.
        /// </summary>
        public void Unpack(BinaryReader reader) {
          _customType = (ObjectType)reader.ReadInt32 ();
          _marker = (CustomObjectMarker)reader.ReadInt16 ();
          _size_mm = reader.ReadSingle();
          _markerWidth_mm = reader.ReadSingle();
          _markerHeight_mm = reader.ReadSingle();
          _isUnique = reader.ReadBoolean();
        }

        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        /// <summary>
        /// Writes 4 + 2 + 4 + 4 + 4 + 1 = 19 bytes in the order Unpack expects.
        /// </summary>
        public void Pack(BinaryWriter writer) {
          writer.Write((int)_customType);
          writer.Write((Int16)_marker);
          writer.Write(_size_mm);
          writer.Write(_markerWidth_mm);
          writer.Write(_markerHeight_mm);
          writer.Write(_isUnique);
        }
        
        /// <summary>
        /// The sum of fixed field widths, 19, with no variable-length part, so it is the same for
        /// every instance.
        /// </summary>
        public int Size {
          get { 
            int size = 0;
            size += sizeof(int);
            size += sizeof(short);
            size += sizeof(float);
            size += sizeof(float);
            size += sizeof(float);
            size += sizeof(bool);
            return size; 
          }
        }
        
        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2)) return true;
          if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) return false;
          if (a1.Count != a2.Count) return false;
          for (int i = 0; i < a1.Count; ++i) { if (!a1[i].Equals(a2[i])) return false; }
          return true;
        }
        
        public static bool operator==(DefineCustomCube a, DefineCustomCube b) { 
          if (ReferenceEquals(a, null)) { 
            return ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }
        public static bool operator!=(DefineCustomCube a, DefineCustomCube b) { return !(a == b); }
        public override bool Equals(object obj)                { return this.Equals(obj as DefineCustomCube); }
        
        /// <summary>
        /// Compares type, marker, size, marker dimensions and flag; two cubes whose size_mm are
        /// both NaN still compare equal through float.Equals.
        /// </summary>
        public bool Equals(DefineCustomCube p)
        {
          if (ReferenceEquals(p, null))                                     { return false; }
          return 
            (_customType.Equals(p._customType))&& 
            (_marker.Equals(p._marker))&& 
            (_size_mm.Equals(p._size_mm))&& 
            (_markerWidth_mm.Equals(p._markerWidth_mm))&& 
            (_markerHeight_mm.Equals(p._markerHeight_mm))&& 
            (_isUnique.Equals(p._isUnique))   ;
        }

        public override int GetHashCode() { 
          int code = 17;
          code = code*23 + _customType.GetHashCode();
          code = code*23 + _marker.GetHashCode();
          code = code*23 + _size_mm.GetHashCode();
          code = code*23 + _markerWidth_mm.GetHashCode();
          code = code*23 + _markerHeight_mm.GetHashCode();
          code = code*23 + _isUnique.GetHashCode();
          return code; 
        }
      };
      /// <summary>
      /// Describes a flat wall type with one marker, a width and a height; it is laid out like the
      /// cube message with one more float, 23 bytes in total.
      /// </summary>
      public class DefineCustomWall
      {
        private ObjectType _customType;
        private CustomObjectMarker _marker;
        private float  _width_mm;
        private float  _height_mm;
        private float  _markerWidth_mm;
        private float  _markerHeight_mm;
        private bool  _isUnique;
        
        public DefineCustomWall() { }

        public DefineCustomWall(
          ObjectType customType,
          CustomObjectMarker marker,
          float width_mm,
          float height_mm,
          float markerWidth_mm,
          float markerHeight_mm,
          bool isUnique)
        {
          this.customType = customType;
          this.marker = marker;
          this.width_mm = width_mm;
          this.height_mm = height_mm;
          this.markerWidth_mm = markerWidth_mm;
          this.markerHeight_mm = markerHeight_mm;
          this.isUnique = isUnique;
        }
        
        /// <summary>
        /// Needs 23 bytes available from the stream's position.
        /// </summary>
        public DefineCustomWall(Stream stream) {
          Unpack(stream);
        }

        public DefineCustomWall(BinaryReader reader) {
          Unpack(reader);
        }

        public ObjectType customType
        {
          get { return _customType; }
          set { _customType = value; }         
        }
        public CustomObjectMarker marker
        {
          get { return _marker; }
          set { _marker = value; }         
        }
        public float width_mm
        {
          get { return _width_mm; }
          set { _width_mm = value; }         
        }
        public float height_mm
        {
          get { return _height_mm; }
          set { _height_mm = value; }         
        }
        public float markerWidth_mm
        {
          get { return _markerWidth_mm; }
          set { _markerWidth_mm = value; }         
        }
        public float markerHeight_mm
        {
          get { return _markerHeight_mm; }
          set { _markerHeight_mm = value; }         
        }
        public bool isUnique
        {
          get { return _isUnique; }
          set { _isUnique = value; }         
        }

        /// <summary>
        /// Reassigns all seven fields and returns this.
        /// </summary>
        public DefineCustomWall Initialize(
          ObjectType customType,
          CustomObjectMarker marker,
          float width_mm,
          float height_mm,
          float markerWidth_mm,
          float markerHeight_mm,
          bool isUnique)
        {
          this.customType = customType;
          this.marker = marker;
          this.width_mm = width_mm;
          this.height_mm = height_mm;
          this.markerWidth_mm = markerWidth_mm;
          this.markerHeight_mm = markerHeight_mm;
          this.isUnique = isUnique;
          return this;
        }
        
        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// Reads type, marker, width, height, marker width, marker height and flag; width and
        /// height come before the marker dimensions, and Pack must keep that order.
        /// </summary>
        public void Unpack(BinaryReader reader) {
          _customType = (ObjectType)reader.ReadInt32 ();
          _marker = (CustomObjectMarker)reader.ReadInt16 ();
          _width_mm = reader.ReadSingle();
          _height_mm = reader.ReadSingle();
          _markerWidth_mm = reader.ReadSingle();
          _markerHeight_mm = reader.ReadSingle();
          _isUnique = reader.ReadBoolean();
        }

        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        public void Pack(BinaryWriter writer) {
          writer.Write((int)_customType);
          writer.Write((Int16)_marker);
          writer.Write(_width_mm);
          writer.Write(_height_mm);
          writer.Write(_markerWidth_mm);
          writer.Write(_markerHeight_mm);
          writer.Write(_isUnique);
        }
        
        /// <summary>
        /// Adds 4 + 2 + 4 × 4 + 1 = 23 bytes.
        /// </summary>
        public int Size {
          get { 
            int size = 0;
            size += sizeof(int);
            size += sizeof(short);
            size += sizeof(float);
            size += sizeof(float);
            size += sizeof(float);
            size += sizeof(float);
            size += sizeof(bool);
            return size; 
          }
        }
        
        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2)) return true;
          if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) return false;
          if (a1.Count != a2.Count) return false;
          for (int i = 0; i < a1.Count; ++i) { if (!a1[i].Equals(a2[i])) return false; }
          return true;
        }
        
        /// <summary>
        /// A null left side equals only a null right; otherwise the typed Equals decides over all
        /// seven fields.
        /// </summary>
        public static bool operator==(DefineCustomWall a, DefineCustomWall b) { 
          if (ReferenceEquals(a, null)) { 
            return ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }
        public static bool operator!=(DefineCustomWall a, DefineCustomWall b) { return !(a == b); }
        public override bool Equals(object obj)                { return this.Equals(obj as DefineCustomWall); }
        
        public bool Equals(DefineCustomWall p)
        {
          if (ReferenceEquals(p, null))                                     { return false; }
          return 
            (_customType.Equals(p._customType))&& 
            (_marker.Equals(p._marker))&& 
            (_width_mm.Equals(p._width_mm))&& 
            (_height_mm.Equals(p._height_mm))&& 
            (_markerWidth_mm.Equals(p._markerWidth_mm))&& 
            (_markerHeight_mm.Equals(p._markerHeight_mm))&& 
            (_isUnique.Equals(p._isUnique))   ;
        }

        public override int GetHashCode() { 
          int code = 17;
          code = code*23 + _customType.GetHashCode();
          code = code*23 + _marker.GetHashCode();
          code = code*23 + _width_mm.GetHashCode();
          code = code*23 + _height_mm.GetHashCode();
          code = code*23 + _markerWidth_mm.GetHashCode();
          code = code*23 + _markerHeight_mm.GetHashCode();
          code = code*23 + _isUnique.GetHashCode();
          return code; 
        }
      };
      /// <summary>
      /// A one-byte message carrying a single enable value, stored and sent as a raw byte rather
      /// than a bool, so any value from 0 to 255 passes through unchanged.
      /// </summary>
      public class VisionWhileMoving
      {
        private byte  _enable;
        
        public VisionWhileMoving() { }

        public VisionWhileMoving(
          byte enable)
        {
          this.enable = enable;
        }
        
        public VisionWhileMoving(Stream stream) {
          Unpack(stream);
        }

        public VisionWhileMoving(BinaryReader reader) {
          Unpack(reader);
        }

        public byte enable
        {
          get { return _enable; }
          set { _enable = value; }         
        }

        public VisionWhileMoving Initialize(
          byte enable)
        {
          this.enable = enable;
          return this;
        }
        
        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        /// <summary>
        /// Reads exactly one byte; an empty stream throws EndOfStreamException.
        /// </summary>
        public void Unpack(BinaryReader reader) {
          _enable = reader.ReadByte();
        }

        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        public void Pack(BinaryWriter writer) {
          writer.Write(_enable);
        }
        
        /// <summary>
        /// Always 1, the width of the single byte field.
        /// </summary>
        public int Size {
          get { 
            int size = 0;
            size += sizeof(byte);
            return size; 
          }
        }
        
        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2)) return true;
          if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) return false;
          if (a1.Count != a2.Count) return false;
          for (int i = 0; i < a1.Count; ++i) { if (!a1[i].Equals(a2[i])) return false; }
          return true;
        }
        
        public static bool operator==(VisionWhileMoving a, VisionWhileMoving b) { 
          if (ReferenceEquals(a, null)) { 
            return ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }
        public static bool operator!=(VisionWhileMoving a, VisionWhileMoving b) { return !(a == b); }
        public override bool Equals(object obj)                { return this.Equals(obj as VisionWhileMoving); }
        
        public bool Equals(VisionWhileMoving p)
        {
          if (ReferenceEquals(p, null))                                     { return false; }
          return 
            (_enable.Equals(p._enable))   ;
        }

        /// <summary>
        /// With one field the hash is 17 × 23 + enable; for example, enable 1 gives 391 + 1 = 392.
        /// </summary>
        public override int GetHashCode() { 
          int code = 17;
          code = code*23 + _enable.GetHashCode();
          return code; 
        }
      };
      /// <summary>
      /// Carries a name as a length-prefixed UTF-8 string, two int IDs and three flags; it is the
      /// only variable-length message here, so its Size depends on the name.
      /// </summary>
      public class SetFaceToEnroll
      {
        private string _name;
        private int  _observedID;
        private int  _saveID;
        /// <summary>
        /// Defaults to true, so an instance built with the empty constructor has this flag set
        /// unless the caller clears it; Unpack overwrites it from the stream.
        /// </summary>
        private bool  _saveToRobot = true;
        private bool  _sayName;
        private bool  _useMusic;
        
        public SetFaceToEnroll() { }

        public SetFaceToEnroll(
          string name,
          int observedID,
          int saveID,
          bool saveToRobot,
          bool sayName,
          bool useMusic)
        {
          // Goes through the name setter, so a name over 255 UTF-8 bytes throws ArgumentException
          // before the IDs and flags are stored.
          this.name = name;
          this.observedID = observedID;
          this.saveID = saveID;
          this.saveToRobot = saveToRobot;
          this.sayName = sayName;
          this.useMusic = useMusic;
        }
        
        public SetFaceToEnroll(Stream stream) {
          Unpack(stream);
        }

        public SetFaceToEnroll(BinaryReader reader) {
          Unpack(reader);
        }

        public string name
        {
          get { return _name; }
          set { 
            // The limit counts UTF-8 bytes, not characters, because Pack stores the length in one
            // byte. So 255 ASCII letters pass, but 128 two-byte characters such as é make 256
            // bytes and throw. Null and empty names skip the check.
            if (!String.IsNullOrEmpty(value)  && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
              throw new System.ArgumentException ("name string is too long. Must decode to less than or equal to 255 bytes.", "value"); 
            }
            _name = value;}         
        }
        public int observedID
        {
          get { return _observedID; }
          set { _observedID = value; }         
        }
        public int saveID
        {
          get { return _saveID; }
          set { _saveID = value; }         
        }
        public bool saveToRobot
        {
          get { return _saveToRobot; }
          set { _saveToRobot = value; }         
        }
        public bool sayName
        {
          get { return _sayName; }
          set { _sayName = value; }         
        }
        public bool useMusic
        {
          get { return _useMusic; }
          set { _useMusic = value; }         
        }

        /// <summary>
        /// As in the constructor, the name is assigned first, so an over-long name throws while
        /// every field is still unchanged.
        /// </summary>
        public SetFaceToEnroll Initialize(
          string name,
          int observedID,
          int saveID,
          bool saveToRobot,
          bool sayName,
          bool useMusic)
        {
          this.name = name;
          this.observedID = observedID;
          this.saveID = saveID;
          this.saveToRobot = saveToRobot;
          this.sayName = sayName;
          this.useMusic = useMusic;
          return this;
        }
        
        public void Unpack(Stream stream) {
          BinaryReader reader = new BinaryReader(stream);
          Unpack(reader);
        }

        public void Unpack(BinaryReader reader) {
          // name max length 255
          int nameLength = reader.ReadByte();
          // ReadBytes returns fewer bytes than asked if the stream ends early, without throwing,
          // so a short stream yields a truncated name and the int reads that follow then throw.
          byte[] cstr_name = reader.ReadBytes(nameLength);
          // The bytes are decoded as UTF-8 and assigned to the field directly, bypassing the
          // setter; a zero length gives a zero-length string, never null.
          _name = System.Text.Encoding.UTF8.GetString(cstr_name);
          // After the name come the two IDs as 4-byte ints and the three flags as one byte each,
          // in the same order Pack writes them.
          _observedID = reader.ReadInt32();
          _saveID = reader.ReadInt32();
          _saveToRobot = reader.ReadBoolean();
          _sayName = reader.ReadBoolean();
          _useMusic = reader.ReadBoolean();
        }

        public void Pack(Stream stream) {
          BinaryWriter writer = new BinaryWriter(stream);
          Pack(writer);
        }

        public void Pack(BinaryWriter writer) {
          // name max length 255
          if (_name != null) {
            // Encodes once and writes the byte count, not the character count, as the prefix. The
            // cast to byte keeps only the low 8 bits, and the setter's 255-byte limit keeps the
            // count within that range.
            byte[] buf_name = System.Text.Encoding.UTF8.GetBytes(_name);
            writer.Write((byte)buf_name.Length);
            writer.Write(buf_name);
          } else {
            // A null name is sent as a zero length with no bytes, the same bytes an empty name
            // produces.
            writer.Write((byte)0);
          }
          
          writer.Write(_observedID);
          writer.Write(_saveID);
          writer.Write(_saveToRobot);
          writer.Write(_sayName);
          writer.Write(_useMusic);
        }
        
        /// <summary>
        /// Mirrors Pack: one length byte, the UTF-8 byte count of the name, two 4-byte ints and
        /// three 1-byte flags, so 12 plus the name bytes. For example, the name "Ann" gives 15 and
        /// a null name gives 12.
        /// </summary>
        public int Size {
          get { 
            int size = 0;
            // name max length 255
            size += sizeof(byte);
            if (name != null) {
              size += System.Text.Encoding.UTF8.GetByteCount(name);
            }
            size += sizeof(int);
            size += sizeof(int);
            size += sizeof(bool);
            size += sizeof(bool);
            size += sizeof(bool);
            return size; 
          }
        }
        
        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2)) return true;
          if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) return false;
          if (a1.Count != a2.Count) return false;
          for (int i = 0; i < a1.Count; ++i) { if (!a1[i].Equals(a2[i])) return false; }
          return true;
        }
        
        /// <summary>
        /// A null left side equals only null; otherwise the typed Equals decides.
        /// </summary>
        public static bool operator==(SetFaceToEnroll a, SetFaceToEnroll b) { 
          if (ReferenceEquals(a, null)) { 
            return ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }
        public static bool operator!=(SetFaceToEnroll a, SetFaceToEnroll b) { return !(a == b); }
        public override bool Equals(object obj)                { return this.Equals(obj as SetFaceToEnroll); }
        
        /// <summary>
        /// Names compare with the static String.Equals, which is ordinal and treats two nulls as
        /// equal, but null and empty as different.
        /// </summary>
        public bool Equals(SetFaceToEnroll p)
        {
          if (ReferenceEquals(p, null))                                     { return false; }
          return 
            (String.Equals(_name, p._name))&& 
            (_observedID.Equals(p._observedID))&& 
            (_saveID.Equals(p._saveID))&& 
            (_saveToRobot.Equals(p._saveToRobot))&& 
            (_sayName.Equals(p._sayName))&& 
            (_useMusic.Equals(p._useMusic))   ;
        }

        /// <summary>
        /// The name is left out of the hash, so equal objects still hash alike, while two messages
        /// that differ only in name share a hash.
        /// </summary>
        public override int GetHashCode() { 
          int code = 17;
          code = code*23 + _observedID.GetHashCode();
          code = code*23 + _saveID.GetHashCode();
          code = code*23 + _saveToRobot.GetHashCode();
          code = code*23 + _sayName.GetHashCode();
          code = code*23 + _useMusic.GetHashCode();
          return code; 
        }
      };
      /// <summary>
      /// A message with no fields: it packs to zero bytes and Unpack reads nothing, so the stream
      /// position is left where it was.
      /// </summary>
      public class CancelFaceEnrollment
      {
        
        public CancelFaceEnrollment() { }

        
        public CancelFaceEnrollment(Stream stream) {
          Unpack(stream);
        }

        public CancelFaceEnrollment(BinaryReader reader) {
          Unpack(reader);
        }

        /// <summary>
        /// Neither Unpack overload creates a reader or touches its argument, so even a null stream
        /// or reader passes without error.
        /// </summary>
        public void Unpack(Stream stream) {
        }

        public void Unpack(BinaryReader reader) {
        }

        public void Pack(Stream stream) {
        }

        public void Pack(BinaryWriter writer) {
        }
        
        /// <summary>
        /// Always 0, matching the empty Pack.
        /// </summary>
        public int Size {
          get { 
            int size = 0;
            return size; 
          }
        }
      };    }
  }
}
