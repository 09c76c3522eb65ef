namespace Cozmo {
namespace BlockPool {
/// <summary>
/// Connected is 0, so a default value reads as Connected.
/// </summary>
public enum BlockConnectionState : int {
    Connected = 0,
    ConnectInProgress = 1,
    DisconnectInProgress = 2,
    Available = 3,
    Unavailable = 4,
};

} // end namespace BlockPool
} // end namespace Cozmo
