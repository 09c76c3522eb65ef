/*
 * Plain data record with public fields that stores the talent as a TalentType id rather than its
 * talent data.
 */
namespace CozmoPerforms {
  public class CozmoPerformsPlaylistSerializedPayload {
    public TalentType Talent;
    public string Text;
    public CozmoPerformsPlaylistPayload.PayloadOrigin Origin;

    public CozmoPerformsPlaylistSerializedPayload(TalentType talent, string text, CozmoPerformsPlaylistPayload.PayloadOrigin origin) {
      Talent = talent;
      Text = text;
      Origin = origin;
    }
  }
}
