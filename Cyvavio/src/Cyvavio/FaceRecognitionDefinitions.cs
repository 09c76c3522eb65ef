using System;
using System.Net.Sockets;
using G2U = Cyvavio.Cozmo.ExternalInterface;
using U2G = Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio {
namespace Vision {
  // These are the recognized head poses we can request a face enroll image from
public enum FaceEnrollmentPose : byte {
    /// <summary>
    /// Disabled is 7, after the real poses 0 to 6.
    /// </summary>
    LookingStraight,
    LookingStraightClose,
    LookingStraightFar,
    LookingLeft,
    LookingRight,
    LookingUp,
    LookingDown,
    Disabled,
};
  // Other definitions
[System.Flags]public enum FaceRecognitionConstants : ushort {
    /// <summary>
    /// The album holds 10 faces, each with up to 5 entries of 4 enroll data, so 20 per face.
    /// </summary>
    EnrolledFaceStorageVersionNumber = 0x02,
    MaxNumFacesInAlbum = 0x0A,
    MaxNumAlbumEntriesPerFace = 0x05,
    MaxNumEnrollDataPerAlbumEntry = 0x04,
};

} // end namespace Vision
} // end namespace Cyvavio
