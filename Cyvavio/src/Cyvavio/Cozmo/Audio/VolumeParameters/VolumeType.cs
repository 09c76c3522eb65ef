/*
 * Declares audio volume categories whose uint values are fixed and non-sequential, so code must
 * use the named members.
 */
using System.Net.Sockets;
using G2U = Cyvavio.Cozmo.ExternalInterface;
using U2G = Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio.Cozmo.Audio.VolumeParameters
{
    public enum VolumeType : uint
    {

        UI = 1719345792,

        SFX = 1564184899,

        VO = 2295491857,

        Music = 1006694123,

        Robot = 1669075520,
    }

}
