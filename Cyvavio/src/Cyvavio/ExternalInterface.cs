/*
 * Defines message classes that turn themselves into bytes and back through BinaryWriter and
 * BinaryReader, so values can cross a stream as fixed-order binary records. Each class keeps
 * private fields behind properties and fills them from a Stream or BinaryReader constructor,
 * through Initialize, or through property setters. Each class also reports its encoded length
 * through Size and compares by value through Equals and the equality operators. Pack and Unpack
 * walk the fields in the same order, and Size has to agree with that layout. PerRobotSettings
 * embeds a whole CameraConfig record inside its own, and FeatureToggles writes a count followed by
 * that many FeatureToggle records.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {


/// <summary>
/// Message made of a variable-length list of FeatureToggle records. On the wire it is a two-byte
/// unsigned count followed by each element's own packed bytes.
/// </summary>
public class FeatureToggles
{
  /// <summary>
  /// Holds the list; may be null. Unpack writes it directly, so the setter's length check is
  /// bypassed there, though a count read as ushort can never exceed 65535 anyway.
  /// </summary>
  private FeatureToggle[] _features;

  public FeatureToggles() {
  }

  public FeatureToggles(FeatureToggle[] features) {
    // Assigns through the property rather than the field, so an array longer than 65535 throws
    // here instead of failing later in Pack.
    this.features = features;
  }

  public FeatureToggles(System.IO.Stream stream) {
    Unpack(stream);
  }

  public FeatureToggles(System.IO.BinaryReader reader) {
    Unpack(reader);
  }



  public FeatureToggle[] features
  {
    get
    {
      return _features;
    }

    set
    {
      // The limit matches the ushort count that Pack writes. Without this check, Pack's cast would
      // wrap a length of 65536 to 0 and produce a record that no longer matches its elements. A
      // null value passes and is treated as an empty list when packing.
      if (value != null && value.Length > 65535)
      {
        throw new System.ArgumentException("features variable-length array is too long. Must be less than or equal to 65535.", "value");
      }
      _features = value;
    }
  }

  /// <summary>
  /// Sets the list and returns the same instance, so a call can follow construction in one
  /// expression. It goes through the setter and so has the same length limit.
  /// </summary>
  public FeatureToggles Initialize(FeatureToggle[] features)
  {
    this.features = features;

    return this;
  }

  public void Unpack(System.IO.Stream stream)
  {
    // Wraps the stream in a new reader for this single call and hands off to the reader overload,
    // which does all the decoding.
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader)
  {
    // Reads the element count as a little-endian ushort, so the result is between 0 and 65535.
    int featuresLength = reader.ReadUInt16();
    // Replaces any earlier list before the elements are read. If the stream ends partway through,
    // the new array stays in place, with slots past the failure point left null.
    _features = new FeatureToggle[featuresLength];
    for (int i = 0; i < featuresLength; i++)
    {
      // Each FeatureToggle consumes its own bytes from the shared reader, so elements must be read
      // in order, one after another.
      _features[i] = new FeatureToggle(reader);
    }

  }

  public void Pack(System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer)
  {
    if (_features != null)
    {
      // The cast cannot truncate as long as the array was set through the property, because the
      // setter caps the length at 65535.
      writer.Write((ushort) _features.Length);
      for (int i = 0; i < _features.Length; i++)
      {
        if (_features[i] == null)
        {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        _features[i].Pack(writer);
      }

    }
    else
    {
      // A null list is written as a zero count. Reading that back produces an empty array, not
      // null.
      writer.Write((ushort) 0);
    }

  }

  public int Size
  {
    get
    {
      int size = 0;
      // Two bytes for the ushort count. For example, three toggles of five bytes each give 2 + 15
      // = 17.
      size += 2;
      if (features != null)
      {
        for (int i = 0; i < features.Length; i++)
        {
          if (features[i] == null)
          {
            // Size throws on a null entry just as Pack does, so any list Size accepts will also
            // pack.
            throw new System.InvalidOperationException("Messages may not have null members.");
          }
          size += features[i].Size;
        }

      }

      return size;
    }
  }

  /// <summary>
  /// Compares two lists element by element. Two references to the same list, including two nulls,
  /// count as equal. If only one side is null, or the counts differ, the result is false.
  /// </summary>
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2))
      return true;

    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;
    for (int i = 0; i < a1.Count; i++) {
      // Calls Equals on the element from a1, so elements of a1 must not be null.
      if (!a1[i].Equals(a2[i]))
        return false;
    }
    return true;
  }

  /// <summary>
  /// Handles a null left side itself, so that a == null or null == b never calls a method on a null
  /// reference. Otherwise it defers to Equals.
  /// </summary>
  public static bool operator== (FeatureToggles a, FeatureToggles b) {
    if (object.ReferenceEquals(a, null))
      return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!= (FeatureToggles a, FeatureToggles b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    // The 'as' cast yields null for any object that is not a FeatureToggles, and the typed
    // overload then returns false.
    return Equals(obj as FeatureToggles);
  }

  public bool Equals(FeatureToggles p) {
    // If parameter is null, return false.
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    // Equality depends only on the list contents: two null lists are equal, but a null list and an
    // empty one are not.
    return ArrayEquals(_features, p._features);    
  }

  public override int GetHashCode() {
    // All instances return the same value, which trivially keeps equal instances hashing alike
    // whatever their lists hold.
    int result = 17;
    return result;
  }
}


/// <summary>
/// One-field message whose whole encoding is a single boolean byte.
/// </summary>
public class GoingToSleep
{
  private bool _triggeredFromVoiceCommand;

  public GoingToSleep() {
  }

  public GoingToSleep(bool triggeredFromVoiceCommand) {
    this.triggeredFromVoiceCommand = triggeredFromVoiceCommand;
  }

  public GoingToSleep(System.IO.Stream stream) {
    Unpack(stream);
  }

  public GoingToSleep(System.IO.BinaryReader reader) {
    Unpack(reader);
  }



  public bool triggeredFromVoiceCommand
  {
    get
    {
      return _triggeredFromVoiceCommand;
    }

    set
    {
      _triggeredFromVoiceCommand = value;
    }
  }

  public GoingToSleep Initialize(bool triggeredFromVoiceCommand)
  {
    this.triggeredFromVoiceCommand = triggeredFromVoiceCommand;

    return this;
  }

  public void Unpack(System.IO.Stream stream)
  {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader)
  {
    // ReadBoolean consumes one byte and treats any nonzero value as true.
    _triggeredFromVoiceCommand = reader.ReadBoolean();
  }

  public void Pack(System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer)
  {
    writer.Write(_triggeredFromVoiceCommand);
  }

  public int Size
  {
    get
    {
      int size = 0;
      // BinaryWriter writes a bool as exactly one byte, so the record is always one byte long.
      size += 1;
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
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

  public static bool operator== (GoingToSleep a, GoingToSleep b) {
    if (object.ReferenceEquals(a, null))
      return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!= (GoingToSleep a, GoingToSleep b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as GoingToSleep);
  }

  public bool Equals(GoingToSleep p) {
    // If parameter is null, return false.
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    return _triggeredFromVoiceCommand.Equals(p._triggeredFromVoiceCommand);    
  }

  public override int GetHashCode() {
    int result = 17;
    // Combines the fields into the hash. For example, true hashes to 1, giving 17 * 23 + 1 = 392,
    // and false gives 391.
    result = result * 23 + _triggeredFromVoiceCommand.GetHashCode();
    return result;
  }
}


/// <summary>
/// One-field message holding a single-precision float, encoded as four little-endian bytes.
/// </summary>
public class EngineLoadingDataStatus
{
  private float _ratioComplete;

  public EngineLoadingDataStatus() {
  }

  public EngineLoadingDataStatus(float ratioComplete) {
    this.ratioComplete = ratioComplete;
  }

  public EngineLoadingDataStatus(System.IO.Stream stream) {
    Unpack(stream);
  }

  public EngineLoadingDataStatus(System.IO.BinaryReader reader) {
    Unpack(reader);
  }



  public float ratioComplete
  {
    get
    {
      return _ratioComplete;
    }

    set
    {
      _ratioComplete = value;
    }
  }

  public EngineLoadingDataStatus Initialize(float ratioComplete)
  {
    this.ratioComplete = ratioComplete;

    return this;
  }

  public void Unpack(System.IO.Stream stream)
  {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader)
  {
    // Reads the four bytes that Pack writes with Write(float). No range is enforced, so any float,
    // including NaN, round-trips unchanged.
    _ratioComplete = reader.ReadSingle();
  }

  public void Pack(System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer)
  {
    writer.Write(_ratioComplete);
  }

  public int Size
  {
    get
    {
      int size = 0;
      size += 4;
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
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

  public static bool operator== (EngineLoadingDataStatus a, EngineLoadingDataStatus b) {
    if (object.ReferenceEquals(a, null))
      return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!= (EngineLoadingDataStatus a, EngineLoadingDataStatus b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as EngineLoadingDataStatus);
  }

  public bool Equals(EngineLoadingDataStatus p) {
    // If parameter is null, return false.
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    // float.Equals treats NaN as equal to NaN, unlike the == operator, so two records that both
    // carry NaN still compare equal.
    return _ratioComplete.Equals(p._ratioComplete);    
  }

  public override int GetHashCode() {
    int result = 17;
    result = result * 23 + _ratioComplete.GetHashCode();
    return result;
  }
}


/// <summary>
/// Fixed-size message of three fields: a float, a ushort, and a bool, in that order.
/// </summary>
public class CurrentCameraParams
{
  private float _cameraGain;
  private ushort _exposure_ms;
  private bool _autoExposureEnabled;

  public CurrentCameraParams() {
  }

  public CurrentCameraParams(float cameraGain, ushort exposure_ms, bool autoExposureEnabled) {
    this.cameraGain = cameraGain;
    this.exposure_ms = exposure_ms;
    this.autoExposureEnabled = autoExposureEnabled;
  }

  public CurrentCameraParams(System.IO.Stream stream) {
    Unpack(stream);
  }

  public CurrentCameraParams(System.IO.BinaryReader reader) {
    Unpack(reader);
  }



  public float cameraGain
  {
    get
    {
      return _cameraGain;
    }

    set
    {
      _cameraGain = value;
    }
  }

  public ushort exposure_ms
  {
    get
    {
      return _exposure_ms;
    }

    set
    {
      _exposure_ms = value;
    }
  }

  public bool autoExposureEnabled
  {
    get
    {
      return _autoExposureEnabled;
    }

    set
    {
      _autoExposureEnabled = value;
    }
  }

  public CurrentCameraParams Initialize(float cameraGain, ushort exposure_ms, bool autoExposureEnabled)
  {
    this.cameraGain = cameraGain;
    this.exposure_ms = exposure_ms;
    this.autoExposureEnabled = autoExposureEnabled;

    return this;
  }

  public void Unpack(System.IO.Stream stream)
  {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader)
  {
    // This field order must match Pack exactly. The stream carries no field tags, so a swap would
    // silently misread every later field.
    _cameraGain = reader.ReadSingle();
    _exposure_ms = reader.ReadUInt16();
    _autoExposureEnabled = reader.ReadBoolean();
  }

  public void Pack(System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer)
  {
    writer.Write(_cameraGain);
    writer.Write(_exposure_ms);
    writer.Write(_autoExposureEnabled);
  }

  public int Size
  {
    get
    {
      int size = 0;
      // Four bytes for the float, two for the ushort, and one for the bool make 7.
      size += 7;
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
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

  public static bool operator== (CurrentCameraParams a, CurrentCameraParams b) {
    if (object.ReferenceEquals(a, null))
      return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!= (CurrentCameraParams a, CurrentCameraParams b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as CurrentCameraParams);
  }

  public bool Equals(CurrentCameraParams p) {
    // If parameter is null, return false.
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    // All three fields must match. The float uses float.Equals, so NaN matches NaN here too.
    return _cameraGain.Equals(p._cameraGain)
        && _exposure_ms.Equals(p._exposure_ms)
        && _autoExposureEnabled.Equals(p._autoExposureEnabled);    
  }

  public override int GetHashCode() {
    int result = 17;
    result = result * 23 + _cameraGain.GetHashCode();
    result = result * 23 + _exposure_ms.GetHashCode();
    result = result * 23 + _autoExposureEnabled.GetHashCode();
    return result;
  }
}


/// <summary>
/// Fixed-size message of ten numeric fields. The first six and the last two are floats, and the two
/// in between are 32-bit ints, giving 40 bytes in total.
/// </summary>
public class CameraConfig
{
  private float _focalLengthX;
  private float _focalLengthY;
  private float _centerX;
  private float _centerY;
  private float _fovX;
  private float _fovY;
  private int _minCameraExposureTime_ms;
  private int _maxCameraExposureTime_ms;
  private float _minCameraGain;
  private float _maxCameraGain;

  public CameraConfig() {
  }

  public CameraConfig(float focalLengthX, float focalLengthY, float centerX, float centerY, float fovX, float fovY, int minCameraExposureTime_ms, int maxCameraExposureTime_ms, float minCameraGain, float maxCameraGain) {
    this.focalLengthX = focalLengthX;
    this.focalLengthY = focalLengthY;
    this.centerX = centerX;
    this.centerY = centerY;
    this.fovX = fovX;
    this.fovY = fovY;
    this.minCameraExposureTime_ms = minCameraExposureTime_ms;
    this.maxCameraExposureTime_ms = maxCameraExposureTime_ms;
    this.minCameraGain = minCameraGain;
    this.maxCameraGain = maxCameraGain;
  }

  public CameraConfig(System.IO.Stream stream) {
    Unpack(stream);
  }

  public CameraConfig(System.IO.BinaryReader reader) {
    Unpack(reader);
  }



  public float focalLengthX
  {
    get
    {
      return _focalLengthX;
    }

    set
    {
      _focalLengthX = value;
    }
  }

  public float focalLengthY
  {
    get
    {
      return _focalLengthY;
    }

    set
    {
      _focalLengthY = value;
    }
  }

  public float centerX
  {
    get
    {
      return _centerX;
    }

    set
    {
      _centerX = value;
    }
  }

  public float centerY
  {
    get
    {
      return _centerY;
    }

    set
    {
      _centerY = value;
    }
  }

  public float fovX
  {
    get
    {
      return _fovX;
    }

    set
    {
      _fovX = value;
    }
  }

  public float fovY
  {
    get
    {
      return _fovY;
    }

    set
    {
      _fovY = value;
    }
  }

  public int minCameraExposureTime_ms
  {
    get
    {
      return _minCameraExposureTime_ms;
    }

    set
    {
      _minCameraExposureTime_ms = value;
    }
  }

  public int maxCameraExposureTime_ms
  {
    get
    {
      return _maxCameraExposureTime_ms;
    }

    set
    {
      _maxCameraExposureTime_ms = value;
    }
  }

  public float minCameraGain
  {
    get
    {
      return _minCameraGain;
    }

    set
    {
      _minCameraGain = value;
    }
  }

  public float maxCameraGain
  {
    get
    {
      return _maxCameraGain;
    }

    set
    {
      _maxCameraGain = value;
    }
  }

  public CameraConfig Initialize(float focalLengthX, float focalLengthY, float centerX, float centerY, float fovX, float fovY, int minCameraExposureTime_ms, int maxCameraExposureTime_ms, float minCameraGain, float maxCameraGain)
  {
    this.focalLengthX = focalLengthX;
    this.focalLengthY = focalLengthY;
    this.centerX = centerX;
    this.centerY = centerY;
    this.fovX = fovX;
    this.fovY = fovY;
    this.minCameraExposureTime_ms = minCameraExposureTime_ms;
    this.maxCameraExposureTime_ms = maxCameraExposureTime_ms;
    this.minCameraGain = minCameraGain;
    this.maxCameraGain = maxCameraGain;

    return this;
  }

  public void Unpack(System.IO.Stream stream)
  {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader)
  {
    // Reads six floats, then two ints, then two more floats. Pack writes them in the same order,
    // and a change to one side must be made to the other.
    _focalLengthX = reader.ReadSingle();
    _focalLengthY = reader.ReadSingle();
    _centerX = reader.ReadSingle();
    _centerY = reader.ReadSingle();
    _fovX = reader.ReadSingle();
    _fovY = reader.ReadSingle();
    _minCameraExposureTime_ms = reader.ReadInt32();
    _maxCameraExposureTime_ms = reader.ReadInt32();
    _minCameraGain = reader.ReadSingle();
    _maxCameraGain = reader.ReadSingle();
  }

  public void Pack(System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer)
  {
    writer.Write(_focalLengthX);
    writer.Write(_focalLengthY);
    writer.Write(_centerX);
    writer.Write(_centerY);
    writer.Write(_fovX);
    writer.Write(_fovY);
    writer.Write(_minCameraExposureTime_ms);
    writer.Write(_maxCameraExposureTime_ms);
    writer.Write(_minCameraGain);
    writer.Write(_maxCameraGain);
  }

  public int Size
  {
    get
    {
      int size = 0;
      // Eight floats at four bytes each, plus two ints at four bytes each: 32 + 8 = 40.
      // PerRobotSettings adds this value into its own Size.
      size += 40;
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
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

  public static bool operator== (CameraConfig a, CameraConfig b) {
    if (object.ReferenceEquals(a, null))
      return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!= (CameraConfig a, CameraConfig b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as CameraConfig);
  }

  public bool Equals(CameraConfig p) {
    // If parameter is null, return false.
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    return _focalLengthX.Equals(p._focalLengthX)
        && _focalLengthY.Equals(p._focalLengthY)
        && _centerX.Equals(p._centerX)
        && _centerY.Equals(p._centerY)
        && _fovX.Equals(p._fovX)
        && _fovY.Equals(p._fovY)
        && _minCameraExposureTime_ms.Equals(p._minCameraExposureTime_ms)
        && _maxCameraExposureTime_ms.Equals(p._maxCameraExposureTime_ms)
        && _minCameraGain.Equals(p._minCameraGain)
        && _maxCameraGain.Equals(p._maxCameraGain);    
  }

  public override int GetHashCode() {
    // Folds each field into a running value by multiplying by 23 and adding the field's hash. C#
    // arithmetic is unchecked by default, so a large product wraps instead of throwing.
    int result = 17;
    result = result * 23 + _focalLengthX.GetHashCode();
    result = result * 23 + _focalLengthY.GetHashCode();
    result = result * 23 + _centerX.GetHashCode();
    result = result * 23 + _centerY.GetHashCode();
    result = result * 23 + _fovX.GetHashCode();
    result = result * 23 + _fovY.GetHashCode();
    result = result * 23 + _minCameraExposureTime_ms.GetHashCode();
    result = result * 23 + _maxCameraExposureTime_ms.GetHashCode();
    result = result * 23 + _minCameraGain.GetHashCode();
    result = result * 23 + _maxCameraGain.GetHashCode();
    return result;
  }
}


/// <summary>
/// Message that nests a complete CameraConfig record between its integer fields and a one-byte
/// color value.
/// </summary>
public class PerRobotSettings
{
  private uint _serialNumberHead;
  private uint _serialNumberBody;
  private uint _modelNumber;
  private int _hwVersion;
  private CameraConfig _cameraConfig;
  private Cyvavio.Cozmo.BodyColor _color;

  public PerRobotSettings() {
    // Starts with a zero-filled CameraConfig so that Pack, Size, and Equals on a default instance
    // do not hit a null nested record.
    cameraConfig = new CameraConfig();
  }

  public PerRobotSettings(uint serialNumberHead, uint serialNumberBody, uint modelNumber, int hwVersion, CameraConfig cameraConfig, Cyvavio.Cozmo.BodyColor color) {
    this.serialNumberHead = serialNumberHead;
    this.serialNumberBody = serialNumberBody;
    this.modelNumber = modelNumber;
    this.hwVersion = hwVersion;
    // Goes through the setter, so passing a null config throws from this constructor.
    this.cameraConfig = cameraConfig;
    this.color = color;
  }

  public PerRobotSettings(System.IO.Stream stream) {
    // Skips the default constructor's config allocation, because Unpack always builds a new
    // CameraConfig from the stream.
    Unpack(stream);
  }

  public PerRobotSettings(System.IO.BinaryReader reader) {
    Unpack(reader);
  }



  public uint serialNumberHead
  {
    get
    {
      return _serialNumberHead;
    }

    set
    {
      _serialNumberHead = value;
    }
  }

  public uint serialNumberBody
  {
    get
    {
      return _serialNumberBody;
    }

    set
    {
      _serialNumberBody = value;
    }
  }

  public uint modelNumber
  {
    get
    {
      return _modelNumber;
    }

    set
    {
      _modelNumber = value;
    }
  }

  public int hwVersion
  {
    get
    {
      return _hwVersion;
    }

    set
    {
      _hwVersion = value;
    }
  }

  public CameraConfig cameraConfig
  {
    get
    {
      return _cameraConfig;
    }

    set
    {
      // Keeps the nested config non-null through the setter, since Pack, Size, Equals, and
      // GetHashCode all call methods on it without checking.
      if (value == null)
      {
        throw new System.ArgumentNullException("cameraConfig cannot be null.", "value");
      }
      _cameraConfig = value;
    }
  }

  public Cyvavio.Cozmo.BodyColor color
  {
    get
    {
      return _color;
    }

    set
    {
      _color = value;
    }
  }

  public PerRobotSettings Initialize(uint serialNumberHead, uint serialNumberBody, uint modelNumber, int hwVersion, CameraConfig cameraConfig, Cyvavio.Cozmo.BodyColor color)
  {
    this.serialNumberHead = serialNumberHead;
    this.serialNumberBody = serialNumberBody;
    this.modelNumber = modelNumber;
    this.hwVersion = hwVersion;
    this.cameraConfig = cameraConfig;
    this.color = color;

    return this;
  }

  public void Unpack(System.IO.Stream stream)
  {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader)
  {
    // Three uints and one int are read first, taking 16 bytes, before the nested record begins.
    _serialNumberHead = reader.ReadUInt32();
    _serialNumberBody = reader.ReadUInt32();
    _modelNumber = reader.ReadUInt32();
    _hwVersion = reader.ReadInt32();
    // The nested record consumes its 40 bytes from the same reader, so the color byte is read only
    // after them.
    _cameraConfig = new CameraConfig(reader);
    // Casting to an enum does no validation, so a byte with no matching BodyColor member is kept
    // as its raw numeric value.
    _color = (Cyvavio.Cozmo.BodyColor) reader.ReadSByte();
  }

  public void Pack(System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer)
  {
    writer.Write(_serialNumberHead);
    writer.Write(_serialNumberBody);
    writer.Write(_modelNumber);
    writer.Write(_hwVersion);
    // Writes the nested record inline, with no length prefix. Readers rely on CameraConfig's fixed
    // size to find where the color byte starts.
    _cameraConfig.Pack(writer);
    // Narrows the color to one signed byte, matching the ReadSByte in Unpack, so only values from
    // -128 to 127 survive a round trip.
    writer.Write((sbyte) _color);
  }

  public int Size
  {
    get
    {
      int size = 0;
      size += 4;
      size += 4;
      size += 4;
      size += 4;
      // Adds the nested record's size; with CameraConfig at 40 bytes, the total is 16 + 40 + 1 =
      // 57.
      size += cameraConfig.Size;
      size += 1;
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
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

  public static bool operator== (PerRobotSettings a, PerRobotSettings b) {
    if (object.ReferenceEquals(a, null))
      return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!= (PerRobotSettings a, PerRobotSettings b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as PerRobotSettings);
  }

  public bool Equals(PerRobotSettings p) {
    // If parameter is null, return false.
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    // The nested config is compared by value through CameraConfig.Equals, so two settings that
    // hold separate but identical config objects are equal.
    return _serialNumberHead.Equals(p._serialNumberHead)
        && _serialNumberBody.Equals(p._serialNumberBody)
        && _modelNumber.Equals(p._modelNumber)
        && _hwVersion.Equals(p._hwVersion)
        && _cameraConfig.Equals(p._cameraConfig)
        && _color.Equals(p._color);    
  }

  public override int GetHashCode() {
    int result = 17;
    result = result * 23 + _serialNumberHead.GetHashCode();
    result = result * 23 + _serialNumberBody.GetHashCode();
    result = result * 23 + _modelNumber.GetHashCode();
    result = result * 23 + _hwVersion.GetHashCode();
    // Uses the nested config's field-based hash, which keeps this hash consistent with the value
    // comparison in Equals.
    result = result * 23 + _cameraConfig.GetHashCode();
    result = result * 23 + _color.GetHashCode();
    return result;
  }
}
} // namespace ExternalInterface
} // namespace Cozmo
} // namespace Cyvavio
