// automatically generated, do not modify

namespace Cyvavio.Util.CyvavioLab {
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// Packs as the Metadata's own bytes, then one count byte, then each Experiment in array order.
/// Unpack reads in that same order, so Pack, Unpack and Size must change together.
/// </summary>
public class CyvavioLabDef {
  /// <summary>
  /// The setter rejects null, and both the parameterless and the value constructors fill this
  /// field. Pack, Size, Equals and GetHashCode dereference it without a check.
  /// </summary>
  private Metadata _meta;
  // variable length array
  private Experiment[] _experiments;

  public CyvavioLabDef() {
    // Goes through the property, so the null check in the setter applies here as well.
    meta = new Metadata();
  }

  /// <summary>
  /// Both assignments run through the setters. A null meta throws ArgumentNullException, and more
  /// than 255 experiments throws ArgumentException before the object is returned.
  /// </summary>
  public CyvavioLabDef(Metadata meta, Experiment[] experiments) {
    this.meta = meta;
    this.experiments = experiments;
  }

  /// <summary>
  /// The stream must be positioned at the start of a packed CyvavioLabDef. Reading consumes
  /// exactly Size bytes when the data is well formed.
  /// </summary>
  public CyvavioLabDef(Stream stream) {
    // Delegates to Unpack, so the object holds whatever the stream's bytes decode to; the property
    // checks are not run.
    Unpack(stream);
  }

  public CyvavioLabDef(BinaryReader reader) {
    Unpack(reader);
  }

  public Metadata meta {
    get {
      return _meta;
    }
    set {
      if (value == null) {
        throw new System.ArgumentNullException("meta cannot be null.", "value");
      }
      _meta = value;
    }
  }

  /// <summary>
  /// A null array is accepted; Pack writes it as count 0, and Unpack then yields an empty array
  /// rather than null.
  /// </summary>
  public Experiment[] experiments {
    get {
      return _experiments;
    }
    set {
      // The limit of 255 matches the single count byte that Pack writes. For example, a
      // 256-element array is rejected here instead of being packed with a count that reads back as
      // 0.
      if (value != null && value.Length > 255) {
        throw new System.ArgumentException("experiments variable-length array is too long. Must be less than or equal to 255.", "value");
      }
      _experiments = value;
    }
  }

  /// <summary>
  /// Runs the same checks as the value constructor and returns this, so the call can be chained on
  /// a reused instance.
  /// </summary>
  public CyvavioLabDef Initialize(Metadata meta, Experiment[] experiments) {
    this.meta = meta;
    this.experiments = experiments;
    return this;
  }

  public void Unpack(Stream stream) {
    // The reader is not disposed, because disposing a BinaryReader also closes the caller's
    // stream. The stream stays open and positioned after the message.
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Assigns the backing fields directly, bypassing the setters. The count comes from one byte, so
  /// it is always 0 to 255 and needs no length check.
  /// </summary>
  public void Unpack(BinaryReader reader) {
    _meta = new Metadata(reader);
    // If this byte is 2, exactly two Experiment records are read next, each consuming its own
    // bytes from the same reader.
    byte experimentsLength = reader.ReadByte();
    _experiments = new Experiment[experimentsLength];
    for (int i = 0; i < experimentsLength; i++) {
      _experiments[i] = new Experiment(reader);
    }
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  /// <summary>
  /// Writes meta first, then the count, then the experiments, in the order Unpack expects.
  /// </summary>
  public void Pack(BinaryWriter writer) {
    meta.Pack(writer);
    if (_experiments != null) {
      // The setter keeps the length at 255 or less, so the byte cast keeps the full count.
      writer.Write((byte)_experiments.Length);
      for (int i = 0; i < _experiments.Length; i++) {
        // A null entry throws partway through: meta, the count and any earlier experiments are
        // already in the writer by then.
        if (_experiments[i] == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        _experiments[i].Pack(writer);
      }
    }
    else {
      writer.Write((byte)0);
    }
  }

  /// <summary>
  /// The total is meta.Size, plus one count byte, plus the sum of each experiment's Size. For
  /// example, a 10-byte meta and experiments of 4 and 6 bytes give 21.
  /// </summary>
  public int Size {
    get {
      int size = 0;
      size += meta.Size;
      // The count byte is counted even when experiments is null, because Pack still writes a 0
      // byte in that case.
      ++size;
      if (experiments != null) {
        for (int ai = 0; ai < experiments.Length; ++ai) {
          if (experiments[ai] == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          }
          size += experiments[ai].Size;
        }
      }
      return size;
    }
  }

  /// <summary>
  /// Equal when both lists are the same reference, including both null. Unequal when only one is
  /// null or the counts differ; otherwise compares element by element. Each Equals call is made on
  /// a1's element, so a1 must hold no null entries.
  /// </summary>
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (Object.ReferenceEquals(a1, a2)) {
      return true;
    }

    if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
      return false;
    }

    if (a1.Count != a2.Count) {
      return false;
    }

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }

    return true;
  }

  public static bool operator ==(CyvavioLabDef a, CyvavioLabDef b) {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      // A null left side equals only a null right side; otherwise the comparison falls to Equals.
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator !=(CyvavioLabDef a, CyvavioLabDef b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    // The as cast turns any object of another type into null, which the typed Equals answers with
    // false.
    return Equals(obj as CyvavioLabDef);
  }

  public bool Equals(CyvavioLabDef p) {
    // If parameter is null, return false.
    if (Object.ReferenceEquals(p, null)) {
      return false;
    }

    // The experiments are compared with ArrayEquals, so a null array and an empty array count as
    // different even though both pack to the same count byte 0.
    return _meta.Equals(p._meta) && ArrayEquals(_experiments, p._experiments);
  }

  public override int GetHashCode() {
    int hash = 17;
    // Only _meta feeds the hash; the experiments do not change it.
    hash = hash * 23 + _meta.GetHashCode();
    return hash;
  }
}

/// <summary>
/// Packs as three length-prefixed UTF-8 strings, in the order experiment_key, user_id,
/// variation_key. Each string takes one length byte followed by that many bytes.
/// </summary>
public class AssignmentDef {
  // variable length array, max=255, uint8_t Length
  private string _experiment_key;
  // variable length array, max=255, uint8_t Length
  private string _user_id;
  // variable length array, max=255, uint8_t Length
  private string _variation_key;

  public AssignmentDef() {
  }

  public AssignmentDef(string experiment_key, string user_id, string variation_key) {
    this.experiment_key = experiment_key;
    this.user_id = user_id;
    this.variation_key = variation_key;
  }

  public AssignmentDef(Stream stream) {
    Unpack(stream);
  }

  public AssignmentDef(BinaryReader reader) {
    Unpack(reader);
  }

  public string experiment_key {
    get {
      return _experiment_key;
    }
    set {
      // The limit counts UTF-8 bytes, not characters. For example, 128 two-byte characters make
      // 256 bytes and are rejected, while null and empty strings always pass.
      if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new System.ArgumentException("experiment_key string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _experiment_key = value;
    }
  }

  public string user_id {
    get {
      return _user_id;
    }
    set {
      if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new System.ArgumentException("user_id string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _user_id = value;
    }
  }

  public string variation_key {
    get {
      return _variation_key;
    }
    set {
      if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new System.ArgumentException("variation_key string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _variation_key = value;
    }
  }

  public AssignmentDef Initialize(string experiment_key, string user_id, string variation_key) {
    this.experiment_key = experiment_key;
    this.user_id = user_id;
    this.variation_key = variation_key;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// ReadByte throws at the end of the stream. ReadBytes returns fewer bytes than asked if the
  /// stream ends early, so a truncated string decodes without an exception.
  /// </summary>
  public void Unpack(BinaryReader reader) {
    byte experimentKeyLength = reader.ReadByte();
    byte[] experimentKeyBytes = reader.ReadBytes(experimentKeyLength);
    // A length byte of 0 gives an empty string, so a null key that was packed comes back as an
    // empty string.
    _experiment_key = System.Text.Encoding.UTF8.GetString(experimentKeyBytes);
    byte userIdLength = reader.ReadByte();
    byte[] userIdBytes = reader.ReadBytes(userIdLength);
    _user_id = System.Text.Encoding.UTF8.GetString(userIdBytes);
    byte variationKeyLength = reader.ReadByte();
    byte[] variationKeyBytes = reader.ReadBytes(variationKeyLength);
    _variation_key = System.Text.Encoding.UTF8.GetString(variationKeyBytes);
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // Null is written as a bare 0 length, which is the same bytes as an empty string.
    if (_experiment_key != null) {
      var experimentKeyBytes = System.Text.Encoding.UTF8.GetBytes(_experiment_key);
      writer.Write((byte)experimentKeyBytes.Length);
      writer.Write(experimentKeyBytes);
    }
    else {
      writer.Write((byte)0);
    }
    if (_user_id != null) {
      var userIdBytes = System.Text.Encoding.UTF8.GetBytes(_user_id);
      writer.Write((byte)userIdBytes.Length);
      writer.Write(userIdBytes);
    }
    else {
      writer.Write((byte)0);
    }
    if (_variation_key != null) {
      var variationKeyBytes = System.Text.Encoding.UTF8.GetBytes(_variation_key);
      writer.Write((byte)variationKeyBytes.Length);
      writer.Write(variationKeyBytes);
    }
    else {
      writer.Write((byte)0);
    }
  }

  /// <summary>
  /// Three length bytes plus the UTF-8 byte count of each non-null string. For example, "exp", "u1"
  /// and null give 3 + 3 + 2 = 8.
  /// </summary>
  public int Size {
    get {
      int size = 0;
      ++size;
      if (experiment_key != null) {
        size += System.Text.Encoding.UTF8.GetByteCount(experiment_key);
      }
      ++size;
      if (user_id != null) {
        size += System.Text.Encoding.UTF8.GetByteCount(user_id);
      }
      ++size;
      if (variation_key != null) {
        size += System.Text.Encoding.UTF8.GetByteCount(variation_key);
      }
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (Object.ReferenceEquals(a1, a2)) {
      return true;
    }

    if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
      return false;
    }

    if (a1.Count != a2.Count) {
      return false;
    }

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }

    return true;
  }

  public static bool operator == (AssignmentDef a, AssignmentDef b) {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (AssignmentDef a, AssignmentDef b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as AssignmentDef);
  }

  public bool Equals(AssignmentDef p) {
    // If parameter is null, return false.
    if (Object.ReferenceEquals(p, null)) {
      return false;
    }

    // The static string.Equals treats two nulls as equal, but null and an empty string as unequal.
    return string.Equals(_experiment_key, p._experiment_key) && string.Equals(_user_id, p._user_id) && string.Equals(_variation_key, p._variation_key);
  }

  public override int GetHashCode() {
    // Every instance returns 17, so objects that compare equal always share a hash.
    int hash = 17;
    return hash;
  }
}

/// <summary>
/// Packs as two length-prefixed UTF-8 strings, experiment_key then user_id, each with a one-byte
/// length.
/// </summary>
public class ActivateExperimentRequest {
  // variable length array, max=255, uint8_t Length
  private string _experiment_key;
  // variable length array, max=255, uint8_t Length
  private string _user_id;

  public ActivateExperimentRequest() {
  }

  public ActivateExperimentRequest(string experiment_key, string user_id) {
    this.experiment_key = experiment_key;
    this.user_id = user_id;
  }

  public ActivateExperimentRequest(Stream stream) {
    Unpack(stream);
  }

  public ActivateExperimentRequest(BinaryReader reader) {
    Unpack(reader);
  }

  public string experiment_key {
    get {
      return _experiment_key;
    }
    set {
      if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new System.ArgumentException("experiment_key string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _experiment_key = value;
    }
  }

  public string user_id {
    get {
      return _user_id;
    }
    set {
      // As with experiment_key, the 255 limit is in UTF-8 bytes, matching the one-byte length that
      // Pack writes.
      if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new System.ArgumentException("user_id string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _user_id = value;
    }
  }

  public ActivateExperimentRequest Initialize(string experiment_key, string user_id) {
    this.experiment_key = experiment_key;
    this.user_id = user_id;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Reads in the same order that Pack writes; the fields are set directly, so the setter limits
  /// are not applied to decoded data.
  /// </summary>
  public void Unpack(BinaryReader reader) {
    byte experimentKeyLength = reader.ReadByte();
    byte[] experimentKeyBytes = reader.ReadBytes(experimentKeyLength);
    _experiment_key = System.Text.Encoding.UTF8.GetString(experimentKeyBytes);
    byte userIdLength = reader.ReadByte();
    byte[] userIdBytes = reader.ReadBytes(userIdLength);
    _user_id = System.Text.Encoding.UTF8.GetString(userIdBytes);
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  /// <summary>
  /// A null string is packed as length 0, so after a round trip it comes back as an empty string.
  /// </summary>
  public void Pack(BinaryWriter writer) {
    if (_experiment_key != null) {
      var experimentKeyBytes = System.Text.Encoding.UTF8.GetBytes(_experiment_key);
      writer.Write((byte)experimentKeyBytes.Length);
      writer.Write(experimentKeyBytes);
    }
    else {
      writer.Write((byte)0);
    }
    if (_user_id != null) {
      var userIdBytes = System.Text.Encoding.UTF8.GetBytes(_user_id);
      writer.Write((byte)userIdBytes.Length);
      writer.Write(userIdBytes);
    }
    else {
      writer.Write((byte)0);
    }
  }

  /// <summary>
  /// Two length bytes plus the UTF-8 bytes of each string. For example, "exp" and "user42" give 2 +
  /// 3 + 6 = 11.
  /// </summary>
  public int Size {
    get {
      int size = 0;
      ++size;
      if (experiment_key != null) {
        size += System.Text.Encoding.UTF8.GetByteCount(experiment_key);
      }
      ++size;
      if (user_id != null) {
        size += System.Text.Encoding.UTF8.GetByteCount(user_id);
      }
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (Object.ReferenceEquals(a1, a2)) {
      return true;
    }

    if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
      return false;
    }

    if (a1.Count != a2.Count) {
      return false;
    }

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }

    return true;
  }

  public static bool operator == (ActivateExperimentRequest a, ActivateExperimentRequest b) {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (ActivateExperimentRequest a, ActivateExperimentRequest b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as ActivateExperimentRequest);
  }

  public bool Equals(ActivateExperimentRequest p) {
    // If parameter is null, return false.
    if (Object.ReferenceEquals(p, null)) {
      return false;
    }

    // Both strings must match under string.Equals, so null and an empty string are not equal here
    // either.
    return string.Equals(_experiment_key, p._experiment_key) && string.Equals(_user_id, p._user_id);
  }

  public override int GetHashCode() {
    // Returns the same constant for every instance, which keeps equal objects on equal hashes.
    int hash = 17;
    return hash;
  }
}

/// <summary>
/// Packs as one status byte followed by a length-prefixed UTF-8 variation_key.
/// </summary>
public class ActivateExperimentResponse {
  /// <summary>
  /// After the parameterless constructor this holds the enum's zero value, and that value is what
  /// gets packed if the field is never set.
  /// </summary>
  private AssignmentStatus _status;
  // variable length array, max=255, uint8_t Length
  private string _variation_key;

  public ActivateExperimentResponse() {
  }

  public ActivateExperimentResponse(AssignmentStatus status, string variation_key) {
    this.status = status;
    this.variation_key = variation_key;
  }

  public ActivateExperimentResponse(Stream stream) {
    Unpack(stream);
  }

  public ActivateExperimentResponse(BinaryReader reader) {
    Unpack(reader);
  }

  public AssignmentStatus status {
    get {
      return _status;
    }
    set {
      _status = value;
    }
  }

  public string variation_key {
    get {
      return _variation_key;
    }
    set {
      if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new System.ArgumentException("variation_key string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _variation_key = value;
    }
  }

  public ActivateExperimentResponse Initialize(AssignmentStatus status, string variation_key) {
    this.status = status;
    this.variation_key = variation_key;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // The byte is cast to the enum without a range check. Any value from 0 to 255 is stored, even
    // one that matches no named member.
    _status = (AssignmentStatus)reader.ReadByte();
    byte variationKeyLength = reader.ReadByte();
    byte[] variationKeyBytes = reader.ReadBytes(variationKeyLength);
    _variation_key = System.Text.Encoding.UTF8.GetString(variationKeyBytes);
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // The status always takes exactly one byte, which is the width that Unpack reads back.
    writer.Write((byte)_status);
    if (_variation_key != null) {
      var variationKeyBytes = System.Text.Encoding.UTF8.GetBytes(_variation_key);
      writer.Write((byte)variationKeyBytes.Length);
      writer.Write(variationKeyBytes);
    }
    else {
      writer.Write((byte)0);
    }
  }

  /// <summary>
  /// One status byte, one length byte, plus the UTF-8 bytes of variation_key. For example,
  /// "control" gives 1 + 1 + 7 = 9.
  /// </summary>
  public int Size {
    get {
      int size = 0;
      ++size;
      ++size;
      if (variation_key != null) {
        size += System.Text.Encoding.UTF8.GetByteCount(variation_key);
      }
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (Object.ReferenceEquals(a1, a2)) {
      return true;
    }

    if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
      return false;
    }

    if (a1.Count != a2.Count) {
      return false;
    }

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }

    return true;
  }

  public static bool operator == (ActivateExperimentResponse a, ActivateExperimentResponse b) {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  public static bool operator != (ActivateExperimentResponse a, ActivateExperimentResponse b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as ActivateExperimentResponse);
  }

  public bool Equals(ActivateExperimentResponse p) {
    // If parameter is null, return false.
    if (Object.ReferenceEquals(p, null)) {
      return false;
    }

    // Both the status and the variation key must match; a null key and an empty key count as
    // different.
    return _status.Equals(p._status) && string.Equals(_variation_key, p._variation_key);
  }

  public override int GetHashCode() {
    int hash = 17;
    // Only the status feeds the hash; two responses with equal status but different keys share the
    // same hash.
    hash = hash * 23 + _status.GetHashCode();
    return hash;
  }
}
} // Cyvavio.Util.CyvavioLab
