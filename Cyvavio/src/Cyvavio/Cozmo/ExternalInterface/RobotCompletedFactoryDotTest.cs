/*
 * Carries the report of a dot test: a camera pose as three positions in millimetres and three
 * angles in radians, the x and y pixel centres of four dots, a head angle and two flags. Pack
 * writes these as little-endian 32-bit floats and one-byte booleans in a fixed order, and Unpack
 * reads the same order back, so the message is always 62 bytes with no length prefixes. The two
 * dot arrays must hold exactly four values each. The constructors, setters and Unpack keep that
 * rule, and Pack and Size depend on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace Cyvavio.Cozmo.ExternalInterface {
  public class RobotCompletedFactoryDotTest {
    private float _camPoseX_mm;
    private float _camPoseY_mm;
    private float _camPoseZ_mm;
    private float _camPoseRoll_rad;
    private float _camPosePitch_rad;
    private float _camPoseYaw_rad;
    private float[] _dotCenX_pix;
    private float[] _dotCenY_pix;
    private float _headAngle;
    private bool _success;
    private bool _didComputePose;
    public RobotCompletedFactoryDotTest() {
    // Both arrays start as four zeros so that Pack can run on a fresh object without a length
    // check.
    this.dotCenX_pix = new float[4];
    this.dotCenY_pix = new float[4];
    }
    /// <summary>
    /// Assigns through the setters, so a null or wrong-length dot array throws ArgumentException
    /// before headAngle and the flags are set.
    /// </summary>
    public RobotCompletedFactoryDotTest(float camPoseX_mm, float camPoseY_mm, float camPoseZ_mm, float camPoseRoll_rad, float camPosePitch_rad, float camPoseYaw_rad, float[] dotCenX_pix, float[] dotCenY_pix, float headAngle, bool success, bool didComputePose) {
      this.camPoseX_mm = camPoseX_mm;
      this.camPoseY_mm = camPoseY_mm;
      this.camPoseZ_mm = camPoseZ_mm;
      this.camPoseRoll_rad = camPoseRoll_rad;
      this.camPosePitch_rad = camPosePitch_rad;
      this.camPoseYaw_rad = camPoseYaw_rad;
      this.dotCenX_pix = dotCenX_pix;
      this.dotCenY_pix = dotCenY_pix;
      this.headAngle = headAngle;
      this.success = success;
      this.didComputePose = didComputePose;
    }
    public RobotCompletedFactoryDotTest(System.IO.Stream stream)  {
      Unpack(stream);
    }
    public RobotCompletedFactoryDotTest(System.IO.BinaryReader reader)  {
      Unpack(reader);
    }
    public float camPoseX_mm {
      get { return _camPoseX_mm; }
      set { _camPoseX_mm = value; }
    }
    public float camPoseY_mm {
      get { return _camPoseY_mm; }
      set { _camPoseY_mm = value; }
    }
    public float camPoseZ_mm {
      get { return _camPoseZ_mm; }
      set { _camPoseZ_mm = value; }
    }
    public float camPoseRoll_rad {
      get { return _camPoseRoll_rad; }
      set { _camPoseRoll_rad = value; }
    }
    public float camPosePitch_rad {
      get { return _camPosePitch_rad; }
      set { _camPosePitch_rad = value; }
    }
    public float camPoseYaw_rad {
      get { return _camPoseYaw_rad; }
      set { _camPoseYaw_rad = value; }
    }
    /// <summary>
    /// The setter stores the caller's array itself rather than a copy, and the getter hands that
    /// same array back. Writing to its elements therefore changes this message. Only null and
    /// lengths other than four are refused.
    /// </summary>
    public float[/*(4)*/] dotCenX_pix {
      get { return _dotCenX_pix; }
      set {
        if (value == null) {
          throw new System.ArgumentException("dotCenX_pix fixed-length array is null. Must have a length of 4.", "value");
        }
        if (value.Length != 4) {
          throw new System.ArgumentException("dotCenX_pix fixed-length array is the wrong size. Must have a length of 4.", "value");
        }
        _dotCenX_pix = value;
      }
    }
    public float[/*(4)*/] dotCenY_pix {
      get { return _dotCenY_pix; }
      set {
        if (value == null) {
          throw new System.ArgumentException("dotCenY_pix fixed-length array is null. Must have a length of 4.", "value");
        }
        if (value.Length != 4) {
          throw new System.ArgumentException("dotCenY_pix fixed-length array is the wrong size. Must have a length of 4.", "value");
        }
        _dotCenY_pix = value;
      }
    }
    public float headAngle {
      get { return _headAngle; }
      set { _headAngle = value; }
    }
    public bool success {
      get { return _success; }
      set { _success = value; }
    }
    public bool didComputePose {
      get { return _didComputePose; }
      set { _didComputePose = value; }
    }
    public RobotCompletedFactoryDotTest Initialize(float camPoseX_mm, float camPoseY_mm, float camPoseZ_mm, float camPoseRoll_rad, float camPosePitch_rad, float camPoseYaw_rad, float[] dotCenX_pix, float[] dotCenY_pix, float headAngle, bool success, bool didComputePose) {
      this.camPoseX_mm = camPoseX_mm;
      this.camPoseY_mm = camPoseY_mm;
      this.camPoseZ_mm = camPoseZ_mm;
      this.camPoseRoll_rad = camPoseRoll_rad;
      this.camPosePitch_rad = camPosePitch_rad;
      this.camPoseYaw_rad = camPoseYaw_rad;
      this.dotCenX_pix = dotCenX_pix;
      this.dotCenY_pix = dotCenY_pix;
      this.headAngle = headAngle;
      this.success = success;
      this.didComputePose = didComputePose;
      return this;
    }
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Reads 62 bytes in Pack's order: six pose floats, four x centres, four y centres, the head
    /// angle, success and didComputePose. A shorter stream ends in EndOfStreamException.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      this._camPoseX_mm = reader.ReadSingle();
      this._camPoseY_mm = reader.ReadSingle();
      this._camPoseZ_mm = reader.ReadSingle();
      this._camPoseRoll_rad = reader.ReadSingle();
      this._camPosePitch_rad = reader.ReadSingle();
      this._camPoseYaw_rad = reader.ReadSingle();
      // New four-element arrays are allocated rather than filled in place, so arrays handed out
      // earlier by the getters keep their old values.
      this._dotCenX_pix = new float[4];
      for (int i = 0; i < 4; ++i) {
        this._dotCenX_pix[i] = reader.ReadSingle();
      }
      this._dotCenY_pix = new float[4];
      for (int i = 0; i < 4; ++i) {
        this._dotCenY_pix[i] = reader.ReadSingle();
      }
      this._headAngle = reader.ReadSingle();
      // ReadBoolean treats any nonzero byte as true, for both this flag and the next.
      this._success = reader.ReadBoolean();
      this._didComputePose = reader.ReadBoolean();
    }
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(this._camPoseX_mm);
      writer.Write(this._camPoseY_mm);
      writer.Write(this._camPoseZ_mm);
      writer.Write(this._camPoseRoll_rad);
      writer.Write(this._camPosePitch_rad);
      writer.Write(this._camPoseYaw_rad);
      // The fixed count of 4 matches the length the setters enforce, so no count is written and
      // Unpack reads exactly four values back.
      for (int i = 0; i < 4; ++i) {
        writer.Write(this._dotCenX_pix[i]);
      }
      for (int i = 0; i < 4; ++i) {
        writer.Write(this._dotCenY_pix[i]);
      }
      writer.Write(this._headAngle);
      writer.Write(this._success);
      writer.Write(this._didComputePose);
    }
    public int Size {
      get {
        // Six pose floats (24 bytes), eight dot centres (32), the head angle (4) and two booleans
        // (2) add up to 62.
        return 62;
      }
    }
    /// <summary>
    /// Used here for the two dot arrays. float.Equals counts NaN as equal to NaN, so arrays holding
    /// NaN at the same index still compare equal.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i]))
          return false;
      }

      return true;
    }
    public static bool operator ==(RobotCompletedFactoryDotTest a, RobotCompletedFactoryDotTest b) {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      return a.Equals(b);
    }

    public static bool operator !=(RobotCompletedFactoryDotTest a, RobotCompletedFactoryDotTest b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as RobotCompletedFactoryDotTest);
    }
    public bool Equals(RobotCompletedFactoryDotTest p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // Each float is compared with float.Equals, which treats NaN as equal to NaN and 0.0 as
      // equal to -0.0. The dot arrays are compared index by index through ArrayEquals.
      return (_camPoseX_mm.Equals(p._camPoseX_mm)) && (_camPoseY_mm.Equals(p._camPoseY_mm)) && (_camPoseZ_mm.Equals(p._camPoseZ_mm)) && (_camPoseRoll_rad.Equals(p._camPoseRoll_rad)) && (_camPosePitch_rad.Equals(p._camPosePitch_rad)) && (_camPoseYaw_rad.Equals(p._camPoseYaw_rad)) && (ArrayEquals(_dotCenX_pix, p._dotCenX_pix)) && (ArrayEquals(_dotCenY_pix, p._dotCenY_pix)) && (_headAngle.Equals(p._headAngle)) && (_success.Equals(p._success)) && (_didComputePose.Equals(p._didComputePose));
    }
    /// <summary>
    /// The two dot arrays are left out of the hash. This stays consistent with Equals, since equal
    /// objects also match on every field that is hashed.
    /// </summary>
    public override int GetHashCode() {
      int result = 17;
      result = result * 23 + _camPoseX_mm.GetHashCode();
      result = result * 23 + _camPoseY_mm.GetHashCode();
      result = result * 23 + _camPoseZ_mm.GetHashCode();
      result = result * 23 + _camPoseRoll_rad.GetHashCode();
      result = result * 23 + _camPosePitch_rad.GetHashCode();
      result = result * 23 + _camPoseYaw_rad.GetHashCode();
      result = result * 23 + _headAngle.GetHashCode();
      result = result * 23 + _success.GetHashCode();
      result = result * 23 + _didComputePose.GetHashCode();
      return result;
    }
  }
}
