using System;
using System.Net.Sockets;
using G2U = Cyvavio.Cozmo.ExternalInterface;
using U2G = Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio {
namespace Cozmo {
namespace NVStorage {
  // Constants that define the address space reserved for us to use.
[System.Flags]public enum NVConst : uint {
    /// <summary>
    /// The reserved range runs from 0x180000 up to 0x1FC000, a span of 0x7C000 (507904).
    /// </summary>
    NVConst_MIN_ADDRESS = 0x180000,  // NVConst_MIN_ADDRESS
    NVConst_MAX_ADDRESS = 0x1FC000,  // NVConst_MAX_ADDRESS
    /// <summary>
    /// The fixture value 0xC0000000 contains the factory bit 0x80000000, so any tag with the
    /// fixture bits also has the factory bit.
    /// </summary>
    NVConst_FACTORY_DATA_BIT = 0x80000000,  // NVConst_FACTORY_DATA_BIT
    NVConst_FIXTURE_DATA_BIT = 0xC0000000,  // NVConst_FIXTURE_DATA_BIT
    NVConst_VERSION_MAGIC = 21,  // Defines version of NV structures.
    NVConst_FACTORY_BLOCK_SIZE = 122880,  // Define how much space is allocated per factory entry
    /// <summary>
    /// 48 is three 16-byte blocks, which meets the multiple-of-16 rule.
    /// </summary>
    NVConst_SIZE_OF_VERSION_AND_BC = 48,  // how much space is for version and BC; must be multiple of 16
};
  // Tags for NV entries
[System.Flags]public enum NVEntryTag : uint {
    NVEntry_Invalid = 0xFFFFFFFF,
    /// <summary>
    /// Game entries start at NVConst_MIN_ADDRESS and step by 0x1000, except that FaceAlbumData has
    /// 0x10000 before the next tag.
    /// </summary>
    NVEntry_GameSkillLevels = 0x180000,  // 0x00180000
    NVEntry_OnboardingData = 0x181000,  // 0x00181000
    NVEntry_GameUnlocks = 0x182000,  // 0x00182000
    NVEntry_FaceEnrollData = 0x183000,  // 0x00183000
    NVEntry_FaceAlbumData = 0x184000,  // 0x00184000
    NVEntry_NurtureGameData = 0x194000,  // 0x00194000
    NVEntry_InventoryData = 0x195000,  // 0x00195000
    NVEntry_LabAssignments = 0x196000,  // 0x00196000
    /// <summary>
    /// This is 0x1000 past LabAssignments and continues the same step.
    /// </summary>
    NVEntry_NEXT_SLOT = 0x197000,  // 0x00197000
    NVEntry_FACTORY_RESERVED1 = 0x1C0000,  // 0x001C0000
    NVEntry_FACTORY_RESERVED2 = 0x1DE000,  // 0x001DE000
    /// <summary>
    /// From here on, tags have NVConst_FACTORY_DATA_BIT set.
    /// </summary>
    NVEntry_BirthCertificate = 0x80000000,  // 0x80000000
    NVEntry_CameraCalib = 0x80000001,  // 0x80000001
    NVEntry_ToolCodeInfo = 0x80000002,  // 0x80000002
    NVEntry_CalibPose = 0x80000003,  // 0x80000003
    NVEntry_CalibMetaInfo = 0x80000004,  // 0x80000004
    NVEntry_ObservedCubePose = 0x80000005,  // 0x80000005
    NVEntry_IMUInfo = 0x80000006,  // 0x80000006
    NVEntry_CliffValOnDrop = 0x80000007,  // 0x80000007
    NVEntry_CliffValOnGround = 0x80000008,  // 0x80000008
    NVEntry_PlaypenTestResults = 0x80000010,  // 0x80000010
    NVEntry_FactoryLock = 0x80000011,  // 0x80000011
    NVEntry_VersionMagic = 0x80000012,  // 0x80000012
    /// <summary>
    /// Calibration images are 0x10000 apart, which keeps them clear of the low factory tags.
    /// </summary>
    NVEntry_CalibImage1 = 0x80010000,  // 0x80010000
    NVEntry_CalibImage2 = 0x80020000,  // 0x80020000
    NVEntry_CalibImage3 = 0x80030000,  // 0x80030000
    NVEntry_CalibImage4 = 0x80040000,  // 0x80040000
    NVEntry_CalibImage5 = 0x80050000,  // 0x80050000
    NVEntry_CalibImage6 = 0x80060000,  // 0x80060000
    NVEntry_ToolCodeImageLeft = 0x80100000,
    NVEntry_ToolCodeImageRight = 0x80110000,
    /// <summary>
    /// These tags contain NVConst_FIXTURE_DATA_BIT, 0xC0000000.
    /// </summary>
    NVEntry_PrePlaypenResults = 0xC0000000,  // 0xC0000000
    NVEntry_PrePlaypenCentroids = 0xC0000001,  // 0xC0000001
    NVEntry_IMUAverages = 0xC0000004,  // 0xC0000004
    NVEntry_FactoryBaseTag = 0xDE000,  // starting at 0x00DE000
    /// <summary>
    /// 0xDE000 + 0x30 = 0xDE030, and 0x30 is 48, which equals NVConst_SIZE_OF_VERSION_AND_BC.
    /// </summary>
    NVEntry_FactoryBaseTagWithBCOffset = 0xDE030,  // NVEntry_FactoryBaseTag + 0x30
};
  // Types of operation to perform
public enum NVOperation : byte {
    NVOP_READ,
    NVOP_WRITE,
    NVOP_ERASE,
    NVOP_WIPEALL,
};
  // Storage request result types
public enum NVResult : sbyte {
    /// <summary>
    /// Zero and positive values are success or progress codes and negatives are error codes, so the
    /// type is a signed byte.
    /// </summary>
    NV_OKAY = 0x00,  // one-time callback
    NV_SCHEDULED = 0x01,  // callback will occur repeatedly for each segment
    NV_NO_DO = 0x02,  // no segment data included in this callback
    NV_MORE = 0x03,  // more segments to come for this read
    NV_NOT_FOUND = -1,
    NV_NO_ROOM = -2,
    NV_ERROR = -3,
    NV_TIMEOUT = -4,
    NV_BUSY = -5,
    NV_BAD_ARGS = -6,
    NV_NO_MEM = -7,
    NV_LOOP = -8,
    NV_CORRUPT = -9,
};

} // end namespace NVStorage
} // end namespace Cozmo
} // end namespace Cyvavio
