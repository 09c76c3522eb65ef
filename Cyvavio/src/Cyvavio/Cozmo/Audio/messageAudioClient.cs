/*
 * Holds one of seven audio message kinds as a tagged union and converts it to and from a byte
 * stream. One object field keeps the payload and a Tag field records which kind it is. Each typed
 * property checks the tag before casting, and sets the tag when assigned. On the wire a message is
 * one tag byte followed by the payload's own encoding: Unpack reads the byte and passes the reader
 * to the matching payload constructor, while Pack and Size write or count the byte and then defer
 * to the payload. Equality and hashing combine the tag and the payload.
 */
using System;

namespace Cyvavio.Cozmo.Audio
{
  public class MessageAudioClient
  {
    public MessageAudioClient() {}
    public MessageAudioClient(System.IO.Stream stream) { Unpack(stream); }
    public MessageAudioClient(System.IO.BinaryReader reader) { Unpack(reader); }

    /// <summary>
    /// Pack writes each value as a single byte ahead of the payload. INVALID (255) marks a message
    /// with no payload.
    /// </summary>
    public enum Tag
    {
      PostAudioEvent = 0,
      StopAllAudioEvents = 1,
      PostAudioGameState = 2,
      PostAudioSwitchState = 3,
      PostAudioParameter = 4,
      PostAudioMusicState = 5,
      AudioCallback = 6,
      INVALID = 0xFF
    }

    public Tag GetTag() { return _tag; }
    /// <summary>
    /// Returns the payload untyped, without the tag check the typed properties make. It is null for
    /// a default-constructed message and after Initialize&lt;T&gt; falls through to INVALID.
    /// </summary>
    public object GetState() { return _state; }
    /// <summary>
    /// Reading throws InvalidOperationException unless the stored tag is PostAudioEvent, and the
    /// six properties below follow the same pattern. Assigning null sets the tag to INVALID rather
    /// than keeping this kind with a null payload.
    /// </summary>
    public PostAudioEvent PostAudioEvent
    {
      get { if (_tag != Tag.PostAudioEvent) throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"PostAudioEvent\" when a value of type {0} is stored.", _tag.ToString()));
        return (PostAudioEvent)_state; }
      set { _tag = value == null ? Tag.INVALID : Tag.PostAudioEvent; _state = value; }
    }

    /// <summary>
    /// Stops all audio iniatiated by sender
    /// </summary>
    public StopAllAudioEvents StopAllAudioEvents
    {
      get { if (_tag != Tag.StopAllAudioEvents) throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"StopAllAudioEvents\" when a value of type {0} is stored.", _tag.ToString()));
        return (StopAllAudioEvents)_state; }
      set { _tag = value == null ? Tag.INVALID : Tag.StopAllAudioEvents; _state = value; }
    }

    /// <summary>
    /// A game state event (see StateManager.cs)
    /// </summary>
    public PostAudioGameState PostAudioGameState
    {
      get { if (_tag != Tag.PostAudioGameState) throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"PostAudioGameState\" when a value of type {0} is stored.", _tag.ToString()));
        return (PostAudioGameState)_state; }
      set { _tag = value == null ? Tag.INVALID : Tag.PostAudioGameState; _state = value; }
    }

    /// <summary>
    /// A switch group event (see StateManager.cs)
    /// </summary>
    public PostAudioSwitchState PostAudioSwitchState
    {
      get { if (_tag != Tag.PostAudioSwitchState) throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"PostAudioSwitchState\" when a value of type {0} is stored.", _tag.ToString()));
        return (PostAudioSwitchState)_state; }
      set { _tag = value == null ? Tag.INVALID : Tag.PostAudioSwitchState; _state = value; }
    }

    /// <summary>
    /// A game parameter event (see StateManager.cs)
    /// </summary>
    public PostAudioParameter PostAudioParameter
    {
      get { if (_tag != Tag.PostAudioParameter) throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"PostAudioParameter\" when a value of type {0} is stored.", _tag.ToString()));
        return (PostAudioParameter)_state; }
      set { _tag = value == null ? Tag.INVALID : Tag.PostAudioParameter; _state = value; }
    }

    /// <summary>
    /// A music state event (see StateManager.cs)
    /// </summary>
    public PostAudioMusicState PostAudioMusicState
    {
      get { if (_tag != Tag.PostAudioMusicState) throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"PostAudioMusicState\" when a value of type {0} is stored.", _tag.ToString()));
        return (PostAudioMusicState)_state; }
      set { _tag = value == null ? Tag.INVALID : Tag.PostAudioMusicState; _state = value; }
    }

    public AudioCallback AudioCallback
    {
      get { if (_tag != Tag.AudioCallback) throw new System.InvalidOperationException(System.String.Format("Cannot access union member \"AudioCallback\" when a value of type {0} is stored.", _tag.ToString()));
        return (AudioCallback)_state; }
      set { _tag = value == null ? Tag.INVALID : Tag.AudioCallback; _state = value; }
    }

    /// <summary>
    /// Picks the tag from the compile-time type argument T, not from the runtime type of state, and
    /// only on an exact match. For example, Initialize&lt;object&gt;(new PostAudioGameState())
    /// reaches the else branch, drops the state and leaves INVALID. A null state with a matching T
    /// is stored under that tag, and that is the case the null checks in Pack and Size reject.
    /// </summary>
    public MessageAudioClient Initialize<T>(T state)
    {
      _state = state;

      if (typeof(T) == typeof(PostAudioEvent))
        _tag = Tag.PostAudioEvent;
      else if (typeof(T) == typeof(StopAllAudioEvents))
        _tag = Tag.StopAllAudioEvents;
      else if (typeof(T) == typeof(PostAudioGameState))
        _tag = Tag.PostAudioGameState;
      else if (typeof(T) == typeof(PostAudioSwitchState))
        _tag = Tag.PostAudioSwitchState;
      else if (typeof(T) == typeof(PostAudioParameter))
        _tag = Tag.PostAudioParameter;
      else if (typeof(T) == typeof(PostAudioMusicState))
        _tag = Tag.PostAudioMusicState;
      else if (typeof(T) == typeof(AudioCallback))
        _tag = Tag.AudioCallback;
      else
      {
        _state = null;
        _tag = Tag.INVALID;
      }

      // Returning this lets a new message be constructed and initialized in one expression.
      return this;
    }

    public void Unpack(System.IO.Stream stream)
    {
      // The reader is not disposed here, so this call does not close the caller's stream.
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream) ;
      Unpack(reader);
    }

    /// <summary>
    /// Reads the tag byte, then lets the matching payload type read its own fields from the same
    /// reader, so on return the reader sits after the whole message.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader)
    {
      Tag tag = (Tag)reader.ReadByte();
      switch(tag)
      {
      case Tag.PostAudioEvent:
        {
          this.PostAudioEvent = new PostAudioEvent(reader);
        }
        break;
      case Tag.StopAllAudioEvents:
        {
          this.StopAllAudioEvents = new StopAllAudioEvents(reader);
        }
        break;
      case Tag.PostAudioGameState:
        {
          this.PostAudioGameState = new PostAudioGameState(reader);
        }
        break;
      case Tag.PostAudioSwitchState:
        {
          this.PostAudioSwitchState = new PostAudioSwitchState(reader);
        }
        break;
      case Tag.PostAudioParameter:
        {
          this.PostAudioParameter = new PostAudioParameter(reader);
        }
        break;
      case Tag.PostAudioMusicState:
        {
          this.PostAudioMusicState = new PostAudioMusicState(reader);
        }
        break;
      case Tag.AudioCallback:
        {
          this.AudioCallback = new AudioCallback(reader);
        }
        break;
      // A byte matching no known kind reads no payload.
      default:
        break;
      }

      // For the seven known kinds this repeats what the setter already stored. For any other byte
      // it keeps the raw value, which Pack later writes back alone with no payload.
      _tag = tag;
    }

    public void Pack(System.IO.Stream stream)
    {
      // The writer wraps the stream for this call only and is not disposed, so the stream stays
      // open.
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    
    /// <summary>
    /// Writes the tag byte first and then the payload, the same order Unpack reads. The typed
    /// getters used here cannot throw on a tag mismatch because the switch has already matched the
    /// tag. The null checks catch a payload left null by Initialize&lt;T&gt;.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer)
    {
      writer.Write((byte)GetTag());
      switch(GetTag())
      {
      case Tag.PostAudioEvent:
        {
          if (this.PostAudioEvent == null)
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          this.PostAudioEvent.Pack(writer);
        }
        break;
      case Tag.StopAllAudioEvents:
        {
          if (this.StopAllAudioEvents == null)
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          this.StopAllAudioEvents.Pack(writer);
        }
        break;
      case Tag.PostAudioGameState:
        {
          if (this.PostAudioGameState == null)
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          this.PostAudioGameState.Pack(writer);
        }
        break;
      case Tag.PostAudioSwitchState:
        {
          if (this.PostAudioSwitchState == null)
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          this.PostAudioSwitchState.Pack(writer);
        }
        break;
      case Tag.PostAudioParameter:
        {
          if (this.PostAudioParameter == null)
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          this.PostAudioParameter.Pack(writer);
        }
        break;
      case Tag.PostAudioMusicState:
        {
          if (this.PostAudioMusicState == null)
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          this.PostAudioMusicState.Pack(writer);
        }
        break;
      case Tag.AudioCallback:
        {
          if (this.AudioCallback == null)
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          this.AudioCallback.Pack(writer);
        }
        break;
      default:
        break;
      }
    }
    
    /// <summary>
    /// Number of bytes Pack writes: one for the tag plus the payload's own Size. A
    /// PostAudioGameState payload gives 1 + 8 = 9, and INVALID or an unknown tag gives just 1. Like
    /// Pack, it throws when the tag names a kind whose payload is null.
    /// </summary>
    public int Size
    {
      get
      {
        int size = 1;
        switch(GetTag())
        {
        case Tag.PostAudioEvent:
          {
            if (this.PostAudioEvent == null)
              throw new System.InvalidOperationException("Messages may not have null members.");
            size += this.PostAudioEvent.Size;
          }
          break;
        case Tag.StopAllAudioEvents:
          {
            if (this.StopAllAudioEvents == null)
              throw new System.InvalidOperationException("Messages may not have null members.");
            size += this.StopAllAudioEvents.Size;
          }
          break;
        case Tag.PostAudioGameState:
          {
            if (this.PostAudioGameState == null)
              throw new System.InvalidOperationException("Messages may not have null members.");
            size += this.PostAudioGameState.Size;
          }
          break;
        case Tag.PostAudioSwitchState:
          {
            if (this.PostAudioSwitchState == null)
              throw new System.InvalidOperationException("Messages may not have null members.");
            size += this.PostAudioSwitchState.Size;
          }
          break;
        case Tag.PostAudioParameter:
          {
            if (this.PostAudioParameter == null)
              throw new System.InvalidOperationException("Messages may not have null members.");
            size += this.PostAudioParameter.Size;
          }
          break;
        case Tag.PostAudioMusicState:
          {
            if (this.PostAudioMusicState == null)
              throw new System.InvalidOperationException("Messages may not have null members.");
            size += this.PostAudioMusicState.Size;
          }
          break;
        case Tag.AudioCallback:
          {
            if (this.AudioCallback == null)
              throw new System.InvalidOperationException("Messages may not have null members.");
            size += this.AudioCallback.Size;
          }
          break;
        default:
          break;
        }
        return size;
      }
    }
    
    public override bool Equals(object obj) 
    {
      return this.Equals(obj as MessageAudioClient);
    }

    /// <summary>
    /// Two messages are equal when their tags match and object.Equals holds for the payloads. That
    /// call dispatches to the payload type's Equals override, so separate instances with equal
    /// fields compare equal.
    /// </summary>
    public bool Equals(MessageAudioClient p)
    {
      if (object.ReferenceEquals(p, null)) { return false; }
      return _tag == p._tag && object.Equals(_state, p._state);
    }

    /// <summary>
    /// Combines tag and payload with a 17/23 multiply-add, and unchecked lets the arithmetic wrap
    /// instead of throwing. A null payload adds 0, so two empty INVALID messages hash alike, which
    /// agrees with Equals.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _tag.GetHashCode();
        hash = hash * 23 + (_state == null ? 0 : _state.GetHashCode());
        return hash;
      }
    }

    /// <summary>
    /// Checks the left side for null before calling Equals. So null == null is true and null ==
    /// message is false, with no dereference of null.
    /// </summary>
    public static bool operator ==(MessageAudioClient a, MessageAudioClient b)
    {
      if (object.ReferenceEquals(a, null)) { return object.ReferenceEquals(b, null); }
      return a.Equals(b);
    }

    public static bool operator !=(MessageAudioClient a, MessageAudioClient b)
    {
      return !(a == b);
    }

    /// <summary>
    /// The payload for the current tag. When set through a typed property, Unpack or a matching
    /// Initialize&lt;T&gt;, its type corresponds to _tag.
    /// </summary>
    private object _state;
    /// <summary>
    /// Starts as INVALID, so a default-constructed message packs to the single byte 255 and every
    /// typed getter throws until a payload is assigned.
    /// </summary>
    private Tag _tag = Tag.INVALID;
  }
} // end namespace Cyvavio.Cozmo.Audio
