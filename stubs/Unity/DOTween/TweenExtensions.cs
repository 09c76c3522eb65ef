// Stand-in for DOTween (DG.Tweening): the settings and shortcut extension methods the project calls.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening {
  public static class TweenSettingsExtensions {
    public static T SetEase<T>(this T t, Ease ease) where T : Tween {
      t.EaseType = ease;
      return t;
    }

    public static T SetDelay<T>(this T t, float delay) where T : Tween {
      t.Delay = delay;
      return t;
    }

    public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion = true) where T : Tween {
      t.AutoKill = autoKillOnCompletion;
      return t;
    }

    public static T SetTarget<T>(this T t, object target) where T : Tween {
      t.Target = target;
      return t;
    }

    public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween {
      t.OnCompleteCallback = action;
      return t;
    }
  }

  public static class ShortcutExtensions {
    public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) {
      return DOTween.To(() => target.localScale, v => target.localScale = v, endValue, duration).SetTarget(target);
    }

    public static Tweener DOScale(this Transform target, float endValue, float duration) {
      return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
    }

    public static Tweener DOScaleX(this Transform target, float endValue, float duration) {
      return DOTween.To(() => target.localScale.x, v => target.localScale = new Vector3(v, target.localScale.y,
        target.localScale.z), endValue, duration).SetTarget(target);
    }

    public static Tweener DOScaleY(this Transform target, float endValue, float duration) {
      return DOTween.To(() => target.localScale.y, v => target.localScale = new Vector3(target.localScale.x, v,
        target.localScale.z), endValue, duration).SetTarget(target);
    }

    public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration) {
      return DOTween.To(() => target.localPosition.y, v => target.localPosition = new Vector3(target.localPosition.x,
        v, target.localPosition.z), endValue, duration).SetTarget(target);
    }

    /// <summary>
    /// The mode is ignored here. Angles interpolate component by component from the eulers read at
    /// startup, so a tween from 350 to 10 degrees turns back through 340 degrees, whereas DOTween's
    /// Fast mode takes the shortest route of 20 degrees.
    /// </summary>
    public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration,
        RotateMode mode = RotateMode.Fast) {
      return DOTween.To(() => target.localEulerAngles, v => target.localEulerAngles = v, endValue, duration)
        .SetTarget(target);
    }

    /// <summary>
    /// The mode is ignored here too, with the same componentwise euler interpolation as
    /// DOLocalRotate.
    /// </summary>
    public static Tweener DORotate(this Transform target, Vector3 endValue, float duration,
        RotateMode mode = RotateMode.Fast) {
      return DOTween.To(() => target.eulerAngles, v => target.eulerAngles = v, endValue, duration).SetTarget(target);
    }

    public static int DOKill(this Component target, bool complete = false) {
      return DOTween.Kill(target, complete);
    }

    public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration) {
      return DOTween.To(() => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration)
        .SetTarget(target);
    }

    public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration) {
      return DOTween.To(() => target.anchoredPosition.x, v => target.anchoredPosition =
        new Vector2(v, target.anchoredPosition.y), endValue, duration).SetTarget(target);
    }

    public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration) {
      return DOTween.To(() => target.anchoredPosition.y, v => target.anchoredPosition =
        new Vector2(target.anchoredPosition.x, v), endValue, duration).SetTarget(target);
    }

    public static Tweener DOFade(this Graphic target, float endValue, float duration) {
      return DOTween.ToAlpha(() => target.color, c => target.color = c, endValue, duration).SetTarget(target);
    }

    public static Tweener DOColor(this Graphic target, Color endValue, float duration) {
      return DOTween.To(() => target.color, c => target.color = c, endValue, duration).SetTarget(target);
    }

    public static Tweener DOFade(this CanvasGroup target, float endValue, float duration) {
      return DOTween.To(() => target.alpha, v => target.alpha = v, endValue, duration).SetTarget(target);
    }

    public static Tweener DOHorizontalNormalizedPos(this ScrollRect target, float endValue, float duration) {
      return DOTween.To(() => target.horizontalNormalizedPosition, v => target.horizontalNormalizedPosition = v,
        endValue, duration).SetTarget(target);
    }
  }
}
