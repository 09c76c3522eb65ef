using System;

/// <summary>
/// The subtitles of a video: localization keys in the order they are spoken.
/// </summary>
[Serializable]
public class ChallengeVideoSubtitles {
  public string[] VideoSubtitles;
}
