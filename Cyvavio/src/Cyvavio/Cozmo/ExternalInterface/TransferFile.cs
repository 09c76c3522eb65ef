/*
 * Holds one chunk of a file, with its part index, part count, file name and file type, and
 * converts it to and from a binary layout through BinaryReader and BinaryWriter, which use
 * little-endian integers. The constructors and Initialize assign through the property setters,
 * which enforce the length limits; Unpack writes the fields directly. Pack and Unpack share one
 * field order: a 2-byte data count, the data bytes, filePart, numFileParts, a 1-byte name length,
 * the UTF-8 name, and a 1-byte file type. Size predicts the packed length without writing
 * anything.
 */
#pragma warning disable 0162 // unreachable code
#pragma warning disable 0219 // local variable assigned but never used
#pragma warning disable 0414 // private field assigned but not used
#pragma warning disable 1591 // no xml comment
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Cyvavio.Cozmo.ExternalInterface {
  public class TransferFile {

    private byte[] _fileBytes;
    private ushort _filePart;
    private ushort _numFileParts;
    private string _filename;
    private FileType _fileType;

    // Empty Constructor
    public TransferFile() {
    }

    // Construct from all properties
    public TransferFile(byte[] fileBytes, ushort filePart, ushort numFileParts, string filename, FileType fileType) {
      this.fileBytes = fileBytes;
      this.filePart = filePart;
      this.numFileParts = numFileParts;
      this.filename = filename;
      this.fileType = fileType;
    }

    // Construct from stream
    public TransferFile(System.IO.Stream stream) {
      Unpack(stream); 
    }

    // Construct from reader
    public TransferFile(System.IO.BinaryReader reader) {
      Unpack(reader); 
    }

    /// <summary>
    /// data that is being transferred
    /// </summary>
    public byte[] fileBytes {
      get { return _fileBytes; }
      set {
        // The cap matches the ushort count prefix written by Pack, so the count cast there never
        // wraps.
        if (value != null && value.Length > 65535)
          throw new System.ArgumentException("fileBytes variable-length array is too long. Must be less than or equal to 65535.", "value"); 
        _fileBytes = value;
      }
    }

    /// <summary>
    /// This part, 0-based
    /// </summary>
    public ushort filePart {
      get { return _filePart; }
      set { _filePart = value; }
    }

    /// <summary>
    /// How many parts to this file
    /// </summary>
    public ushort numFileParts {
      get { return _numFileParts; }
      set { _numFileParts = value; }
    }

    /// <summary>
    /// Filename (no path) for where the file should be written in its cache.
    /// </summary>
    public string filename {
      get { return _filename; }
      set {
        // The limit counts UTF-8 bytes, not characters, because Pack stores the length in one
        // byte. For example, 128 two-byte characters make 256 bytes and throw, while null and
        // empty strings pass.
        if (!string.IsNullOrEmpty(value) && Encoding.UTF8.GetByteCount(value) > 255)
          throw new System.ArgumentException("filename string is too long. Must decode to less than or equal to 255 bytes.", "value"); 
        _filename = value;
      }
    }

    /// <summary>
    /// File Type
    /// </summary>
    public FileType fileType {
      get { return _fileType; }
      set { _fileType = value; }
    }

    public TransferFile Initialize(byte[] fileBytes, ushort filePart, ushort numFileParts, string filename, FileType fileType) {
      this.fileBytes = fileBytes;
      this.filePart = filePart;
      this.numFileParts = numFileParts;
      this.filename = filename;
      this.fileType = fileType;
      return this;
    }

    /// Unpack a message from a stream
    public void Unpack(System.IO.Stream stream) {
      // The reader is never disposed, so the caller's stream stays open and keeps its position
      // after the read.
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    /// For use by the reader when unpacking
    public void Unpack(System.IO.BinaryReader reader) {
      // A zero count yields an empty array rather than null, so a message packed with null data
      // unpacks with an empty array instead.
      var fileBytesCnt = reader.ReadUInt16();
      _fileBytes = new byte[fileBytesCnt];
      for (int fileBytesIndex = 0; fileBytesIndex < fileBytesCnt; ++fileBytesIndex) {
        _fileBytes[fileBytesIndex] = reader.ReadByte();
      }
      _filePart = reader.ReadUInt16();
      _numFileParts = reader.ReadUInt16();
      // The one-byte prefix gives the UTF-8 byte length of the filename, not its character count.
      var filenameCnt_bytes = reader.ReadByte();
      var filenameCnt_bytes_bytes = reader.ReadBytes(filenameCnt_bytes);
      _filename = Encoding.UTF8.GetString(filenameCnt_bytes_bytes);
      _fileType = (FileType) reader.ReadByte();
    }

    /// Pack a message into a stream
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    /// Pack to a writer
    public void Pack(System.IO.BinaryWriter writer) {
      // A null array is written with count 0, the same as an empty array.
      if (_fileBytes != null) {
        writer.Write((ushort)_fileBytes.Length);
        for (int fileBytesIndex = 0; fileBytesIndex < _fileBytes.Length; ++fileBytesIndex) {
          writer.Write(_fileBytes[fileBytesIndex]);
        }
      } else {
        writer.Write((ushort)0);
      }
      writer.Write(_filePart);
      writer.Write(_numFileParts);
      if (_filename != null) {
        var filenameCnt_bytes = Encoding.UTF8.GetBytes(_filename);
        writer.Write((byte)filenameCnt_bytes.Length);
        writer.Write(filenameCnt_bytes);
      } else {
        writer.Write((byte)0);
      }
      writer.Write((byte)_fileType);
    }

    /// Return the size of the message structure
    public int Size { 
      // Example: 3 data bytes and the filename "a.txt" (5 UTF-8 bytes) give 2 + 3 + 2 + 2 + 1 + 5
      // + 1 = 16 bytes.
      get {
        int size = 0;
        size += 2;
        if (fileBytes != null) {
          size += fileBytes.Length;
        }
        size += 2;
        size += 2;
        {
          size++;
          if (filename != null) {
            size += Encoding.UTF8.GetByteCount(filename);
          }
        }
        size += 1;
        return size;
      }
    }

    /// <summary>
    /// Two lists are equal if they are the same reference, or have equal counts and each pair of
    /// elements matches through Equals. A null list equals only another null.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1,a2))
        return true;

      if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// The null check comes first so that a null left operand never has Equals called on it.
    /// </summary>
    static public bool operator ==(TransferFile a, TransferFile b) {

      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      return a.Equals(b);
    }

    static public bool operator !=(TransferFile a, TransferFile b) {

      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as TransferFile);
    }

    public bool Equals(TransferFile p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // The filename uses string ==, which compares contents ordinally, and the data uses
      // element-wise ArrayEquals.
      return (ArrayEquals(_fileBytes, p._fileBytes)) && (_filePart == p._filePart) && (_numFileParts == p._numFileParts) && (_filename == p._filename) && (_fileType == p._fileType);
    }

    // Return the hash code for this instance.
    public override int GetHashCode()
    {
      // The hash skips fileBytes and filename. Equal objects still hash alike, but messages that
      // differ only in data or name collide.
      int hash = 17;
      hash = hash * 23 + _filePart.GetHashCode();
      hash = hash * 23 + _numFileParts.GetHashCode();
      hash = hash * 23 + _fileType.GetHashCode();
      return hash;
    }

  }

} // end namespace Cyvavio.Cozmo.ExternalInterface
