/*
 * Carries an audio parameter change: which parameter, its new value, the target object, a time in
 * milliseconds and a curve. It packs to 17 bytes in field order: a 4-byte parameter id, a 4-byte
 * float, a 4-byte object id, a 4-byte signed time and a 1-byte curve. Unpack reads them back in
 * the same order, and equality and hashing cover all five fields.
 */
using System;

namespace Cyvavio.Cozmo.Audio
{
  /// <summary>
  /// A game parameter event (see StateManager.cs)
  /// </summary>
  public class PostAudioParameter
  {
    public PostAudioParameter() {}
    public PostAudioParameter(Cyvavio.Cozmo.Audio.GameParameter.ParameterType parameter, float parameterValue, GameObjectType gameObject, int timeInMilliSeconds, CurveType curve)
    {
      this.parameter = parameter;
      this.parameterValue = parameterValue;
      this.gameObject = gameObject;
      this.timeInMilliSeconds = timeInMilliSeconds;
      this.curve = curve;
    }
    public PostAudioParameter(System.IO.Stream stream) { Unpack(stream); }
    public PostAudioParameter(System.IO.BinaryReader reader) { Unpack(reader); }

    public Cyvavio.Cozmo.Audio.GameParameter.ParameterType parameter
    {
      get { return _parameter; }
      set { _parameter = value; }
    }

    public float parameterValue
    {
      get { return _parameterValue; }
      set { _parameterValue = value; }
    }

    public GameObjectType gameObject
    {
      get { return _gameObject; }
      set { _gameObject = value; }
    }

    /// <summary>
    /// Signed and written as a 4-byte int, so negative values also survive a pack and unpack.
    /// </summary>
    public int timeInMilliSeconds
    {
      get { return _timeInMilliSeconds; }
      set { _timeInMilliSeconds = value; }
    }

    public CurveType curve
    {
      get { return _curve; }
      set { _curve = value; }
    }
    
    /// <summary>
    /// Sets all five fields and returns this, so it can be chained after the parameterless
    /// constructor.
    /// </summary>
    public PostAudioParameter Initialize(Cyvavio.Cozmo.Audio.GameParameter.ParameterType parameter, float parameterValue, GameObjectType gameObject, int timeInMilliSeconds, CurveType curve)
    {
      this.parameter = parameter;
      this.parameterValue = parameterValue;
      this.gameObject = gameObject;
      this.timeInMilliSeconds = timeInMilliSeconds;
      this.curve = curve;
      return this;
    }
    
    public void Unpack(System.IO.Stream stream)
    {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream) ;
      Unpack(reader);
    }

    /// <summary>
    /// Reads 17 bytes in the order Pack writes them. The float comes back bit for bit as a 4-byte
    /// IEEE single.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader)
    {
      _parameter = (Cyvavio.Cozmo.Audio.GameParameter.ParameterType)reader.ReadUInt32();
      _parameterValue = reader.ReadSingle();
      _gameObject = (GameObjectType)reader.ReadUInt32();
      _timeInMilliSeconds = reader.ReadInt32();
      // Only one byte is read for the curve, so the curve is limited to 0 through 255 on the wire.
      _curve = (CurveType)reader.ReadByte();
    }
    
    public void Pack(System.IO.Stream stream)
    {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    
    /// <summary>
    /// The field order here must stay identical to Unpack, or every later field would be read from
    /// the wrong bytes.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer)
    {
      writer.Write((uint)_parameter);
      writer.Write(_parameterValue);
      writer.Write((uint)_gameObject);
      writer.Write(_timeInMilliSeconds);
      // The byte cast keeps only the low 8 bits, so curve values must fit in 0 through 255 to
      // round-trip.
      writer.Write((byte)_curve);
    }

    /// <summary>
    /// 17 = 4 (parameter) + 4 (value) + 4 (object) + 4 (time) + 1 (curve). With the message tag
    /// byte, the total is 18.
    /// </summary>
    public int Size
    {
      get
      {
        return 17;
      }
    }

    /// <summary>
    /// List comparison by element Equals. Same reference or both null gives true; one null or a
    /// different count gives false; otherwise it checks pair by pair.
    /// </summary>
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
    {
      if (object.ReferenceEquals(a1, a2)) { return true; }
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) { return false; } 
      if (a1.Count != a2.Count) { return false; }
      for (int i = 0; i < a1.Count; ++i) 
      { 
        if (!a1[i].Equals(a2[i])) { return false; } 
      }
      return true;
    }

    public override bool Equals(object obj) { return this.Equals(obj as PostAudioParameter); }

    /// <summary>
    /// Compares the float with Equals rather than ==, so a NaN value counts as equal to NaN. All
    /// five fields must match.
    /// </summary>
    public bool Equals(PostAudioParameter p)
    {
      if (object.ReferenceEquals(p, null)) { return false; }
      return _parameter.Equals(p._parameter) && _parameterValue.Equals(p._parameterValue) && _gameObject.Equals(p._gameObject) && _timeInMilliSeconds.Equals(p._timeInMilliSeconds) && _curve.Equals(p._curve);
    }

    /// <summary>
    /// A 17/23 multiply-add over the five fields Equals compares, wrapping on overflow through
    /// unchecked.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _parameter.GetHashCode();
        hash = hash * 23 + _parameterValue.GetHashCode();
        hash = hash * 23 + _gameObject.GetHashCode();
        hash = hash * 23 + _timeInMilliSeconds.GetHashCode();
        hash = hash * 23 + _curve.GetHashCode();
        return hash;
      }
    }

    /// <summary>
    /// A null left side equals only a null right side, so no method is called on null.
    /// </summary>
    public static bool operator ==(PostAudioParameter a, PostAudioParameter b)
    {
      if (object.ReferenceEquals(a, null)) { return object.ReferenceEquals(b, null); }
      return a.Equals(b);
    }

    public static bool operator !=(PostAudioParameter a, PostAudioParameter b)
    {
      return !(a == b);
    }

    private Cyvavio.Cozmo.Audio.GameParameter.ParameterType _parameter;
    private float _parameterValue;
    private GameObjectType _gameObject;
    private int _timeInMilliSeconds;
    private CurveType _curve;
  }
} // end namespace Cyvavio.Cozmo.Audio
