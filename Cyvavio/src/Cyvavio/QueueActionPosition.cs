/*
 * Declares where a queued robot action is placed; NOW is 0 and the rest count up to IN_PARALLEL at
 * 5.
 */
using System.Net.Sockets;
using G2U = Cyvavio.Cozmo.ExternalInterface;
using U2G = Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio {
namespace Cozmo {
public enum QueueActionPosition : byte {
    NOW=0x0,
    NOW_AND_CLEAR_REMAINING,
    NOW_AND_RESUME,
    NEXT,
    AT_END,
    IN_PARALLEL,
};

} // end namespace Cozmo
} // end namespace Cyvavio
