// Stand-in for DOTween (DG.Tweening): the Ease names and their curves.
using System;

namespace DG.Tweening {
  public enum Ease {
    Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic,
    InQuart, OutQuart, InOutQuart, InQuint, OutQuint, InOutQuint, InExpo, OutExpo, InOutExpo, InCirc, OutCirc,
    InOutCirc, InElastic, OutElastic, InOutElastic, InBack, OutBack, InOutBack, InBounce, OutBounce, InOutBounce,
    Flash, InFlash, OutFlash, InOutFlash, INTERNAL_Zero, INTERNAL_Custom
  }

  internal static class EaseCurves {
    /// <summary>
    /// Back eases always overshoot by this amount here; DOTween's SetEase can pass a different
    /// overshoot, but this stub's SetEase has no such overload.
    /// </summary>
    private const double kBack = 1.70158;

    public static float Evaluate(Ease ease, float t) {
      return (float)Curve(ease, t);
    }

    private static double Curve(Ease e, double t) {
      switch (e) {
        case Ease.InSine: return 1 - Math.Cos(t * Math.PI / 2);
        case Ease.OutSine: return Math.Sin(t * Math.PI / 2);
        case Ease.InOutSine: return -(Math.Cos(Math.PI * t) - 1) / 2;
        case Ease.InQuad: return In(t, 2);
        case Ease.OutQuad: return Out(t, 2);
        case Ease.InOutQuad: return InOut(t, 2);
        case Ease.InCubic: return In(t, 3);
        case Ease.OutCubic: return Out(t, 3);
        case Ease.InOutCubic: return InOut(t, 3);
        case Ease.InQuart: return In(t, 4);
        case Ease.OutQuart: return Out(t, 4);
        case Ease.InOutQuart: return InOut(t, 4);
        case Ease.InQuint: return In(t, 5);
        case Ease.OutQuint: return Out(t, 5);
        case Ease.InOutQuint: return InOut(t, 5);
        case Ease.InExpo: return t == 0 ? 0 : Math.Pow(2, 10 * t - 10);
        case Ease.OutExpo: return t == 1 ? 1 : 1 - Math.Pow(2, -10 * t);
        case Ease.InOutExpo:
          return t == 0 || t == 1 ? t : t < 0.5 ? Math.Pow(2, 20 * t - 10) / 2 : (2 - Math.Pow(2, -20 * t + 10)) / 2;
        case Ease.InCirc: return 1 - Math.Sqrt(1 - t * t);
        case Ease.OutCirc: return Math.Sqrt(1 - (t - 1) * (t - 1));
        case Ease.InOutCirc:
          return t < 0.5 ? (1 - Math.Sqrt(1 - 4 * t * t)) / 2 : (Math.Sqrt(1 - Math.Pow(-2 * t + 2, 2)) + 1) / 2;
        case Ease.InElastic: return 1 - Curve(Ease.OutElastic, 1 - t);
        case Ease.OutElastic:
          return t == 0 || t == 1 ? t : Math.Pow(2, -10 * t) * Math.Sin((t * 10 - 0.75) * (2 * Math.PI / 3)) + 1;
        case Ease.InOutElastic:
          return t < 0.5 ? Curve(Ease.InElastic, 2 * t) / 2 : (1 + Curve(Ease.OutElastic, 2 * t - 1)) / 2;
        case Ease.InBack: return (kBack + 1) * t * t * t - kBack * t * t;
        case Ease.OutBack: return 1 + (kBack + 1) * Math.Pow(t - 1, 3) + kBack * Math.Pow(t - 1, 2);
        case Ease.InOutBack:
          return t < 0.5 ? Curve(Ease.InBack, 2 * t) / 2 : (1 + Curve(Ease.OutBack, 2 * t - 1)) / 2;
        case Ease.InBounce: return 1 - Curve(Ease.OutBounce, 1 - t);
        case Ease.OutBounce:
          if (t < 1 / 2.75) return 7.5625 * t * t;
          if (t < 2 / 2.75) { t -= 1.5 / 2.75; return 7.5625 * t * t + 0.75; }
          if (t < 2.5 / 2.75) { t -= 2.25 / 2.75; return 7.5625 * t * t + 0.9375; }
          t -= 2.625 / 2.75;
          return 7.5625 * t * t + 0.984375;
        case Ease.InOutBounce:
          return t < 0.5 ? Curve(Ease.InBounce, 2 * t) / 2 : (1 + Curve(Ease.OutBounce, 2 * t - 1)) / 2;
        case Ease.INTERNAL_Zero: return 1;
        case Ease.Unset: return Out(t, 2);
        // Flash, InFlash, OutFlash, InOutFlash and INTERNAL_Custom fall through to linear here,
        // whereas in DOTween the Flash eases give a flashing curve and INTERNAL_Custom follows a
        // custom curve.
        default: return t;
      }
    }

    private static double In(double t, int p) {
      return Math.Pow(t, p);
    }

    private static double Out(double t, int p) {
      return 1 - Math.Pow(1 - t, p);
    }

    private static double InOut(double t, int p) {
      return t < 0.5 ? Math.Pow(2, p - 1) * Math.Pow(t, p) : 1 - Math.Pow(-2 * t + 2, p) / 2;
    }
  }
}
