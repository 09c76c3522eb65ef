/*
 * Base for animated carousel cards. Each frame it ticks a shared timer and checks whether this
 * card is the carousel's active button, or whether onboarding forces it active. On each change it
 * switches between Inactive and Active, calling the matching hook once per transition. Subclasses
 * overriding Start or Update must call the base versions.
 */
using UnityEngine;

namespace Cozmo.Needs.UI
{
  public class AnimatedCardBase : MonoBehaviour
  {
    protected enum State
    {
      Inactive,
      Active
    }

    private int _CarouselIndex;
    public bool OnboardingActive { get; set; }
    protected State _State;
    protected TimerUtil _Timer;

    protected virtual void Start() {
      _Timer = new TimerUtil();
      // Starts Inactive; if the card is already selected, the first Update moves it to Active.
      SetState(State.Inactive);
    }

    public void SetCarouselIndex(int index) {
      _CarouselIndex = index;
    }

    private bool IsCardActiveInCarousel() {
      if (OnboardingActive) {
        return true;
      }
      // Compares against the index from SetCarouselIndex, which stays 0 if it is never set.
      return CozmoCarouselButtonManager.ActiveButtonIndex == _CarouselIndex;
    }

    protected virtual void Update() {
      // Ticks before the state check, so timer callbacks due this frame fire before any
      // transition.
      _Timer.Update(Time.deltaTime);

      bool isActive = IsCardActiveInCarousel();

      switch (_State) {
      case State.Inactive:
        if (isActive) {
          SetState(State.Active);
        }
        break;
      case State.Active:
        if (!isActive) {
          SetState(State.Inactive);
        }
        break;
      }
    }

    private void SetState(State state) {
      _State = state;

      switch (_State) {
      case State.Inactive:
        StartInactiveState();
        break;
      case State.Active:
        StartActiveState();
        break;
      }
    }

    protected virtual void StartInactiveState() {
    }

    protected virtual void StartActiveState() {
    }
  }
}
