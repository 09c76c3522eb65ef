/*
 * AudioCallbackDuration is a fixed 13-byte message made of two floats, an unsigned 32-bit node id
 * and a streaming flag. Pack and Unpack move these fields in one shared order through a
 * BinaryWriter and a BinaryReader. Size adds up their byte widths. Equals and GetHashCode use all
 * four fields in that same order.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.AudioEngine.Multiplexer
{

public class AudioCallbackDuration
{
  // Properties.
  private float _duration;
  /// <summary>
  /// The estimate is stored apart from the actual duration, and both go on the wire.
  /// </summary>
  private float _estimatedDuration;
  private uint _audioNodeId;
  private bool _isStreaming;

  // Constructors.
  public AudioCallbackDuration() {
  }

  public AudioCallbackDuration(float duration, float estimatedDuration, uint audioNodeId, bool isStreaming) {
    this.duration = duration;
    this.estimatedDuration = estimatedDuration;
    this.audioNodeId = audioNodeId;
    this.isStreaming = isStreaming;
  }

  public AudioCallbackDuration(Stream stream) {
    Unpack(stream);
  }

  public AudioCallbackDuration(BinaryReader reader) {
    Unpack(reader);
  }

  // Properties.
  public float duration {
    get {
      return _duration;
    }
    set {
      _duration = value;
    }
  }

  public float estimatedDuration {
    get {
      return _estimatedDuration;
    }
    set {
      _estimatedDuration = value;
    }
  }

  public uint audioNodeId {
    get {
      return _audioNodeId;
    }
    set {
      _audioNodeId = value;
    }
  }

  public bool isStreaming {
    get {
      return _isStreaming;
    }
    set {
      _isStreaming = value;
    }
  }

  // Initializer.
  public AudioCallbackDuration Initialize(float duration, float estimatedDuration, uint audioNodeId, bool isStreaming) {
    this.duration = duration;
    this.estimatedDuration = estimatedDuration;
    this.audioNodeId = audioNodeId;
    this.isStreaming = isStreaming;
    return this;
  }
  // Unpack.
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // Fields are read in the same order Pack writes them: duration, estimate, node id, flag; a
    // reorder on one side shifts every later value.
    _duration = reader.ReadSingle();
    _estimatedDuration = reader.ReadSingle();
    _audioNodeId = reader.ReadUInt32();
    // Any nonzero byte reads back as true.
    _isStreaming = reader.ReadBoolean();
  }
  // Pack.
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    writer.Write(_duration);
    writer.Write(_estimatedDuration);
    writer.Write(_audioNodeId);
    // A bool is written as one byte, 1 or 0.
    writer.Write(_isStreaming);
  }
  // Size.
  public int Size {
    // 4 + 4 + 4 + 1 = 13 bytes, with no variable-length data.
    get {
      int ret = 0;
      ret += 4;
      ret += 4;
      ret += 4;
      ret += 1;
      return ret;
    }
  }

  // Comparison operators
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    // Each element is compared with Equals, and a null list equals only another null list.
    if (ReferenceEquals(a1, a2)) {
      return true;
    }

    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) {
      return false;
    }

    if (a1.Count != a2.Count) {
      return false;
    }

    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }

    return true;
  }

  /// <summary>
  /// A null left side is equal only to a null right side; otherwise Equals decides.
  /// </summary>
  public static bool operator == (AudioCallbackDuration a, AudioCallbackDuration b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (AudioCallbackDuration a, AudioCallbackDuration b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return this.Equals(obj as AudioCallbackDuration);
  }

  public bool Equals(AudioCallbackDuration p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }

    // Single.Equals treats two NaN values as equal, unlike ==, so a NaN duration still matches
    // itself; 0.0 and -0.0 also compare equal.
    return (_duration.Equals(p._duration)) && 
           (_estimatedDuration.Equals(p._estimatedDuration)) && 
           (_audioNodeId.Equals(p._audioNodeId)) && 
           (_isStreaming.Equals(p._isStreaming));
  }

  public override int GetHashCode() {
    int hash = 17;
    // Each field is folded in with multiply by 23 and add, starting from 17.
    hash = hash * 23 + _duration.GetHashCode();
    hash = hash * 23 + _estimatedDuration.GetHashCode();
    hash = hash * 23 + _audioNodeId.GetHashCode();
    hash = hash * 23 + _isStreaming.GetHashCode();
    return hash;
  }
}

}
