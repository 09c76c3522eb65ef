using System.Net.Sockets;
using G2U = Cyvavio.Cozmo.ExternalInterface;
using U2G = Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio {
namespace Util {
namespace CyvavioLab {
/// <summary>
/// Invalid is 0, so a status that was never set reads as Invalid.
/// </summary>
public enum AssignmentStatus : byte {
    Invalid,
    ExperimentNotFound,
    VariantNotFound,
    ExperimentNotRunning,
    AudienceMismatch,
    Unassigned,
    Assigned,
    OverrideAssigned,
    ForceAssigned,
};

} // end namespace CyvavioLab
} // end namespace Util
} // end namespace Cyvavio
