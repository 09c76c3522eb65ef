/*
 * Declares UI enums for challenge checks and modal priority and queuing, and serializable tween
 * settings that pair each CanvasGroup or Transform target with separate open and close timings.
 */
namespace Cozmo {
namespace UI {
/// <summary>
/// CheckForCubes is 0, so it adds no bit; the others are single bits, e.g. CheckForDizzy |
/// CheckForHiccups is 10.
/// </summary>
[System.Flags]public enum ChallengeEdgeCases : int {
    CheckForCubes = 0,
    CheckForDriveOffCharger = 1,
    CheckForDizzy = 2,
    CheckForOnTreads = 4,
    CheckForHiccups = 8,
    CheckForOS = 16,
};
[System.Serializable]
public struct FadeTweenSettings {
    public StaggerType staggerType;
    public float uniformStagger_sec;
    public FadeTweenTarget[] targets;
}
[System.Serializable]
public struct FadeTweenTarget {
    public UnityEngine.CanvasGroup target;
    public TweenSetting openSetting;
    public TweenSetting closeSetting;
}
public enum HighPriorityModalAction : int {
    Queue = 0,
    Stack = 1,
    ForceCloseOthersAndOpen = 2,
};
public enum LowPriorityModalAction : int {
    Queue = 0,
    CancelSelf = 1,
};
/// <summary>
/// Spaced 1000 apart and declared highest first; as numbers VeryLow 1000 &lt; Low 2000 &lt; High
/// 3000 &lt; VeryHigh 4000.
/// </summary>
public enum ModalPriorityLayer : int {
    VeryHigh = 4000,
    High = 3000,
    Low = 2000,
    VeryLow = 1000,
};
[System.Serializable]
public struct MoveTweenSettings {
    public StaggerType staggerType;
    public float uniformStagger_sec;
    public MoveTweenTarget[] targets;
}
[System.Serializable]
public struct MoveTweenTarget {
    public UnityEngine.Transform target;
    public UnityEngine.Vector2 originOffset;
    public TweenSetting openSetting;
    public TweenSetting closeSetting;
}
/// <summary>
/// Both FadeTweenSettings and MoveTweenSettings carry this next to a uniformStagger_sec value.
/// </summary>
public enum StaggerType : int {
    DefaultUniform = 0,
    CustomUniform = 1,
    Custom = 2,
};
[System.Serializable]
public struct TweenSetting {
    public float startTime_sec;
    public bool useCustom;
    public float duration_sec;
    public DG.Tweening.Ease easing;
}

} // end namespace UI
} // end namespace Cozmo
