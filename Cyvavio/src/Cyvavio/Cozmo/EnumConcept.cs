/*
 * Maps enum values to fixed answers through switch tables: a uint spark cost per SparkableThings
 * value, whether a NeedBracketId counts as met, and whether an ObjectType is one of the light
 * cubes or the charger. Every method is static and keeps no state. Each takes a caller-supplied
 * default that it returns only when the value matches none of the listed cases, such as an integer
 * cast into the enum with no named member, or a member with no case here. The parameterless
 * constructor does nothing.
 */
using Cyvavio.Cozmo;
namespace Cyvavio.Cozmo {
  public class EnumConcept {
    public EnumConcept() {
    }

    /// <summary>
    /// Looks the cost up directly; nothing is computed. For example DoATrick yields 3 and
    /// CubePounce yields 10, while a value outside the switch yields defaultValue, so passing 7
    /// with an unlisted value returns 7. The listed costs range from 0 to 10.
    /// </summary>
    public static uint GetSparkCosts(SparkableThings sparkableThings, uint defaultValue) {
      
      switch (sparkableThings) {
      // Five entries return 0 (NoCost, CodeLab, CozmoSays, ExplorerMode, MeetCozmo), so a caller
      // that passes 0 as defaultValue cannot tell these apart from an unlisted value.
      case SparkableThings.NoCost:  return 0;
      case SparkableThings.DoATrick:  return 3;
      case SparkableThings.PlayAGame:  return 5;
      case SparkableThings.CodeLab:  return 0;
      case SparkableThings.CozmoSays:  return 0;
      case SparkableThings.CubePounce:  return 10;
      case SparkableThings.ExplorerMode:  return 0;
      case SparkableThings.QuickTap:  return 10;
      case SparkableThings.MeetCozmo:  return 0;
      case SparkableThings.MemoryMatch:  return 10;
      case SparkableThings.FistBump:  return 6;
      case SparkableThings.PeekABoo:  return 8;
      case SparkableThings.BuildPyramid:  return 8;
      case SparkableThings.PickUpCube:  return 4;
      case SparkableThings.StackCubes:  return 5;
      case SparkableThings.PounceOnFingers:  return 5;
      case SparkableThings.KnockOverStack:  return 6;
      case SparkableThings.PopAWheelie:  return 6;
      case SparkableThings.WorkoutWithCubes:  return 8;
      case SparkableThings.RollCube:  return 4;
      case SparkableThings.TrackLaser:  return 8;
      default: return defaultValue;
      }
    }

    /// <summary>
    /// Splits the brackets into two groups: Full and Normal count as met, while Warning and
    /// Critical count as not met.
    /// </summary>
    public static bool IsNeedBracketMet(NeedBracketId needBracketId, bool defaultValue) {
      
      switch (needBracketId) {
      case NeedBracketId.Full:  return true;
      case NeedBracketId.Normal:  return true;
      case NeedBracketId.Warning:  return false;
      case NeedBracketId.Critical:  return false;
      // Count has its own case, so passing it returns false rather than defaultValue.
      case NeedBracketId.Count:  return false;
      default: return defaultValue;
      }
    }

    /// <summary>
    /// Returns true for exactly three members, Block_LIGHTCUBE1 to Block_LIGHTCUBE3. Every other
    /// member listed here returns false.
    /// </summary>
    public static bool IsValidLightCube(ObjectType objectType, bool defaultValue) {
      
      switch (objectType) {
      case ObjectType.InvalidObject:  return false;
      case ObjectType.UnknownObject:  return false;
      case ObjectType.Block_LIGHTCUBE1:  return true;
      case ObjectType.Block_LIGHTCUBE2:  return true;
      case ObjectType.Block_LIGHTCUBE3:  return true;
      // The ghost cube type is listed with false, so it is not treated as a light cube even though
      // its name shares the prefix.
      case ObjectType.Block_LIGHTCUBE_GHOST:  return false;
      case ObjectType.FlatMat_GEARS_4x4:  return false;
      case ObjectType.FlatMat_LETTERS_4x4:  return false;
      case ObjectType.FlatMat_CYVAVIO_LOGO_8BIT:  return false;
      case ObjectType.FlatMat_LAVA_PLAYTEST:  return false;
      case ObjectType.Platform_LARGE:  return false;
      case ObjectType.Bridge_LONG:  return false;
      case ObjectType.Bridge_SHORT:  return false;
      case ObjectType.Ramp_Basic:  return false;
      case ObjectType.Charger_Basic:  return false;
      case ObjectType.ProxObstacle:  return false;
      case ObjectType.CliffDetection:  return false;
      case ObjectType.CollisionObstacle:  return false;
      case ObjectType.CustomType00:  return false;
      case ObjectType.CustomType01:  return false;
      case ObjectType.CustomType02:  return false;
      case ObjectType.CustomType03:  return false;
      case ObjectType.CustomType04:  return false;
      case ObjectType.CustomType05:  return false;
      case ObjectType.CustomType06:  return false;
      case ObjectType.CustomType07:  return false;
      case ObjectType.CustomType08:  return false;
      case ObjectType.CustomType09:  return false;
      case ObjectType.CustomType10:  return false;
      case ObjectType.CustomType11:  return false;
      case ObjectType.CustomType12:  return false;
      case ObjectType.CustomType13:  return false;
      case ObjectType.CustomType14:  return false;
      case ObjectType.CustomType15:  return false;
      case ObjectType.CustomType16:  return false;
      case ObjectType.CustomType17:  return false;
      case ObjectType.CustomType18:  return false;
      case ObjectType.CustomType19:  return false;
      case ObjectType.CustomFixedObstacle:  return false;
      // An ObjectType member with no case here gets defaultValue instead of false. A new member
      // therefore needs its own case both in this switch and in IsCharger.
      default: return defaultValue;
      }
    }

    /// <summary>
    /// Uses the same member list as IsValidLightCube, but only Charger_Basic returns true.
    /// </summary>
    public static bool IsCharger(ObjectType objectType, bool defaultValue) {
      
      switch (objectType) {
      case ObjectType.InvalidObject:  return false;
      case ObjectType.UnknownObject:  return false;
      case ObjectType.Block_LIGHTCUBE1:  return false;
      case ObjectType.Block_LIGHTCUBE2:  return false;
      case ObjectType.Block_LIGHTCUBE3:  return false;
      case ObjectType.Block_LIGHTCUBE_GHOST:  return false;
      case ObjectType.FlatMat_GEARS_4x4:  return false;
      case ObjectType.FlatMat_LETTERS_4x4:  return false;
      case ObjectType.FlatMat_CYVAVIO_LOGO_8BIT:  return false;
      case ObjectType.FlatMat_LAVA_PLAYTEST:  return false;
      case ObjectType.Platform_LARGE:  return false;
      case ObjectType.Bridge_LONG:  return false;
      case ObjectType.Bridge_SHORT:  return false;
      case ObjectType.Ramp_Basic:  return false;
      case ObjectType.Charger_Basic:  return true;
      case ObjectType.ProxObstacle:  return false;
      case ObjectType.CliffDetection:  return false;
      case ObjectType.CollisionObstacle:  return false;
      case ObjectType.CustomType00:  return false;
      case ObjectType.CustomType01:  return false;
      case ObjectType.CustomType02:  return false;
      case ObjectType.CustomType03:  return false;
      case ObjectType.CustomType04:  return false;
      case ObjectType.CustomType05:  return false;
      case ObjectType.CustomType06:  return false;
      case ObjectType.CustomType07:  return false;
      case ObjectType.CustomType08:  return false;
      case ObjectType.CustomType09:  return false;
      case ObjectType.CustomType10:  return false;
      case ObjectType.CustomType11:  return false;
      case ObjectType.CustomType12:  return false;
      case ObjectType.CustomType13:  return false;
      case ObjectType.CustomType14:  return false;
      case ObjectType.CustomType15:  return false;
      case ObjectType.CustomType16:  return false;
      case ObjectType.CustomType17:  return false;
      case ObjectType.CustomType18:  return false;
      case ObjectType.CustomType19:  return false;
      case ObjectType.CustomFixedObstacle:  return false;
      default: return defaultValue;
      }
    }
  }
}
