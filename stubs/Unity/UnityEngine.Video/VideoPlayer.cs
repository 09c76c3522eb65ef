// Stand-in for Unity's video player (UnityEngine.Video.VideoPlayer): decodes nothing; a played clip
// runs for kClipLength seconds of game time, then reaches its end.
namespace UnityEngine.Video {
  public class VideoPlayer : Behaviour {
    public delegate void EventHandler(VideoPlayer source);

    private const float kClipLength = 1f;
    private float _Time;

    public event EventHandler loopPointReached;

    public string url { get; set; }
    public bool isPlaying { get; private set; }
    public double time { get { return _Time; } }
    public double length { get { return kClipLength; } }

    public void Play() {
      if (!isPlaying) {
        isPlaying = true;
        UnityHost.FrameUpdate += Tick;
      }
    }

    public void Stop() {
      isPlaying = false;
      _Time = 0f;
      UnityHost.FrameUpdate -= Tick;
    }

    private void Tick() {
      if (!this) {
        UnityHost.FrameUpdate -= Tick;
        return;
      }
      _Time += Time.deltaTime;
      if (_Time >= kClipLength) {
        Stop();
        if (loopPointReached != null) {
          loopPointReached(this);
        }
      }
    }
  }
}
