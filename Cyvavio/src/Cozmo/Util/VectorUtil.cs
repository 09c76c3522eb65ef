/*
 * Inclusive tolerance tests: two floats within epsilon of each other, or two rotations within a
 * maximum angle given in degrees.
 */
using UnityEngine;

namespace Cozmo.Util {
  public static class VectorUtil {
    public static bool IsNear(float a, float b, float epsilon) {
      return Mathf.Abs(a - b) <= epsilon;
    }

    public static bool IsSimilarAngle(Quaternion a, Quaternion b, float MaxAllowableAngle) {
      return Quaternion.Angle(a, b) <= MaxAllowableAngle;
    }
  }
}
