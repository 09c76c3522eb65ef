/*
 * Posts sound events and music state changes to the engine through RobotEngineManager.Instance,
 * and routes the engine's audio callbacks back to per-call handlers. Every posted event gets a
 * play id that cycles through 1 to 65535. When a callback flag and a handler are both given, that
 * id also serves as the callback id, and the handler is stored under it. The AudioCallback
 * listener is registered on the first such post, and again if the manager instance has changed.
 */
using System.Collections.Generic;
using Cyvavio.AudioEngine.Multiplexer;
using Cyvavio.AudioMetaData;

namespace Cyvavio.Cozmo.Audio {
  /// <summary>
  /// The app's sounds, played by the engine: PostAudioEvent and PostAudioMusicState. A sound
  /// posted with a callback flag and handler gets a callback id; the engine's AudioCallback with
  /// that id calls the handler.
  /// </summary>
  public static class GameAudioClient {
    /// <summary>
    /// Never 0 once an event is posted, so 0 can mean "no callback" or "not sent".
    /// </summary>
    private static ushort _LastPlayId;
    /// <summary>
    /// A handler stays until a complete or error callback arrives for its id. Other callback kinds
    /// call it and keep it.
    /// </summary>
    private static Dictionary<ushort, CallbackHandler> _Handlers = new Dictionary<ushort, CallbackHandler>();
    private static RobotEngineManager _ListenedManager;

    public static ushort PostSFXEvent(Cyvavio.AudioMetaData.GameEvent.Sfx audioEvent, AudioCallbackFlag callbackFlag) {
      return PostEvent((uint)audioEvent, GameObjectType.SFX, callbackFlag, null);
    }

    public static ushort PostCodeLabEvent(Cyvavio.AudioMetaData.GameEvent.Codelab audioEvent, AudioCallbackFlag callbackFlag,
                                          CallbackHandler handler = null) {
      return PostEvent((uint)audioEvent, GameObjectType.CodeLab, callbackFlag, handler);
    }

    public static void SetMusicState(Cyvavio.AudioMetaData.GameState.Music musicState) {
      if (RobotEngineManager.Instance != null) {
        RobotEngineManager.Instance.SendToEngine(new PostAudioMusicState().Initialize(
          (Cyvavio.AudioMetaData.GameState.GenericState)(uint)musicState, false, 0));
      }
    }

    private static ushort PostEvent(uint audioEvent, GameObjectType gameObject, AudioCallbackFlag callbackFlag, CallbackHandler handler) {
      RobotEngineManager manager = RobotEngineManager.Instance;
      if (manager == null) {
        // With no manager nothing is sent and no id is used up.
        return 0;
      }
      // Cycles 1 to 65535 and skips 0: starting from 0 it gives 1, and from 65535 it gives 65535 %
      // 65535 + 1 = 1.
      _LastPlayId = (ushort)(_LastPlayId % ushort.MaxValue + 1);
      // Stays 0, which is sent as "no callback", unless both a flag and a handler are given.
      ushort callbackId = 0;
      if (callbackFlag != AudioCallbackFlag.EventNone && handler != null) {
        // The reference check keeps the listener from being added twice to the same manager.
        if (_ListenedManager != manager) {
          _ListenedManager = manager;
          manager.AddCallback<AudioCallback>(HandleAudioCallback);
        }
        callbackId = _LastPlayId;
        _Handlers[callbackId] = handler;
      }
      manager.SendToEngine(new PostAudioEvent().Initialize((Cyvavio.AudioMetaData.GameEvent.GenericEvent)audioEvent, gameObject, callbackId));
      return _LastPlayId;
    }

    private static void HandleAudioCallback(AudioCallback message) {
      CallbackHandler handler;
      if (!_Handlers.TryGetValue(message.callbackId, out handler)) {
        return;
      }
      AudioCallbackInfo.Tag tag = message.callbackInfo.GetTag();
      if (tag == AudioCallbackInfo.Tag.callbackComplete || tag == AudioCallbackInfo.Tag.callbackError) {
        _Handlers.Remove(message.callbackId);
      }
      // The handler is called after its entry is removed, so a final callback leaves no stale
      // entry behind.
      handler(new CallbackInfo(message.callbackInfo));
    }
  }
}
