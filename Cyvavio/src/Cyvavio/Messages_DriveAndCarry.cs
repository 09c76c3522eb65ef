/*
 * Defines fixed-size binary message payloads for driving, head and lift motion, feature toggles,
 * controller gains and roll-action parameters, each class holding private fields behind plain
 * get/set properties. A payload is written by Pack and read back by Unpack in one fixed field
 * order through BinaryWriter and BinaryReader, which use little-endian layout, so a message
 * round-trips only while both sides keep that order. In classes with fields, the Stream overloads
 * wrap the stream in a new reader or writer and hand off to the BinaryReader/BinaryWriter
 * overloads, and the Stream and BinaryReader constructors just call Unpack. Size returns the
 * packed byte count as a constant that has to agree with the fields written, since no length
 * prefix is emitted. Classes with fields define value equality and a hash over the same fields,
 * while the two empty payloads carry no bytes and keep reference equality.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
 
namespace Cyvavio {
  namespace Cozmo {
    namespace ExternalInterface {
      
    /// <summary>
    /// Payload of two floats and a signed 16-bit radius, packed as speed, accel, then
    /// curvatureRadius_mm for 10 bytes in all.
    /// </summary>
    public class DriveArc {
      private float _speed;
      private float _accel;
      /// <summary>
      /// Signed 16 bits, so only radii from -32768 to 32767 can be stored or sent.
      /// </summary>
      private short _curvatureRadius_mm;
      /// <summary>
      /// Leaves every field at 0, which Pack writes as 10 zero bytes.
      /// </summary>
      public DriveArc() {
      }
      public DriveArc(float speed, float accel, short curvatureRadius_mm) {
        this.speed = speed;
        this.accel = accel;
        this.curvatureRadius_mm = curvatureRadius_mm;
      }
      /// <summary>
      /// Reads the payload at once. The stream must hold at least 10 bytes from its current
      /// position, or the reader throws EndOfStreamException and no object is returned.
      /// </summary>
      public DriveArc( Stream stream ) { Unpack( stream ); }
      public DriveArc( BinaryReader reader ) { Unpack( reader ); }
      public float speed { get { return _speed; } set { _speed = value; } }
      public float accel { get { return _accel; } set { _accel = value; } }
      public short curvatureRadius_mm { get { return _curvatureRadius_mm; } set { _curvatureRadius_mm = value; } }
  
      /// <summary>
      /// Reassigns every field through the setters on an existing instance and returns that same
      /// instance, so one message object can be reused and chained, as in arc.Initialize(50f, 100f,
      /// 0).Pack(writer).
      /// </summary>
      public DriveArc Initialize(float speed, float accel, short curvatureRadius_mm) {
        this.speed = speed;
        this.accel = accel;
        this.curvatureRadius_mm = curvatureRadius_mm;
        return this;
      }
      /// <summary>
      /// The new BinaryReader is never disposed, so the caller's stream is not closed here and
      /// stays usable for later reads.
      /// </summary>
      public void Unpack( Stream stream ) {  
        BinaryReader reader = new BinaryReader( stream );
        Unpack( reader );
      }
      /// <summary>
      /// Reads in exactly the order Pack writes. Reordering either method alone shifts the bytes
      /// and garbles every field after the change.
      /// </summary>
      public void Unpack( BinaryReader reader ) {
        
            // ReadSingle takes 4 little-endian bytes as an IEEE-754 float.
            _speed = reader.ReadSingle();
            _accel = reader.ReadSingle();
            // ReadInt16 takes the last 2 bytes as a signed little-endian value.
            _curvatureRadius_mm = reader.ReadInt16();
      }
      /// <summary>
      /// The writer wraps the caller's stream without being disposed, so the stream is left open
      /// for further writes.
      /// </summary>
      public void Pack( Stream stream ) {
        BinaryWriter writer = new BinaryWriter( stream );
        Pack( writer );
      }
      /// <summary>
      /// Example: speed 1.0f, accel 0f and radius 100 give the bytes 00 00 80 3F, 00 00 00 00, 64
      /// 00, which are 10 bytes and match Size.
      /// </summary>
      public void Pack( BinaryWriter writer ) {
        
            writer.Write( _speed );
            writer.Write( _accel );
            writer.Write( _curvatureRadius_mm );
      }
      /// <summary>
      /// Derived from the packed fields: 4 (speed) + 4 (accel) + 2 (radius) = 10. A field added to
      /// Pack needs this number raised to match.
      /// </summary>
      public int Size { get {
        return 10;
      } }   
      /// <summary>
      /// True when both lists are the same reference, including both null. False when exactly one
      /// is null or the counts differ. Otherwise true only if every position matches. Two empty
      /// lists are equal.
      /// </summary>
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2))
              return true;
          if (a1 == null || a2 == null)
              return false;
          if (a1.Count != a2.Count)
              return false;
          for (int i = 0; i < a1.Count; ++i) {
              // Each entry of a1 is dereferenced, so a null entry in a1 at a reached index throws
              // NullReferenceException, while a null in a2 only compares against a1's entry.
              if (!a1[i].Equals(a2[i]))
                  return false;
          }
          return true;
      }
      public static bool operator ==(DriveArc a, DriveArc b) {
          // If both are null, or both are same instance, return true.
          if (ReferenceEquals(a, null))
              return ReferenceEquals(b, null);
          // a is known non-null here. Equals returns false for a null b and otherwise compares
          // fields, so two separate instances with equal values are ==.
          return a.Equals(b);
      }
      public static bool operator !=(DriveArc a, DriveArc b) {
          return !(a == b);
      }
      public override bool Equals(object obj) {
          // The as cast yields null for a null or any other type, so the typed overload returns
          // false instead of throwing.
          return Equals(obj as DriveArc);
      }
      public bool Equals(DriveArc p) {
          if (ReferenceEquals(null, p))
              return false;
          // float.Equals, unlike ==, treats NaN as equal to NaN, so a message holding NaN speed
          // still equals its own copy. The trailing true only closes the chain.
          return 
          _speed.Equals(p._speed) &&
          _accel.Equals(p._accel) &&
          _curvatureRadius_mm.Equals(p._curvatureRadius_mm) &&
          true;
      }
      /// <summary>
      /// Seeds with 17 and folds each field in by multiplying by 23. The unchecked block lets
      /// overflow wrap instead of throwing. With all fields 0 each field hash is 0, giving
      /// 17*23=391, then 8993, then 206839. Equal messages hash alike because the same three fields
      /// feed both methods.
      /// </summary>
      public override int GetHashCode() {
          unchecked {
              int result = 17;
              result = result * 23 + _speed.GetHashCode();
              result = result * 23 + _accel.GetHashCode();
              result = result * 23 + _curvatureRadius_mm.GetHashCode();
              return result;
          }
      }
    }
    /// <summary>
    /// One-float payload of 4 bytes, with the same Pack/Unpack/equality pattern as the other
    /// message classes.
    /// </summary>
    public class MoveHead {
      private float _speed_rad_per_sec;
      public MoveHead() {
      }
      public MoveHead(float speed_rad_per_sec) {
        this.speed_rad_per_sec = speed_rad_per_sec;
      }
      public MoveHead( Stream stream ) { Unpack( stream ); }
      public MoveHead( BinaryReader reader ) { Unpack( reader ); }
      public float speed_rad_per_sec { get { return _speed_rad_per_sec; } set { _speed_rad_per_sec = value; } }
  
      /// <summary>
      /// Sets the single field and returns this instance for reuse.
      /// </summary>
      public MoveHead Initialize(float speed_rad_per_sec) {
        this.speed_rad_per_sec = speed_rad_per_sec;
        return this;
      }
      public void Unpack( Stream stream ) {  
        BinaryReader reader = new BinaryReader( stream );
        Unpack( reader );
      }
      public void Unpack( BinaryReader reader ) {
        
            // Consumes exactly 4 bytes, so the next message in the stream starts right after them.
            _speed_rad_per_sec = reader.ReadSingle();
      }
      public void Pack( Stream stream ) {
        BinaryWriter writer = new BinaryWriter( stream );
        Pack( writer );
      }
      public void Pack( BinaryWriter writer ) {
        
            writer.Write( _speed_rad_per_sec );
      }
      public int Size { get {
        // A single float takes 4 bytes.
        return 4;
      } }   
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2))
              return true;
          if (a1 == null || a2 == null)
              return false;
          if (a1.Count != a2.Count)
              return false;
          for (int i = 0; i < a1.Count; ++i) {
              if (!a1[i].Equals(a2[i]))
                  return false;
          }
          return true;
      }
      public static bool operator ==(MoveHead a, MoveHead b) {
          // If both are null, or both are same instance, return true.
          if (ReferenceEquals(a, null))
              return ReferenceEquals(b, null);
          return a.Equals(b);
      }
      public static bool operator !=(MoveHead a, MoveHead b) {
          return !(a == b);
      }
      public override bool Equals(object obj) {
          return Equals(obj as MoveHead);
      }
      /// <summary>
      /// One float compared with float.Equals, so NaN matches NaN.
      /// </summary>
      public bool Equals(MoveHead p) {
          if (ReferenceEquals(null, p))
              return false;
          return 
          _speed_rad_per_sec.Equals(p._speed_rad_per_sec) &&
          true;
      }
      /// <summary>
      /// For speed 0 the float hash is 0, so the result is 17*23 = 391.
      /// </summary>
      public override int GetHashCode() {
          unchecked {
              int result = 17;
              result = result * 23 + _speed_rad_per_sec.GetHashCode();
              return result;
          }
      }
    }
    /// <summary>
    /// Same 4-byte single-float layout as MoveHead, so the packed bytes alone do not show which of
    /// the two types was sent.
    /// </summary>
    public class MoveLift {
      private float _speed_rad_per_sec;
      public MoveLift() {
      }
      public MoveLift(float speed_rad_per_sec) {
        this.speed_rad_per_sec = speed_rad_per_sec;
      }
      public MoveLift( Stream stream ) { Unpack( stream ); }
      public MoveLift( BinaryReader reader ) { Unpack( reader ); }
      public float speed_rad_per_sec { get { return _speed_rad_per_sec; } set { _speed_rad_per_sec = value; } }
  
      /// <summary>
      /// Overwrites the one field and returns the same object.
      /// </summary>
      public MoveLift Initialize(float speed_rad_per_sec) {
        this.speed_rad_per_sec = speed_rad_per_sec;
        return this;
      }
      public void Unpack( Stream stream ) {  
        BinaryReader reader = new BinaryReader( stream );
        Unpack( reader );
      }
      public void Unpack( BinaryReader reader ) {
        
            // Reads the 4-byte float written by Pack.
            _speed_rad_per_sec = reader.ReadSingle();
      }
      public void Pack( Stream stream ) {
        BinaryWriter writer = new BinaryWriter( stream );
        Pack( writer );
      }
      public void Pack( BinaryWriter writer ) {
        
            writer.Write( _speed_rad_per_sec );
      }
      public int Size { get {
        // 4 bytes for the one float.
        return 4;
      } }   
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2))
              return true;
          if (a1 == null || a2 == null)
              return false;
          if (a1.Count != a2.Count)
              return false;
          for (int i = 0; i < a1.Count; ++i) {
              if (!a1[i].Equals(a2[i]))
                  return false;
          }
          return true;
      }
      public static bool operator ==(MoveLift a, MoveLift b) {
          // If both are null, or both are same instance, return true.
          if (ReferenceEquals(a, null))
              return ReferenceEquals(b, null);
          return a.Equals(b);
      }
      public static bool operator !=(MoveLift a, MoveLift b) {
          return !(a == b);
      }
      public override bool Equals(object obj) {
          return Equals(obj as MoveLift);
      }
      public bool Equals(MoveLift p) {
          if (ReferenceEquals(null, p))
              return false;
          return 
          _speed_rad_per_sec.Equals(p._speed_rad_per_sec) &&
          true;
      }
      /// <summary>
      /// Same seed and multiplier as the other messages, so a MoveLift and a MoveHead with equal
      /// speeds hash to the same number. Equality still differs because the as cast in Equals
      /// rejects the other type.
      /// </summary>
      public override int GetHashCode() {
          unchecked {
              int result = 17;
              result = result * 23 + _speed_rad_per_sec.GetHashCode();
              return result;
          }
      }
    }
    /// <summary>
    /// One-flag payload packed as a single byte.
    /// </summary>
    public class EnableLiftPower {
      private bool _enable;
      public EnableLiftPower() {
      }
      public EnableLiftPower(bool enable) {
        this.enable = enable;
      }
      /// <summary>
      /// Needs at least one readable byte, or ReadBoolean throws EndOfStreamException.
      /// </summary>
      public EnableLiftPower( Stream stream ) { Unpack( stream ); }
      public EnableLiftPower( BinaryReader reader ) { Unpack( reader ); }
      public bool enable { get { return _enable; } set { _enable = value; } }
  
      public EnableLiftPower Initialize(bool enable) {
        this.enable = enable;
        return this;
      }
      public void Unpack( Stream stream ) {  
        BinaryReader reader = new BinaryReader( stream );
        Unpack( reader );
      }
      public void Unpack( BinaryReader reader ) {
        
            // ReadBoolean reads one byte and treats any nonzero value as true, so 0x02 unpacks as
            // true and repacks as 0x01.
            _enable = reader.ReadBoolean();
      }
      public void Pack( Stream stream ) {
        BinaryWriter writer = new BinaryWriter( stream );
        Pack( writer );
      }
      public void Pack( BinaryWriter writer ) {
        
            // BinaryWriter writes a bool as one byte, 1 for true and 0 for false.
            writer.Write( _enable );
      }
      public int Size { get {
        // 1 byte for the flag.
        return 1;
      } }   
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2))
              return true;
          if (a1 == null || a2 == null)
              return false;
          if (a1.Count != a2.Count)
              return false;
          for (int i = 0; i < a1.Count; ++i) {
              if (!a1[i].Equals(a2[i]))
                  return false;
          }
          return true;
      }
      public static bool operator ==(EnableLiftPower a, EnableLiftPower b) {
          // If both are null, or both are same instance, return true.
          if (ReferenceEquals(a, null))
              return ReferenceEquals(b, null);
          return a.Equals(b);
      }
      public static bool operator !=(EnableLiftPower a, EnableLiftPower b) {
          return !(a == b);
      }
      public override bool Equals(object obj) {
          return Equals(obj as EnableLiftPower);
      }
      public bool Equals(EnableLiftPower p) {
          if (ReferenceEquals(null, p))
              return false;
          return 
          _enable.Equals(p._enable) &&
          true;
      }
      /// <summary>
      /// bool.GetHashCode gives 1 for true and 0 for false, so the result is 392 for true and 391
      /// for false.
      /// </summary>
      public override int GetHashCode() {
          unchecked {
              int result = 17;
              result = result * 23 + _enable.GetHashCode();
              return result;
          }
      }
    }
    /// <summary>
    /// Single-flag payload with the same one-byte layout as EnableLiftPower.
    /// </summary>
    public class EnableCliffSensor {
      private bool _enable;
      public EnableCliffSensor() {
      }
      public EnableCliffSensor(bool enable) {
        this.enable = enable;
      }
      public EnableCliffSensor( Stream stream ) { Unpack( stream ); }
      public EnableCliffSensor( BinaryReader reader ) { Unpack( reader ); }
      public bool enable { get { return _enable; } set { _enable = value; } }
  
      /// <summary>
      /// Sets the flag and returns this instance.
      /// </summary>
      public EnableCliffSensor Initialize(bool enable) {
        this.enable = enable;
        return this;
      }
      public void Unpack( Stream stream ) {  
        BinaryReader reader = new BinaryReader( stream );
        Unpack( reader );
      }
      public void Unpack( BinaryReader reader ) {
        
            // A nonzero byte becomes true.
            _enable = reader.ReadBoolean();
      }
      public void Pack( Stream stream ) {
        BinaryWriter writer = new BinaryWriter( stream );
        Pack( writer );
      }
      public void Pack( BinaryWriter writer ) {
        
            // Emits 0 or 1.
            writer.Write( _enable );
      }
      public int Size { get {
        // 1 byte for the flag.
        return 1;
      } }   
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2))
              return true;
          if (a1 == null || a2 == null)
              return false;
          if (a1.Count != a2.Count)
              return false;
          for (int i = 0; i < a1.Count; ++i) {
              if (!a1[i].Equals(a2[i]))
                  return false;
          }
          return true;
      }
      public static bool operator ==(EnableCliffSensor a, EnableCliffSensor b) {
          // If both are null, or both are same instance, return true.
          if (ReferenceEquals(a, null))
              return ReferenceEquals(b, null);
          return a.Equals(b);
      }
      public static bool operator !=(EnableCliffSensor a, EnableCliffSensor b) {
          return !(a == b);
      }
      public override bool Equals(object obj) {
          return Equals(obj as EnableCliffSensor);
      }
      public bool Equals(EnableCliffSensor p) {
          if (ReferenceEquals(null, p))
              return false;
          return 
          _enable.Equals(p._enable) &&
          true;
      }
      /// <summary>
      /// 391 when the flag is false and 392 when it is true.
      /// </summary>
      public override int GetHashCode() {
          unchecked {
              int result = 17;
              result = result * 23 + _enable.GetHashCode();
              return result;
          }
      }
    }
    /// <summary>
    /// Another single-flag payload whose one byte is identical in form to the other Enable
    /// messages, so only the surrounding context tells them apart.
    /// </summary>
    public class EnableStopOnCliff {
      private bool _enable;
      public EnableStopOnCliff() {
      }
      public EnableStopOnCliff(bool enable) {
        this.enable = enable;
      }
      public EnableStopOnCliff( Stream stream ) { Unpack( stream ); }
      public EnableStopOnCliff( BinaryReader reader ) { Unpack( reader ); }
      public bool enable { get { return _enable; } set { _enable = value; } }
  
      /// <summary>
      /// Sets the flag and returns this instance for chaining.
      /// </summary>
      public EnableStopOnCliff Initialize(bool enable) {
        this.enable = enable;
        return this;
      }
      public void Unpack( Stream stream ) {  
        BinaryReader reader = new BinaryReader( stream );
        Unpack( reader );
      }
      public void Unpack( BinaryReader reader ) {
        
            // Any nonzero byte reads as true.
            _enable = reader.ReadBoolean();
      }
      public void Pack( Stream stream ) {
        BinaryWriter writer = new BinaryWriter( stream );
        Pack( writer );
      }
      public void Pack( BinaryWriter writer ) {
        
            writer.Write( _enable );
      }
      public int Size { get {
        // 1 byte for the flag.
        return 1;
      } }   
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2))
              return true;
          if (a1 == null || a2 == null)
              return false;
          if (a1.Count != a2.Count)
              return false;
          for (int i = 0; i < a1.Count; ++i) {
              if (!a1[i].Equals(a2[i]))
                  return false;
          }
          return true;
      }
      public static bool operator ==(EnableStopOnCliff a, EnableStopOnCliff b) {
          // If both are null, or both are same instance, return true.
          if (ReferenceEquals(a, null))
              return ReferenceEquals(b, null);
          return a.Equals(b);
      }
      public static bool operator !=(EnableStopOnCliff a, EnableStopOnCliff b) {
          return !(a == b);
      }
      public override bool Equals(object obj) {
          return Equals(obj as EnableStopOnCliff);
      }
      public bool Equals(EnableStopOnCliff p) {
          if (ReferenceEquals(null, p))
              return false;
          return 
          _enable.Equals(p._enable) &&
          true;
      }
      /// <summary>
      /// Hash is 391 for false and 392 for true.
      /// </summary>
      public override int GetHashCode() {
          unchecked {
              int result = 17;
              result = result * 23 + _enable.GetHashCode();
              return result;
          }
      }
    }
    /// <summary>
    /// Single-flag payload of one byte, same layout and equality rules as the other Enable
    /// messages.
    /// </summary>
    public class EnableBlockTapFilter {
      private bool _enable;
      public EnableBlockTapFilter() {
      }
      public EnableBlockTapFilter(bool enable) {
        this.enable = enable;
      }
      public EnableBlockTapFilter( Stream stream ) { Unpack( stream ); }
      public EnableBlockTapFilter( BinaryReader reader ) { Unpack( reader ); }
      public bool enable { get { return _enable; } set { _enable = value; } }
  
      /// <summary>
      /// Sets the flag and returns this instance.
      /// </summary>
      public EnableBlockTapFilter Initialize(bool enable) {
        this.enable = enable;
        return this;
      }
      public void Unpack( Stream stream ) {  
        BinaryReader reader = new BinaryReader( stream );
        Unpack( reader );
      }
      public void Unpack( BinaryReader reader ) {
        
            // Any nonzero byte reads as true.
            _enable = reader.ReadBoolean();
      }
      public void Pack( Stream stream ) {
        BinaryWriter writer = new BinaryWriter( stream );
        Pack( writer );
      }
      public void Pack( BinaryWriter writer ) {
        
            writer.Write( _enable );
      }
      public int Size { get {
        // 1 byte for the flag.
        return 1;
      } }   
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2))
              return true;
          if (a1 == null || a2 == null)
              return false;
          if (a1.Count != a2.Count)
              return false;
          for (int i = 0; i < a1.Count; ++i) {
              if (!a1[i].Equals(a2[i]))
                  return false;
          }
          return true;
      }
      public static bool operator ==(EnableBlockTapFilter a, EnableBlockTapFilter b) {
          // If both are null, or both are same instance, return true.
          if (ReferenceEquals(a, null))
              return ReferenceEquals(b, null);
          return a.Equals(b);
      }
      public static bool operator !=(EnableBlockTapFilter a, EnableBlockTapFilter b) {
          return !(a == b);
      }
      public override bool Equals(object obj) {
          return Equals(obj as EnableBlockTapFilter);
      }
      public bool Equals(EnableBlockTapFilter p) {
          if (ReferenceEquals(null, p))
              return false;
          return 
          _enable.Equals(p._enable) &&
          true;
      }
      /// <summary>
      /// 391 for false and 392 for true.
      /// </summary>
      public override int GetHashCode() {
          unchecked {
              int result = 17;
              result = result * 23 + _enable.GetHashCode();
              return result;
          }
      }
    }
    /// <summary>
    /// Payload with no fields: Pack writes nothing and Unpack reads nothing. No Equals or == is
    /// defined, so two instances compare by reference.
    /// </summary>
    public class GetBlockTapFilterStatus {
      public GetBlockTapFilterStatus() {
      }
      /// <summary>
      /// Reads no bytes, so the stream or reader is left at the same position.
      /// </summary>
      public GetBlockTapFilterStatus( Stream stream ) { Unpack( stream ); }
      public GetBlockTapFilterStatus( BinaryReader reader ) { Unpack( reader ); }
      /// <summary>
      /// No reader is created, so the stream is untouched.
      /// </summary>
      public void Unpack( Stream stream ) {  
      }
      public void Unpack( BinaryReader reader ) {
        
      }
      /// <summary>
      /// Writes nothing, and no BinaryWriter is wrapped around the stream.
      /// </summary>
      public void Pack( Stream stream ) {
      }
      public void Pack( BinaryWriter writer ) {
        
      }
      public int Size { get {
        // 0 bytes, since nothing is packed.
        return 0;
      } }   
    }   
    /// <summary>
    /// Another empty payload with zero bytes on the wire and reference equality only.
    /// </summary>
    public class StopAllMotors {
      public StopAllMotors() {
      }
      /// <summary>
      /// Constructing from a stream consumes no bytes.
      /// </summary>
      public StopAllMotors( Stream stream ) { Unpack( stream ); }
      public StopAllMotors( BinaryReader reader ) { Unpack( reader ); }
      public void Unpack( Stream stream ) {  
      }
      public void Unpack( BinaryReader reader ) {
        
      }
      /// <summary>
      /// Leaves the stream as it is.
      /// </summary>
      public void Pack( Stream stream ) {
      }
      public void Pack( BinaryWriter writer ) {
        
      }
      public int Size { get {
        // 0 bytes, since nothing is packed.
        return 0;
      } }   
    }   
    /// <summary>
    /// Four float gains followed by a one-byte channel selector, 17 bytes in total.
    /// </summary>
    public class ControllerGains {
      private float _kp;
      private float _ki;
      private float _kd;
      private float _maxIntegralError;
      /// <summary>
      /// Kept as the enum type in memory but carried as a single byte on the wire.
      /// </summary>
      private ControllerChannel _controller;
      public ControllerGains() {
      }
      public ControllerGains(float kp, float ki, float kd, float maxIntegralError, ControllerChannel controller) {
        this.kp = kp;
        this.ki = ki;
        this.kd = kd;
        this.maxIntegralError = maxIntegralError;
        this.controller = controller;
      }
      public ControllerGains( Stream stream ) { Unpack( stream ); }
      public ControllerGains( BinaryReader reader ) { Unpack( reader ); }
      public float kp { get { return _kp; } set { _kp = value; } }
      public float ki { get { return _ki; } set { _ki = value; } }
      public float kd { get { return _kd; } set { _kd = value; } }
      public float maxIntegralError { get { return _maxIntegralError; } set { _maxIntegralError = value; } }
      public ControllerChannel controller { get { return _controller; } set { _controller = value; } }
  
      /// <summary>
      /// Sets all five fields and returns the same instance.
      /// </summary>
      public ControllerGains Initialize(float kp, float ki, float kd, float maxIntegralError, ControllerChannel controller) {
        this.kp = kp;
        this.ki = ki;
        this.kd = kd;
        this.maxIntegralError = maxIntegralError;
        this.controller = controller;
        return this;
      }
      public void Unpack( Stream stream ) {  
        BinaryReader reader = new BinaryReader( stream );
        Unpack( reader );
      }
      public void Unpack( BinaryReader reader ) {
        
            // The four floats are read in the order kp, ki, kd, maxIntegralError, the same order
            // Pack uses.
            _kp = reader.ReadSingle();
            _ki = reader.ReadSingle();
            _kd = reader.ReadSingle();
            _maxIntegralError = reader.ReadSingle();
            // The byte is cast straight to the enum with no range check, so any value from 0 to
            // 255 is accepted, even one with no named member.
            _controller = (Cyvavio.Cozmo.ExternalInterface.ControllerChannel)reader.ReadByte();
      }
      public void Pack( Stream stream ) {
        BinaryWriter writer = new BinaryWriter( stream );
        Pack( writer );
      }
      public void Pack( BinaryWriter writer ) {
        
            writer.Write( _kp );
            writer.Write( _ki );
            writer.Write( _kd );
            writer.Write( _maxIntegralError );
            // The explicit byte cast writes a single byte. An enum value above 255 would keep only
            // its low 8 bits and unpack as a different value.
            writer.Write( (byte)_controller);
      }
      public int Size { get {
        // Derived as 4 floats * 4 bytes + 1 enum byte = 17.
        return 17;
      } }   
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2))
              return true;
          if (a1 == null || a2 == null)
              return false;
          if (a1.Count != a2.Count)
              return false;
          for (int i = 0; i < a1.Count; ++i) {
              if (!a1[i].Equals(a2[i]))
                  return false;
          }
          return true;
      }
      public static bool operator ==(ControllerGains a, ControllerGains b) {
          // If both are null, or both are same instance, return true.
          if (ReferenceEquals(a, null))
              return ReferenceEquals(b, null);
          return a.Equals(b);
      }
      public static bool operator !=(ControllerGains a, ControllerGains b) {
          return !(a == b);
      }
      public override bool Equals(object obj) {
          return Equals(obj as ControllerGains);
      }
      public bool Equals(ControllerGains p) {
          if (ReferenceEquals(null, p))
              return false;
          // The enum compares by its underlying value, and the floats use float.Equals, so NaN
          // gains still match their copy.
          return 
          _kp.Equals(p._kp) &&
          _ki.Equals(p._ki) &&
          _kd.Equals(p._kd) &&
          _maxIntegralError.Equals(p._maxIntegralError) &&
          _controller.Equals(p._controller) &&
          true;
      }
      /// <summary>
      /// Folds all five fields in the same order as Equals, so messages that compare equal also
      /// hash alike.
      /// </summary>
      public override int GetHashCode() {
          unchecked {
              int result = 17;
              result = result * 23 + _kp.GetHashCode();
              result = result * 23 + _ki.GetHashCode();
              result = result * 23 + _kd.GetHashCode();
              result = result * 23 + _maxIntegralError.GetHashCode();
              result = result * 23 + _controller.GetHashCode();
              return result;
          }
      }
    }
    /// <summary>
    /// Five 4-byte values, four floats and one unsigned duration, packed as 20 bytes.
    /// </summary>
    public class RollActionParams {
      private float _liftHeight_mm;
      private float _driveSpeed_mmps;
      private float _driveAccel_mmps2;
      /// <summary>
      /// Unsigned 32 bits, so the duration ranges from 0 to 4294967295 and cannot be negative.
      /// </summary>
      private uint _driveDuration_ms;
      private float _backupDist_mm;
      public RollActionParams() {
      }
      /// <summary>
      /// Assigns all five fields through the properties, the same way Initialize does.
      /// </summary>
      public RollActionParams(float liftHeight_mm, float driveSpeed_mmps, float driveAccel_mmps2, uint driveDuration_ms, float backupDist_mm) {
        this.liftHeight_mm = liftHeight_mm;
        this.driveSpeed_mmps = driveSpeed_mmps;
        this.driveAccel_mmps2 = driveAccel_mmps2;
        this.driveDuration_ms = driveDuration_ms;
        this.backupDist_mm = backupDist_mm;
      }
      public RollActionParams( Stream stream ) { Unpack( stream ); }
      public RollActionParams( BinaryReader reader ) { Unpack( reader ); }
      public float liftHeight_mm { get { return _liftHeight_mm; } set { _liftHeight_mm = value; } }
      public float driveSpeed_mmps { get { return _driveSpeed_mmps; } set { _driveSpeed_mmps = value; } }
      public float driveAccel_mmps2 { get { return _driveAccel_mmps2; } set { _driveAccel_mmps2 = value; } }
      public uint driveDuration_ms { get { return _driveDuration_ms; } set { _driveDuration_ms = value; } }
      public float backupDist_mm { get { return _backupDist_mm; } set { _backupDist_mm = value; } }
  
      /// <summary>
      /// Reassigns all five fields and returns this instance.
      /// </summary>
      public RollActionParams Initialize(float liftHeight_mm, float driveSpeed_mmps, float driveAccel_mmps2, uint driveDuration_ms, float backupDist_mm) {
        this.liftHeight_mm = liftHeight_mm;
        this.driveSpeed_mmps = driveSpeed_mmps;
        this.driveAccel_mmps2 = driveAccel_mmps2;
        this.driveDuration_ms = driveDuration_ms;
        this.backupDist_mm = backupDist_mm;
        return this;
      }
      public void Unpack( Stream stream ) {  
        BinaryReader reader = new BinaryReader( stream );
        Unpack( reader );
      }
      public void Unpack( BinaryReader reader ) {
        
            // The duration is the fourth field read. Moving it in Unpack or Pack alone would make
            // floats and the uint read each other's bytes.
            _liftHeight_mm = reader.ReadSingle();
            _driveSpeed_mmps = reader.ReadSingle();
            _driveAccel_mmps2 = reader.ReadSingle();
            // ReadUInt32 takes 4 little-endian bytes.
            _driveDuration_ms = reader.ReadUInt32();
            _backupDist_mm = reader.ReadSingle();
      }
      public void Pack( Stream stream ) {
        BinaryWriter writer = new BinaryWriter( stream );
        Pack( writer );
      }
      public void Pack( BinaryWriter writer ) {
        
            writer.Write( _liftHeight_mm );
            writer.Write( _driveSpeed_mmps );
            writer.Write( _driveAccel_mmps2 );
            // Written as 4 little-endian bytes. For example, 1000 ms becomes E8 03 00 00.
            writer.Write( _driveDuration_ms );
            writer.Write( _backupDist_mm );
      }
      public int Size { get {
        // 5 fields * 4 bytes = 20.
        return 20;
      } }   
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
          if (ReferenceEquals(a1, a2))
              return true;
          if (a1 == null || a2 == null)
              return false;
          if (a1.Count != a2.Count)
              return false;
          for (int i = 0; i < a1.Count; ++i) {
              if (!a1[i].Equals(a2[i]))
                  return false;
          }
          return true;
      }
      public static bool operator ==(RollActionParams a, RollActionParams b) {
          // If both are null, or both are same instance, return true.
          if (ReferenceEquals(a, null))
              return ReferenceEquals(b, null);
          return a.Equals(b);
      }
      public static bool operator !=(RollActionParams a, RollActionParams b) {
          return !(a == b);
      }
      public override bool Equals(object obj) {
          return Equals(obj as RollActionParams);
      }
      public bool Equals(RollActionParams p) {
          if (ReferenceEquals(null, p))
              return false;
          return 
          _liftHeight_mm.Equals(p._liftHeight_mm) &&
          _driveSpeed_mmps.Equals(p._driveSpeed_mmps) &&
          _driveAccel_mmps2.Equals(p._driveAccel_mmps2) &&
          _driveDuration_ms.Equals(p._driveDuration_ms) &&
          _backupDist_mm.Equals(p._backupDist_mm) &&
          true;
      }
      /// <summary>
      /// The uint hash is folded in like the float hashes. The unchecked block lets five rounds of
      /// multiplying by 23 wrap without throwing.
      /// </summary>
      public override int GetHashCode() {
          unchecked {
              int result = 17;
              result = result * 23 + _liftHeight_mm.GetHashCode();
              result = result * 23 + _driveSpeed_mmps.GetHashCode();
              result = result * 23 + _driveAccel_mmps2.GetHashCode();
              result = result * 23 + _driveDuration_ms.GetHashCode();
              result = result * 23 + _backupDist_mm.GetHashCode();
              return result;
          }
      }
    }
    } // end namespace ExternalInterface
  } // end namespace Cozmo
} // end namespace Cyvavio
