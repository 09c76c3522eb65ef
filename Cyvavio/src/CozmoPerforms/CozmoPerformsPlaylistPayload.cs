/*
 * Wraps talent data together with a serializable record of its id, text and origin. Text and
 * Origin read through to that record, so it alone holds them.
 */
namespace CozmoPerforms {
  public class CozmoPerformsPlaylistPayload {
    public enum PayloadOrigin {
      Onboarding,
      Toolbox,
      ToolboxRandom,
      Say,
      SayRandom,
      SayRandomHasFace,
      Playlist,
      Preview
    }

    public CozmoPerformsTalentData Data { get; private set; }
    public CozmoPerformsPlaylistSerializedPayload SerializedPayload { get; private set; }

    public string Text { get { return SerializedPayload.Text; } }
    public PayloadOrigin Origin { get { return SerializedPayload.Origin; } }

    public CozmoPerformsPlaylistPayload(CozmoPerformsTalentData data, string text, PayloadOrigin origin) {
      Data = data;
      // Only data.Id goes into the record; Data keeps the full talent data.
      SerializedPayload = new CozmoPerformsPlaylistSerializedPayload(data.Id, text, origin);
    }
  }
}
