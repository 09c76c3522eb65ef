/*
 * Groups seven timing records, six TimingInfo values and one CurrentTimingInfo, into a single
 * message with a fixed 88-byte binary form. Each setter rejects null, the parameterless
 * constructor fills every slot with an empty record, and Unpack creates fresh records, so Pack,
 * Equals and GetHashCode call into the fields without null checks. Pack and Unpack delegate to the
 * records one after another on a shared writer or reader, so their fixed order is the wire layout.
 * Equality and the hash both cover all seven records.
 */
using System;
using System.Collections.Generic;
namespace Cyvavio.Cozmo.ExternalInterface {
  public class LatencyMessage {
    private TimingInfo _wifiLatency;
    public TimingInfo wifiLatency {
      get {
        return _wifiLatency;
      }
      set {
        // Every record is required, so a null throws here instead of making Pack or Equals fail
        // later.
        if (value == null) {
          throw new System.ArgumentNullException("wifiLatency cannot be null.", "value");
        }
        _wifiLatency = value;
      }
    }

    private TimingInfo _extSendQueueTime;
    public TimingInfo extSendQueueTime {
      get {
        return _extSendQueueTime;
      }
      set {
        if (value == null) {
          throw new System.ArgumentNullException("extSendQueueTime cannot be null.", "value");
        }
        _extSendQueueTime = value;
      }
    }

    private TimingInfo _sendQueueTime;
    public TimingInfo sendQueueTime {
      get {
        return _sendQueueTime;
      }
      set {
        if (value == null) {
          throw new System.ArgumentNullException("sendQueueTime cannot be null.", "value");
        }
        _sendQueueTime = value;
      }
    }

    private TimingInfo _recvQueueTime;
    public TimingInfo recvQueueTime {
      get {
        return _recvQueueTime;
      }
      set {
        if (value == null) {
          throw new System.ArgumentNullException("recvQueueTime cannot be null.", "value");
        }
        _recvQueueTime = value;
      }
    }

    private TimingInfo _unityEngineLatency;
    public TimingInfo unityEngineLatency {
      get {
        return _unityEngineLatency;
      }
      set {
        if (value == null) {
          throw new System.ArgumentNullException("unityEngineLatency cannot be null.", "value");
        }
        _unityEngineLatency = value;
      }
    }

    private TimingInfo _sdkEngineLatency;
    public TimingInfo sdkEngineLatency {
      get {
        return _sdkEngineLatency;
      }
      set {
        if (value == null) {
          throw new System.ArgumentNullException("sdkEngineLatency cannot be null.", "value");
        }
        _sdkEngineLatency = value;
      }
    }

    private CurrentTimingInfo _imageLatency;
    public CurrentTimingInfo imageLatency {
      get {
        return _imageLatency;
      }
      set {
        if (value == null) {
          throw new System.ArgumentNullException("imageLatency cannot be null.", "value");
        }
        _imageLatency = value;
      }
    }


    public LatencyMessage() {
      // Going through the setters gives each slot a fresh zeroed record, so a default message
      // packs as 88 bytes of zero-valued floats.
      wifiLatency = new TimingInfo();
      extSendQueueTime = new TimingInfo();
      sendQueueTime = new TimingInfo();
      recvQueueTime = new TimingInfo();
      unityEngineLatency = new TimingInfo();
      sdkEngineLatency = new TimingInfo();
      imageLatency = new CurrentTimingInfo();
    }

    /// <summary>
    /// The passed records are stored by reference, so later changes to one of them show up in this
    /// message.
    /// </summary>
    public LatencyMessage(TimingInfo wifiLatency, TimingInfo extSendQueueTime, TimingInfo sendQueueTime, TimingInfo recvQueueTime, TimingInfo unityEngineLatency, TimingInfo sdkEngineLatency, CurrentTimingInfo imageLatency) {
      this.wifiLatency = wifiLatency;
      this.extSendQueueTime = extSendQueueTime;
      this.sendQueueTime = sendQueueTime;
      this.recvQueueTime = recvQueueTime;
      this.unityEngineLatency = unityEngineLatency;
      this.sdkEngineLatency = sdkEngineLatency;
      this.imageLatency = imageLatency;
    }

    public LatencyMessage(System.IO.Stream stream) {
      Unpack(stream);
    }

    public LatencyMessage(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    /// <summary>
    /// Replaces all seven records through the null-checking setters and returns this; a null
    /// argument throws partway, leaving the earlier slots already replaced.
    /// </summary>
    public LatencyMessage Initialize(TimingInfo wifiLatency, TimingInfo extSendQueueTime, TimingInfo sendQueueTime, TimingInfo recvQueueTime, TimingInfo unityEngineLatency, TimingInfo sdkEngineLatency, CurrentTimingInfo imageLatency) {
      this.wifiLatency = wifiLatency;
      this.extSendQueueTime = extSendQueueTime;
      this.sendQueueTime = sendQueueTime;
      this.recvQueueTime = recvQueueTime;
      this.unityEngineLatency = unityEngineLatency;
      this.sdkEngineLatency = sdkEngineLatency;
      this.imageLatency = imageLatency;
      return this;
    }

    public void Unpack(System.IO.Stream stream) {
      var reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      // Fields are assigned directly, skipping the setters, but each new record is non-null so the
      // rule still holds; this order must match Pack exactly.
      _wifiLatency = new TimingInfo(reader);
      _extSendQueueTime = new TimingInfo(reader);
      _sendQueueTime = new TimingInfo(reader);
      _recvQueueTime = new TimingInfo(reader);
      _unityEngineLatency = new TimingInfo(reader);
      _sdkEngineLatency = new TimingInfo(reader);
      _imageLatency = new CurrentTimingInfo(reader);
    }

    public void Pack(System.IO.Stream stream) {
      var writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      // Six 12-byte TimingInfo records, then one 16-byte CurrentTimingInfo; reordering these calls
      // changes the wire layout.
      _wifiLatency.Pack(writer);
      _extSendQueueTime.Pack(writer);
      _sendQueueTime.Pack(writer);
      _recvQueueTime.Pack(writer);
      _unityEngineLatency.Pack(writer);
      _sdkEngineLatency.Pack(writer);
      _imageLatency.Pack(writer);
    }

    public int Size {
      get {
        // Six TimingInfo records of 12 bytes plus one CurrentTimingInfo of 16 gives 72 + 16 = 88;
        // this must change if Pack gains or loses a record.
        return 88;
      }
    }

    /// <summary>
    /// Same reference or two nulls match, one null or differing counts fail, otherwise elements are
    /// compared pairwise with Equals.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2))
        return true;
      if (ReferenceEquals(a1, null))
        return false;
      if (ReferenceEquals(a2, null))
        return false;
      if (a1.Count != a2.Count)
        return false;
      for (int i = 0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i]))
          return false;
      }
      return true;
    }

    /// <summary>
    /// A null left side equals only null; otherwise Equals decides, and it returns false for a null
    /// right side.
    /// </summary>
    public static bool operator ==(LatencyMessage a, LatencyMessage b) {
      if (ReferenceEquals(a, null))
        return ReferenceEquals(b, null);
      return a.Equals(b);
    }

    public static bool operator !=(LatencyMessage a, LatencyMessage b) {
      return !(a == b);
    }

    /// <summary>
    /// An object of any other type becomes null through as, so Equals returns false for it.
    /// </summary>
    public override bool Equals(object obj) {
      return Equals(obj as LatencyMessage);
    }

    public bool Equals(LatencyMessage p) {
      if (ReferenceEquals(p, null))
        return false;
      // Compares each pair of records with their own Equals and stops at the first mismatch.
      return _wifiLatency.Equals(p._wifiLatency) && _extSendQueueTime.Equals(p._extSendQueueTime) && _sendQueueTime.Equals(p._sendQueueTime) && _recvQueueTime.Equals(p._recvQueueTime) && _unityEngineLatency.Equals(p._unityEngineLatency) && _sdkEngineLatency.Equals(p._sdkEngineLatency) && _imageLatency.Equals(p._imageLatency);
    }

    public override int GetHashCode() {
      var ret = 17;
      // Folds in each record's hash with the 17/23 scheme, in the same order Equals checks them.
      ret = ret * 23 + _wifiLatency.GetHashCode();
      ret = ret * 23 + _extSendQueueTime.GetHashCode();
      ret = ret * 23 + _sendQueueTime.GetHashCode();
      ret = ret * 23 + _recvQueueTime.GetHashCode();
      ret = ret * 23 + _unityEngineLatency.GetHashCode();
      ret = ret * 23 + _sdkEngineLatency.GetHashCode();
      ret = ret * 23 + _imageLatency.GetHashCode();
      return ret;
    }
  } // LatencyMessage
} // Cyvavio.Cozmo.ExternalInterface
