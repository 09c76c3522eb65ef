/*
 * Converts robot action requests to and from bytes with BinaryReader and BinaryWriter. The three
 * messages with fields keep them in private members behind properties. For each, Pack writes them
 * in declaration order, Unpack reads them back in that same order, and Size predicts how many
 * bytes Pack will emit. Strings travel as a one-byte length followed by UTF-8 bytes, which is why
 * their setters cap the encoded length at 255 bytes. The other message types have no fields: their
 * Pack and Unpack touch no bytes, and their Size is 0.
 */
namespace Cyvavio.Cozmo.ExternalInterface {
/// <summary>
/// Plays one animation by name.
/// </summary>
public class PlayAnimation {
  /// <summary>
  /// Written first, as a 4-byte signed integer; no range check is applied to it.
  /// </summary>
  private int _numLoops;
  /// <summary>
  /// Sent as a one-byte length prefix followed by UTF-8 bytes. When set through the property, it is
  /// either null or a string whose UTF-8 form is at most 255 bytes.
  /// </summary>
  private string _animationName;
  private bool _ignoreBodyTrack;
  private bool _ignoreHeadTrack;
  private bool _ignoreLiftTrack;

  public int numLoops {
    get { return _numLoops; }
    set {
      _numLoops = value;
    }
  }

  public string animationName {
    get { return _animationName; }
    set {
      // The check counts UTF-8 bytes, not characters, because the prefix byte must hold the
      // encoded length. A 100-character name made of 3-byte characters needs 300 bytes and is
      // rejected. Null passes the check and is later packed as empty.
      if (value != null && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new System.ArgumentException("animationName string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _animationName = value;
    }
  }

  public bool ignoreBodyTrack {
    get { return _ignoreBodyTrack; }
    set {
      _ignoreBodyTrack = value;
    }
  }

  public bool ignoreHeadTrack {
    get { return _ignoreHeadTrack; }
    set {
      _ignoreHeadTrack = value;
    }
  }

  public bool ignoreLiftTrack {
    get { return _ignoreLiftTrack; }
    set {
      _ignoreLiftTrack = value;
    }
  }

  public PlayAnimation() {
  }

  /// <summary>
  /// Assigns through the setters in order. An over-long name throws ArgumentException after
  /// numLoops has already been stored, and before the three flags are set.
  /// </summary>
  public PlayAnimation(int numLoops, string animationName, bool ignoreBodyTrack, bool ignoreHeadTrack, bool ignoreLiftTrack) {
    this.numLoops = numLoops;
    this.animationName = animationName;
    this.ignoreBodyTrack = ignoreBodyTrack;
    this.ignoreHeadTrack = ignoreHeadTrack;
    this.ignoreLiftTrack = ignoreLiftTrack;
  }

  public PlayAnimation(System.IO.Stream stream) {
    Unpack(stream);
  }

  public PlayAnimation(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// Refills and returns this instance. A too-long name throws after numLoops has changed, leaving
  /// the earlier fields updated and the later ones untouched.
  /// </summary>
  public PlayAnimation Initialize(int numLoops, string animationName, bool ignoreBodyTrack, bool ignoreHeadTrack, bool ignoreLiftTrack) {
    this.numLoops = numLoops;
    this.animationName = animationName;
    this.ignoreBodyTrack = ignoreBodyTrack;
    this.ignoreHeadTrack = ignoreHeadTrack;
    this.ignoreLiftTrack = ignoreLiftTrack;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // Layout: int32 loop count, a length byte, that many UTF-8 bytes, then three one-byte flags.
    // Fields are assigned directly, bypassing the setters; the one-byte length already limits the
    // name to 255 bytes.
    _numLoops = reader.ReadInt32();
    byte animationNameLength = reader.ReadByte();
    // ReadBytes returns fewer bytes if the stream ends early, and the following ReadBoolean then
    // throws EndOfStreamException. A zero length yields an empty string, never null.
    _animationName = System.Text.Encoding.UTF8.GetString(reader.ReadBytes(animationNameLength));
    _ignoreBodyTrack = reader.ReadBoolean();
    _ignoreHeadTrack = reader.ReadBoolean();
    _ignoreLiftTrack = reader.ReadBoolean();
  }

  /// <summary>
  /// Wraps the stream in a new BinaryWriter for this call, so bytes go to the stream's current
  /// position.
  /// </summary>
  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_numLoops);
    // A null name is written as length 0 and unpacks as an empty string, which string.Equals does
    // not treat as equal to null.
    byte[] animationNameBytes = System.Text.Encoding.UTF8.GetBytes(_animationName ?? "");
    // The cast to byte depends on the setter's 255-byte cap; with it, the prefix equals the byte
    // count written on the next line.
    writer.Write((byte)animationNameBytes.Length);
    writer.Write(animationNameBytes);
    writer.Write(_ignoreBodyTrack);
    writer.Write(_ignoreHeadTrack);
    writer.Write(_ignoreLiftTrack);
  }

  public int Size {
    get {
      int ret = 0;
      ret += 4;
      // Mirrors Pack: 1 prefix byte plus the UTF-8 byte count, with null counting as 0. For the
      // name "wave" the total is 4 + (1 + 4) + 1 + 1 + 1 = 12.
      ret += 1 + (_animationName == null ? 0 : System.Text.Encoding.UTF8.GetByteCount(_animationName));
      ret += 1;
      ret += 1;
      ret += 1;
      return ret;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(PlayAnimation a, PlayAnimation b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(PlayAnimation a, PlayAnimation b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as PlayAnimation);
  }

  public bool Equals(PlayAnimation p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // string.Equals compares names ordinally and case-sensitively, and treats null as equal only
    // to null.
    return _numLoops.Equals(p._numLoops)
      && string.Equals(_animationName, p._animationName)
      && _ignoreBodyTrack.Equals(p._ignoreBodyTrack)
      && _ignoreHeadTrack.Equals(p._ignoreHeadTrack)
      && _ignoreLiftTrack.Equals(p._ignoreLiftTrack);
  }

  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _numLoops.GetHashCode();
    // A null name contributes 0, so no method is called on null, and equal names give equal string
    // hashes.
    ret = ret * 23 + (_animationName == null ? 0 : _animationName.GetHashCode());
    ret = ret * 23 + _ignoreBodyTrack.GetHashCode();
    ret = ret * 23 + _ignoreHeadTrack.GetHashCode();
    ret = ret * 23 + _ignoreLiftTrack.GetHashCode();
    return ret;
  }
} // end class PlayAnimation

/// <summary>
/// Plays the animation a trigger names.
/// </summary>
public class PlayAnimationTrigger {
  /// <summary>
  /// A fixed-size message: two 4-byte integers, then four one-byte flags, 12 bytes in all.
  /// </summary>
  private int _numLoops;
  /// <summary>
  /// This enum is sent as a full 32-bit integer, unlike the one-byte intent in SayTextWithIntent.
  /// </summary>
  private AnimationTrigger _trigger;
  private bool _useLiftSafe;
  private bool _ignoreBodyTrack;
  private bool _ignoreHeadTrack;
  private bool _ignoreLiftTrack;

  public int numLoops {
    get { return _numLoops; }
    set {
      _numLoops = value;
    }
  }

  public AnimationTrigger trigger {
    get { return _trigger; }
    set {
      _trigger = value;
    }
  }

  public bool useLiftSafe {
    get { return _useLiftSafe; }
    set {
      _useLiftSafe = value;
    }
  }

  public bool ignoreBodyTrack {
    get { return _ignoreBodyTrack; }
    set {
      _ignoreBodyTrack = value;
    }
  }

  public bool ignoreHeadTrack {
    get { return _ignoreHeadTrack; }
    set {
      _ignoreHeadTrack = value;
    }
  }

  public bool ignoreLiftTrack {
    get { return _ignoreLiftTrack; }
    set {
      _ignoreLiftTrack = value;
    }
  }

  public PlayAnimationTrigger() {
  }

  public PlayAnimationTrigger(int numLoops, AnimationTrigger trigger, bool useLiftSafe, bool ignoreBodyTrack, bool ignoreHeadTrack, bool ignoreLiftTrack) {
    this.numLoops = numLoops;
    this.trigger = trigger;
    this.useLiftSafe = useLiftSafe;
    this.ignoreBodyTrack = ignoreBodyTrack;
    this.ignoreHeadTrack = ignoreHeadTrack;
    this.ignoreLiftTrack = ignoreLiftTrack;
  }

  public PlayAnimationTrigger(System.IO.Stream stream) {
    Unpack(stream);
  }

  public PlayAnimationTrigger(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public PlayAnimationTrigger Initialize(int numLoops, AnimationTrigger trigger, bool useLiftSafe, bool ignoreBodyTrack, bool ignoreHeadTrack, bool ignoreLiftTrack) {
    this.numLoops = numLoops;
    this.trigger = trigger;
    this.useLiftSafe = useLiftSafe;
    this.ignoreBodyTrack = ignoreBodyTrack;
    this.ignoreHeadTrack = ignoreHeadTrack;
    this.ignoreLiftTrack = ignoreLiftTrack;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    _numLoops = reader.ReadInt32();
    // Casts the raw int back to the enum without validation, so a number with no named member is
    // kept as it is.
    _trigger = (AnimationTrigger)reader.ReadInt32();
    _useLiftSafe = reader.ReadBoolean();
    _ignoreBodyTrack = reader.ReadBoolean();
    _ignoreHeadTrack = reader.ReadBoolean();
    _ignoreLiftTrack = reader.ReadBoolean();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_numLoops);
    // Must match Unpack exactly: loop count, trigger, then the four flags, starting with
    // useLiftSafe.
    writer.Write((int)_trigger);
    writer.Write(_useLiftSafe);
    writer.Write(_ignoreBodyTrack);
    writer.Write(_ignoreHeadTrack);
    writer.Write(_ignoreLiftTrack);
  }

  /// <summary>
  /// Constant: 4 + 4 + 1 + 1 + 1 + 1 = 12.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      ret += 4;
      ret += 4;
      ret += 1;
      ret += 1;
      ret += 1;
      ret += 1;
      return ret;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(PlayAnimationTrigger a, PlayAnimationTrigger b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(PlayAnimationTrigger a, PlayAnimationTrigger b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as PlayAnimationTrigger);
  }

  public bool Equals(PlayAnimationTrigger p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // All six fields must match; enums and bools compare by value.
    return _numLoops.Equals(p._numLoops)
      && _trigger.Equals(p._trigger)
      && _useLiftSafe.Equals(p._useLiftSafe)
      && _ignoreBodyTrack.Equals(p._ignoreBodyTrack)
      && _ignoreHeadTrack.Equals(p._ignoreHeadTrack)
      && _ignoreLiftTrack.Equals(p._ignoreLiftTrack);
  }

  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _numLoops.GetHashCode();
    ret = ret * 23 + _trigger.GetHashCode();
    ret = ret * 23 + _useLiftSafe.GetHashCode();
    ret = ret * 23 + _ignoreBodyTrack.GetHashCode();
    ret = ret * 23 + _ignoreHeadTrack.GetHashCode();
    ret = ret * 23 + _ignoreLiftTrack.GetHashCode();
    return ret;
  }
} // end class PlayAnimationTrigger

/// <summary>
/// Says a text with a voice intent, wrapped in a trigger animation.
/// </summary>
public class SayTextWithIntent {
  /// <summary>
  /// Goes first on the wire, as a one-byte length and UTF-8 bytes, with the same 255-byte cap as
  /// animation names.
  /// </summary>
  private string _text;
  /// <summary>
  /// Sent as a 4-byte integer, so any int value of the enum round-trips.
  /// </summary>
  private AnimationTrigger _playEvent;
  /// <summary>
  /// Sent as one byte, so only underlying values 0 to 255 round-trip.
  /// </summary>
  private SayTextIntent _intent;
  private bool _fitToDuration;

  public string text {
    get { return _text; }
    set {
      // Counts encoded bytes, not characters. A 200-character ASCII text is 200 bytes and passes,
      // while 130 characters that each encode to two bytes make 260 bytes and throw.
      if (value != null && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new System.ArgumentException("text string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _text = value;
    }
  }

  public AnimationTrigger playEvent {
    get { return _playEvent; }
    set {
      _playEvent = value;
    }
  }

  public SayTextIntent intent {
    get { return _intent; }
    set {
      _intent = value;
    }
  }

  public bool fitToDuration {
    get { return _fitToDuration; }
    set {
      _fitToDuration = value;
    }
  }

  public SayTextWithIntent() {
  }

  /// <summary>
  /// Assigns through the setters, so a too-long text throws before playEvent, intent and
  /// fitToDuration are set.
  /// </summary>
  public SayTextWithIntent(string text, AnimationTrigger playEvent, SayTextIntent intent, bool fitToDuration) {
    this.text = text;
    this.playEvent = playEvent;
    this.intent = intent;
    this.fitToDuration = fitToDuration;
  }

  public SayTextWithIntent(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SayTextWithIntent(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public SayTextWithIntent Initialize(string text, AnimationTrigger playEvent, SayTextIntent intent, bool fitToDuration) {
    this.text = text;
    this.playEvent = playEvent;
    this.intent = intent;
    this.fitToDuration = fitToDuration;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // Layout: length byte, UTF-8 text, int32 play event, one intent byte, one fitToDuration byte.
    // The text is read first, so its length decides where every later field starts.
    byte textLength = reader.ReadByte();
    _text = System.Text.Encoding.UTF8.GetString(reader.ReadBytes(textLength));
    _playEvent = (AnimationTrigger)reader.ReadInt32();
    _intent = (SayTextIntent)reader.ReadByte();
    _fitToDuration = reader.ReadBoolean();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    // Null text is packed with length 0 and comes back from Unpack as an empty string.
    byte[] textBytes = System.Text.Encoding.UTF8.GetBytes(_text ?? "");
    writer.Write((byte)textBytes.Length);
    writer.Write(textBytes);
    writer.Write((int)_playEvent);
    writer.Write((byte)_intent);
    writer.Write(_fitToDuration);
  }

  /// <summary>
  /// Variable size. For the text "hi" the total is (1 + 2) + 4 + 1 + 1 = 9 bytes; for null or empty
  /// text it is 7.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      ret += 1 + (_text == null ? 0 : System.Text.Encoding.UTF8.GetByteCount(_text));
      ret += 4;
      ret += 1;
      ret += 1;
      return ret;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(SayTextWithIntent a, SayTextWithIntent b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(SayTextWithIntent a, SayTextWithIntent b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as SayTextWithIntent);
  }

  public bool Equals(SayTextWithIntent p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // Text compares ordinally, and the enums by value; all four fields must match.
    return string.Equals(_text, p._text)
      && _playEvent.Equals(p._playEvent)
      && _intent.Equals(p._intent)
      && _fitToDuration.Equals(p._fitToDuration);
  }

  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + (_text == null ? 0 : _text.GetHashCode());
    ret = ret * 23 + _playEvent.GetHashCode();
    ret = ret * 23 + _intent.GetHashCode();
    ret = ret * 23 + _fitToDuration.GetHashCode();
    return ret;
  }
} // end class SayTextWithIntent

/// <summary>
/// Robot action with no fields named by any caller; its body is empty.
/// </summary>
public class PlaceOnObject {
  /// <summary>
  /// No Equals or operator overloads are defined, so reference equality applies and two separately
  /// created instances are not equal.
  /// </summary>
  public PlaceOnObject() {
  }

  /// <summary>
  /// Takes a stream like the other message types, but Unpack reads nothing, so the stream position
  /// does not move.
  /// </summary>
  public PlaceOnObject(System.IO.Stream stream) {
    Unpack(stream);
  }

  public PlaceOnObject(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  /// <summary>
  /// Writes no bytes and creates no writer, which matches Size being 0.
  /// </summary>
  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  /// <summary>
  /// A caller summing Size values for a frame adds nothing for this message.
  /// </summary>
  public int Size {
    get {
      return 0;
    }
  }
} // end class PlaceOnObject

/// <summary>
/// Robot action with no fields named by any caller; its body is empty.
/// </summary>
public class PlaceRelObject {
  public PlaceRelObject() {
  }

  /// <summary>
  /// Reads nothing, so the next message's data starts at the same stream position.
  /// </summary>
  public PlaceRelObject(System.IO.Stream stream) {
    Unpack(stream);
  }

  public PlaceRelObject(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class PlaceRelObject

/// <summary>
/// Robot action with no fields named by any caller; its body is empty.
/// </summary>
public class PlayCubeAnimationTrigger {
  /// <summary>
  /// Every instance packs to the same empty body because there is no state to serialize.
  /// </summary>
  public PlayCubeAnimationTrigger() {
  }

  public PlayCubeAnimationTrigger(System.IO.Stream stream) {
    Unpack(stream);
  }

  public PlayCubeAnimationTrigger(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// Leaves the stream untouched; no reader is created.
  /// </summary>
  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class PlayCubeAnimationTrigger

/// <summary>
/// Robot action with no fields named by any caller; its body is empty.
/// </summary>
public class PlayNeedsGetOutAnimIfNeeded {
  public PlayNeedsGetOutAnimIfNeeded() {
  }

  /// <summary>
  /// Unpack does nothing here, so constructing from a stream gives the same object as the
  /// parameterless constructor.
  /// </summary>
  public PlayNeedsGetOutAnimIfNeeded(System.IO.Stream stream) {
    Unpack(stream);
  }

  public PlayNeedsGetOutAnimIfNeeded(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  /// <summary>
  /// Always 0, since Pack writes nothing.
  /// </summary>
  public int Size {
    get {
      return 0;
    }
  }
} // end class PlayNeedsGetOutAnimIfNeeded

/// <summary>
/// Robot action with no fields named by any caller; its body is empty.
/// </summary>
public class PopAWheelie {
  public PopAWheelie() {
  }

  public PopAWheelie(System.IO.Stream stream) {
    Unpack(stream);
  }

  public PopAWheelie(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// Nothing is dereferenced, so even a null stream passes through without an exception.
  /// </summary>
  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class PopAWheelie

/// <summary>
/// Robot action with no fields named by any caller; its body is empty.
/// </summary>
public class FacePlant {
  public FacePlant() {
  }

  public FacePlant(System.IO.Stream stream) {
    Unpack(stream);
  }

  public FacePlant(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// Consumes no bytes; callers that rely on Size to step through a buffer move forward by 0 here.
  /// </summary>
  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class FacePlant

/// <summary>
/// Robot action with no fields named by any caller; its body is empty.
/// </summary>
public class ReadToolCode {
  public ReadToolCode() {
  }

  public ReadToolCode(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ReadToolCode(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  /// <summary>
  /// Reads nothing from the reader, so its position is left as it was.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class ReadToolCode

/// <summary>
/// Robot action with no fields named by any caller; its body is empty.
/// </summary>
public class RealignWithObject {
  public RealignWithObject() {
  }

  public RealignWithObject(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RealignWithObject(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  /// <summary>
  /// Performs no reads, so it cannot throw EndOfStreamException on an empty stream.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RealignWithObject

/// <summary>
/// Robot action with no fields named by any caller; its body is empty.
/// </summary>
public class RollObject {
  public RollObject() {
  }

  public RollObject(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RollObject(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  /// <summary>
  /// Writes nothing to the writer, so a packed frame contains no body bytes for this message.
  /// </summary>
  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class RollObject

/// <summary>
/// Robot action with no fields named by any caller; its body is empty.
/// </summary>
public class SayText {
  public SayText() {
  }

  public SayText(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SayText(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  /// <summary>
  /// Unlike SayTextWithIntent, this type has no text field: Unpack reads no length byte and no
  /// UTF-8 bytes.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class SayText
} // end namespace Cyvavio.Cozmo.ExternalInterface
