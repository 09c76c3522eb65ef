/*
 * Asks for a reaction trigger to be enabled or disabled, on behalf of a requester identified by a
 * string. On the wire it is a length byte plus the UTF-8 requester ID, then the trigger as one
 * byte, then the enable flag as one byte. `Pack`, `Unpack` and `Size` all follow that same field
 * order, and changing the order in one of them would misread every later byte. `Equals` compares
 * all three fields, while the hash uses only the trigger and the flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class RequestEnableReactionTrigger
  {
    #region Member Variables
    
    /// <summary>
    /// Kept within 255 UTF-8 bytes by the `requesterID` setter, because its length is sent in one
    /// byte.
    /// </summary>
    private String _requesterID;
    private ReactionTrigger _trigger;
    private bool _enable;
    #endregion
    
    #region Constructors
    
    public RequestEnableReactionTrigger()
    {
    }
    
    /// <summary>
    /// Assigns through the properties, so a requester ID longer than 255 UTF-8 bytes throws here.
    /// </summary>
    public RequestEnableReactionTrigger(String requesterID, ReactionTrigger trigger, bool enable)
    {
      this.requesterID = requesterID;
      this.trigger = trigger;
      this.enable = enable;
    }
    
    public RequestEnableReactionTrigger(Stream stream)
    {
      Unpack(stream);
    }
    
    public RequestEnableReactionTrigger(BinaryReader reader)
    {
      Unpack(reader);
    }
    #endregion
    
    #region Properties
    
    /// <summary>
    /// Null and empty skip the check. Otherwise the UTF-8 byte count must be at most 255, so
    /// multibyte characters count more than once toward the limit.
    /// </summary>
    public String requesterID
    {
      get { return _requesterID; }
      set {
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255)
        {
          throw new ArgumentException("requesterID string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _requesterID = value;
      }
    }
    
    public ReactionTrigger trigger
    {
      get { return _trigger; }
      set { _trigger = value; }
    }
    
    public bool enable
    {
      get { return _enable; }
      set { _enable = value; }
    }
    
    #endregion
    
    #region Serialization/Deserialization
    
    /// <summary>
    /// Same checks as the constructor, and it returns this instance so setup can be chained.
    /// </summary>
    public RequestEnableReactionTrigger Initialize(String requesterID, ReactionTrigger trigger, bool enable)
    {
      this.requesterID = requesterID;
      this.trigger = trigger;
      this.enable = enable;
        return this;
    }
    
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    
    /// <summary>
    /// Fields are read in the order `Pack` writes them: requester length and bytes, then trigger,
    /// then flag. A zero length gives an empty string, and any trigger byte is cast without
    /// checking that it is a defined member.
    /// </summary>
    public void Unpack(BinaryReader reader)
    {
      // RequesterID
      byte requesterID_length = reader.ReadByte();
      byte[] requesterID_bytes = reader.ReadBytes(requesterID_length);
      _requesterID = System.Text.Encoding.UTF8.GetString(requesterID_bytes);
    
      // Trigger
      _trigger = (ReactionTrigger)reader.ReadByte();
    
      // Enable
      _enable = reader.ReadBoolean();
    }
    
    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    
    /// <summary>
    /// A null requester is written as length 0 and reads back as an empty string. The trigger and
    /// flag each take one byte after it.
    /// </summary>
    public void Pack(BinaryWriter writer)
    {
      // RequesterID
      if (_requesterID != null)
      {
        byte[] _requesterID_bytes = System.Text.Encoding.UTF8.GetBytes(_requesterID);
        // The cast keeps the low byte of the length, which the setter's 255-byte limit keeps
        // within range.
        writer.Write((byte)_requesterID_bytes.Length);
        writer.Write(_requesterID_bytes);
      }
      else
      {
        writer.Write((byte)0);
      }
      // Trigger
      writer.Write((byte)_trigger);
      // Enable
      writer.Write(_enable);
    }
    
    /// <summary>
    /// Example: requester "abc" gives 1 + 3 + 1 + 1 = 6 bytes, matching what `Pack` writes.
    /// </summary>
    public int Size
    {
      get
      {
        int size = 0;
        // RequesterID
        size += 1;
        if (requesterID != null)
        {
          size += System.Text.Encoding.UTF8.GetByteCount(requesterID);
        }
        // Trigger
        size += 1;
        // Enable
        size += 1;
        return size;
      }
    }
    #endregion
    
    #region Comparison
    
    /// <summary>
    /// The same reference or two nulls are equal. One null or different counts are not. Otherwise
    /// each index is compared with `Equals`.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1,a2)) {
        return true;
      }
    
      if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null)) {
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
    
    public override bool Equals(object obj)
    {
      return Equals(obj as RequestEnableReactionTrigger);
    }
    
    public bool Equals(RequestEnableReactionTrigger p)
    {
      if (ReferenceEquals(p, null))
      {
        return false;
      }
    
      // `string.Equals` treats two null IDs as equal but null and empty as different. The trigger
      // and flag must also match.
      return (string.Equals(_requesterID, p._requesterID) && _trigger.Equals(p._trigger) && _enable.Equals(p._enable));
    }
    
    /// <summary>
    /// Leaves out the requester ID. Equal messages still share trigger and flag and so get equal
    /// hashes, while messages differing only by requester collide.
    /// </summary>
    public override int GetHashCode()
    {
      int hash = 17;
      hash = hash * 23 + _trigger.GetHashCode();
      hash = hash * 23 + _enable.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two nulls are equal and a null left side alone is not. Otherwise the typed `Equals` decides.
    /// </summary>
    public static bool operator == (RequestEnableReactionTrigger a, RequestEnableReactionTrigger b)
    {
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    public static bool operator != (RequestEnableReactionTrigger a, RequestEnableReactionTrigger b)
    {
      return !(a == b);
    }
    #endregion
  }
}
