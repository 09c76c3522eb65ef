/*
 * Fades an Image's alpha between 0 and 1 endlessly, with each fade taking a random 1 to 1.5
 * seconds, by having each tween's completion start the opposite fade.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ImageFadeInOut : MonoBehaviour {

  [SerializeField] private Image _Image; 

  private DG.Tweening.Tween _Tween;

	// Use this for initialization
	void Start () {
		if (_Image == null) {
      // Without an image the component removes itself, so no fade ever starts.
      Destroy(this);
      return;
    }

    FadeOut();
	}

  void OnDestroy() {
    // Killing the current tween stops the chain, since each completion would otherwise start the
    // next fade.
    if (_Tween != null) {
      _Tween.Kill();
    }
  }

  private void FadeIn() {
    _Tween = DOTween.ToAlpha(
      () => _Image.color, x => _Image.color = x, 
      1f, UnityEngine.Random.Range(1f, 1.5f))
      .OnComplete(FadeOut);
  }

  private void FadeOut() {
    _Tween = DOTween.ToAlpha(
      () => _Image.color, x => _Image.color = x, 
      0f, UnityEngine.Random.Range(1f, 1.5f))
      .OnComplete(FadeIn);
  }
}
