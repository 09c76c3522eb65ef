/*
 * Gives each sound bank a fixed unsigned 32-bit id; Invalid, zero, is the default.
 */
using System;
namespace Cyvavio.Cozmo.Audio.SoundBank
{
    [Flags]
    public enum BankType : uint
    {
        Cozmo = 2386142475u,
        Dev_Debug = 1453038702u,
        Init = 1355168291u,
        Invalid = 0u,
        Music = 3991942870u,
        Sfx = 393239870u,
        Ui = 1551306167u,
    }
}
