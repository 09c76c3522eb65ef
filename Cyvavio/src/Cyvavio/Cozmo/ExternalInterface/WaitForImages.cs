/*
 * Holds three 32-bit values (an image count, a timestamp and a vision mode), converts them to and
 * from a fixed 12-byte binary layout, and compares instances by value. The Stream overloads wrap
 * the stream in a new BinaryReader or BinaryWriter and hand off to the reader and writer
 * overloads, which do the field work. Equality, hashing and serialization all cover the same three
 * fields.
 */
namespace Cyvavio.Cozmo.ExternalInterface {
  //
  // Wait for a the desired number of images
  //
  public class WaitForImages {
    private uint   _numImages;
    private uint   _afterTimeStamp;
    private VisionMode   _visionMode;

    public   WaitForImages() {
    }

    public  WaitForImages(uint numImages, uint afterTimeStamp, VisionMode visionMode) {
      this.numImages = numImages;
      this.afterTimeStamp = afterTimeStamp;
      this.visionMode = visionMode;
    }

    // Standard constructor with deserialization
    public WaitForImages(System.IO.Stream stream) {
      Unpack(stream);
    }

    public WaitForImages(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    // Number of images to wait for
    public uint numImages {
      get { return _numImages; }
      set { _numImages = value; }
    }
    // Acquisition timestamp to wait for
    public uint afterTimeStamp {
      get { return _afterTimeStamp; }
      set { _afterTimeStamp = value; }
    }
    // Vision mode to wait on
    public VisionMode visionMode {
      get { return _visionMode; }
      set { _visionMode = value; }
    }

    public WaitForImages Initialize(uint numImages, uint afterTimeStamp, VisionMode visionMode) {
      this.numImages = numImages;
      this.afterTimeStamp = afterTimeStamp;
      this.visionMode = visionMode;
      return this;
    }

    public void Unpack(System.IO.Stream stream) {
      // The reader is not disposed, so the caller's stream stays open after unpacking.
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      // Fields are read in the same order Pack writes them, so reordering either method breaks the
      // round trip; fewer than 12 remaining bytes makes BinaryReader throw.
      _numImages = reader.ReadUInt32();
      _afterTimeStamp = reader.ReadUInt32();
      // The cast accepts any uint, so a value that matches no VisionMode member is stored as is
      // without error.
      _visionMode = (VisionMode)reader.ReadUInt32();
    }

    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(_numImages);
      writer.Write(_afterTimeStamp);
      writer.Write((uint)_visionMode);
    }

    /// <summary>
    /// The 12 bytes are three 4-byte fields written by Pack, so this value must change whenever
    /// fields are added or removed.
    /// </summary>
    public int Size { get { return 12; } }

    // Return true if the two arrays have same length and contents, false otherwise.
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
      if (object.ReferenceEquals(a1, a2)) return true;
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) return false;
      if (a1.Count != a2.Count) return false;
      for (int i = 0; i < a1.Count; ++i) {
        // Each element is compared with a1's own Equals, so a null element in a1 throws instead of
        // comparing.
        if (!a1[i].Equals(a2[i])) return false;
      }
      return true;
    }

    public static bool operator ==(WaitForImages a, WaitForImages b) {
      if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);  // true if both a, b null
      return a.Equals(b);
    }
    public static bool operator !=(WaitForImages a, WaitForImages b) { return !(a==b); }
    /// <summary>
    /// The as cast yields null for any other type, and the typed Equals then returns false.
    /// </summary>
    public override bool Equals(object obj) { return Equals(obj as WaitForImages); }
    public bool Equals(WaitForImages p) {
      if (object.ReferenceEquals(p, null)) return false;
      return _numImages.Equals(p._numImages) && _afterTimeStamp.Equals(p._afterTimeStamp) && _visionMode.Equals(p._visionMode);
    }
    public override int GetHashCode() {
      // Multiplying by 23 before each addition makes the result depend on field order, and
      // overflow wraps in the default unchecked context.
      int hash = 17;
      hash = hash * 23 + _numImages.GetHashCode();
      hash = hash * 23 + _afterTimeStamp.GetHashCode();
      hash = hash * 23 + _visionMode.GetHashCode();
      return hash;
    }
  }  // end class WaitForImages
}  // end namespace Cyvavio.Cozmo.ExternalInterface
