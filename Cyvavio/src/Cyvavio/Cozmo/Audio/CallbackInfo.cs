using Cyvavio.AudioEngine.Multiplexer;

namespace Cyvavio.Cozmo.Audio {
  /// <summary>
  /// What the engine reported for a posted sound (its AudioCallback), handed to a CallbackHandler.
  /// </summary>
  public class CallbackInfo {
    public CallbackInfo(AudioCallbackInfo info) {
      Info = info;
    }

    public AudioCallbackInfo Info { get; private set; }
  }
}
