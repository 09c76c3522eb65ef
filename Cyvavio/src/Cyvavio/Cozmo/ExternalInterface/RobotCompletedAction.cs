/*
 * Carries the outcome of a finished action: an id tag, an action type, a result code, up to 255
 * sub-action result codes and a completion-info union. Pack writes the fields in declaration
 * order: the tag, the type as int, the result as uint, a one-byte count with each sub-result as
 * uint, then the union's own packing. Unpack reads them back in exactly that order, so any change
 * must touch both methods and Size. The setters guard the sub-result count and the non-null union
 * that Pack relies on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace Cyvavio.Cozmo.ExternalInterface {
  public class RobotCompletedAction {
    private uint _idTag;
    private RobotActionType _actionType;
    private ActionResult _result;
    private ActionResult[] _subActionResults;
    private ActionCompletedUnion _completionInfo;
    public RobotCompletedAction() {
    // The union starts non-null so that Pack, Size, Equals and the generic Initialize can call
    // into it without a null check. The stream constructors get their union from Unpack instead.
    this.completionInfo = new ActionCompletedUnion();
    }
    public RobotCompletedAction(uint idTag, RobotActionType actionType, ActionResult result, ActionResult[] subActionResults, ActionCompletedUnion completionInfo) {
      this.idTag = idTag;
      this.actionType = actionType;
      this.result = result;
      this.subActionResults = subActionResults;
      this.completionInfo = completionInfo;
    }
    public RobotCompletedAction(System.IO.Stream stream)  {
      Unpack(stream);
    }
    public RobotCompletedAction(System.IO.BinaryReader reader)  {
      Unpack(reader);
    }
    public uint idTag {
      get { return _idTag; }
      set { _idTag = value; }
    }
    public RobotActionType actionType {
      get { return _actionType; }
      set { _actionType = value; }
    }
    public ActionResult result {
      get { return _result; }
      set { _result = value; }
    }
    public ActionResult[/*(255)*/] subActionResults {
      get { return _subActionResults; }
      set {
        // Capped at 255 because Pack writes the count as one byte. A null array is allowed and
        // packs as a count of zero.
        if (value != null && value.Length > 255) {
          throw new System.ArgumentException("subActionResults variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _subActionResults = value;
      }
    }
    public ActionCompletedUnion completionInfo {
      get { return _completionInfo; }
      set {
        if (value == null) {
          throw new System.ArgumentNullException("completionInfo cannot be null.", "value");
        }
        _completionInfo = value;
      }
    }
    public RobotCompletedAction Initialize(uint idTag, RobotActionType actionType, ActionResult result, ActionResult[] subActionResults, ActionCompletedUnion completionInfo) {
      this.idTag = idTag;
      this.actionType = actionType;
      this.result = result;
      this.subActionResults = subActionResults;
      this.completionInfo = completionInfo;
      return this;
    }
    /// <summary>
    /// Keeps the existing union object and passes the state to that object's own Initialize. This
    /// needs completionInfo to be set already, which each constructor ensures.
    /// </summary>
    public RobotCompletedAction Initialize<T0>(uint idTag, RobotActionType actionType, ActionResult result, ActionResult[] subActionResults, T0 completionInfoState) {
      this.idTag = idTag;
      this.actionType = actionType;
      this.result = result;
      this.subActionResults = subActionResults;
      completionInfo.Initialize<T0>(completionInfoState);
      return this;
    }
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      this._idTag = reader.ReadUInt32();
      // The action type is read as a signed int and the result as an unsigned int, matching the
      // casts in Pack; each takes four bytes.
      this._actionType = (RobotActionType)reader.ReadInt32();
      this._result = (ActionResult)reader.ReadUInt32();
      // The count byte limits the array to 255 entries. A null array that was packed as zero reads
      // back as an empty array, not null.
      int _subActionResults_length = reader.ReadByte();
      this._subActionResults = new ActionResult[_subActionResults_length];
      for (int i = 0; i < _subActionResults_length; ++i) {
        this._subActionResults[i] = (ActionResult)reader.ReadUInt32();
      }
      // The union reads itself from the bytes that follow the sub-results, so it must stay last
      // both here and in Pack.
      this._completionInfo = new ActionCompletedUnion(reader);
    }
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(this._idTag);
      writer.Write((int)this._actionType);
      writer.Write((uint)this._result);
      if (this._subActionResults != null) {
        writer.Write((byte)this._subActionResults.Length);
        for (int i = 0; i < this._subActionResults.Length; ++i) {
          writer.Write((uint)this._subActionResults[i]);
        }
      }
      else {
        writer.Write((byte)0);
      }
      this._completionInfo.Pack(writer);
    }
    public int Size {
      get {
        int size = 0;
        // Four bytes each for the tag, action type and result, one for the count, then four per
        // sub-result. With 3 sub-results that is 12 + 1 + 12 = 25 bytes, plus the union's Size.
        size += 4;
        size += 4;
        size += 4;
        size += 1;
        if (subActionResults != null) {
          size += subActionResults.Length * 4;
        }
        size += this._completionInfo.Size;
        return size;
      }
    }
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
    public static bool operator ==(RobotCompletedAction a, RobotCompletedAction b) {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      return a.Equals(b);
    }

    public static bool operator !=(RobotCompletedAction a, RobotCompletedAction b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as RobotCompletedAction);
    }
    public bool Equals(RobotCompletedAction p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // Sub-results are compared element by element, in order, through ArrayEquals; the other
      // fields use the Equals of their own types.
      return (_idTag.Equals(p._idTag)) && (_actionType.Equals(p._actionType)) && (_result.Equals(p._result)) && (ArrayEquals(_subActionResults, p._subActionResults)) && (_completionInfo.Equals(p._completionInfo));
    }
    /// <summary>
    /// The sub-result array is left out of the hash. This stays consistent with Equals, because
    /// equal objects still share the tag, type, result and union.
    /// </summary>
    public override int GetHashCode() {
      int result = 17;
      result = result * 23 + _idTag.GetHashCode();
      result = result * 23 + _actionType.GetHashCode();
      result = result * 23 + _result.GetHashCode();
      result = result * 23 + _completionInfo.GetHashCode();
      return result;
    }
  }
}
