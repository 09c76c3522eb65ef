/*
 * Holds one int, numDaysStartAfter, with binary packing and value equality. Pack writes it as a
 * little-endian Int32 through BinaryWriter, and Unpack reads the same four bytes back, so Size is
 * always 4. The Stream and BinaryReader constructors unpack at once. Equals compares only that
 * field, the operators accept null on either side, and the hash folds the field in with 17 and 23.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Cyvavio.Cozmo {
public class NotificationPostOnboarding {
  private int _numDaysStartAfter = default(int);
  public NotificationPostOnboarding() {
  }
  public NotificationPostOnboarding(int numDaysStartAfter) {
    this.numDaysStartAfter = numDaysStartAfter;
  }

  public NotificationPostOnboarding(Stream stream) {
    Unpack(stream);
  }
  public NotificationPostOnboarding(BinaryReader reader) {
    Unpack(reader);
  }
  // The number of days this notification should wait, after Cozmo onboarding is complete, before displaying a notification

  public int numDaysStartAfter {
    get { return _numDaysStartAfter; }
    set { _numDaysStartAfter = value; }
  }

  /// <summary>
  /// Returns the same instance, so setup can be chained after construction.
  /// </summary>
  public NotificationPostOnboarding Initialize(int numDaysStartAfter) {
    this.numDaysStartAfter = numDaysStartAfter;
    return this;
  }

  /// <summary>
  /// The wrapping reader is not disposed, so the stream stays open for the caller.
  /// </summary>
  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// BinaryReader throws EndOfStreamException if fewer than four bytes remain.
  /// </summary>
  public void Unpack(BinaryReader reader) {
    {
    _numDaysStartAfter = reader.ReadInt32();
    }
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    writer.Write(this._numDaysStartAfter);
  }

  public int Size {
    get {
      int ans = 0;
      ans += 4;
      return ans;
    }
  }

  /// <summary>
  /// Returns true for the same reference or two nulls, and false if only one side is null or the
  /// counts differ. Otherwise it compares elements pairwise with the first list's Equals.
  /// </summary>
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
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
  /// Returns true when both sides are null. When only the left side is null it returns false.
  /// Otherwise Equals decides.
  /// </summary>
  public static bool operator ==(NotificationPostOnboarding a, NotificationPostOnboarding b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(NotificationPostOnboarding a, NotificationPostOnboarding b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as NotificationPostOnboarding);
  }

  public bool Equals(NotificationPostOnboarding p) {
    // If parameter is null, return false.
    if (ReferenceEquals(p, null)) {
      return false;
    }

    return (_numDaysStartAfter.Equals(p._numDaysStartAfter));
  }

  /// <summary>
  /// For a value of 5 the hash is 17 × 23 + 5 = 396.
  /// </summary>
  public override int GetHashCode() {
    int hash = 17;
    hash = (hash * 23) + _numDaysStartAfter.GetHashCode();
    return hash;
  }
} // NotificationPostOnboarding
} // Cyvavio.Cozmo
