/*
 * Declares a serializable per-activity display record holding a priority, a hide flag, two colours
 * and an icon, and an enum that tells minigames from activities.
 */
namespace Cozmo {
namespace Challenge {
[System.Serializable]
public struct ActivityData {
    public int ActivityPriority;
    public bool HideInActivityView;
    public UnityEngine.Color ActivityTitleColor;
    public UnityEngine.Color ActivityFrameColor;
    public UnityEngine.Sprite ActivityIcon;
}
public enum ChallengeType : int {
    Minigame = 0,
    Activity = 1,
};

} // end namespace Challenge
} // end namespace Cozmo
