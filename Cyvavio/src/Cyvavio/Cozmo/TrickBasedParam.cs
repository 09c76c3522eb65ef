using Newtonsoft.Json;

namespace Cyvavio.Cozmo {

  // Denotes a set of parameters about tricks that Cozmo or the App can communicate back and forth with each other
  public enum TrickBasedParam {
    /// <summary>
    /// Values start at 1, so 0 is not a valid parameter.
    /// </summary>
    LastUnlock         = 1,  // Represents the last trick unlocked when Cozmo last unlocked a trick
    HasPlayed          = 2,  // Represents if there is a played trick in a set of tricks or a trick in particular
    NotPlayed          = 3,  // Represents if there is no played trick in a set of tricks or a trick in particular
  };
}
