/*
 * Keeps the face as a one-bit image that ClearScreen and DrawText change in place and Display
 * sends. DrawText turns each lit glyph pixel into a square of side scale, which FillRect clips to
 * the face and sets bit by bit.
 */
using Cyvavio.Cozmo.ExternalInterface;

/// <summary>
/// The robot's 128x64 one-bit face as CodeLab blocks draw it: ClearScreen, DrawText (a 5x7 font,
/// scaled and aligned on x,y), then Display sends the bitmap as DisplayFaceImage (rows top down,
/// leftmost pixel in the high bit).
/// </summary>
public class CodeLabCozmoFaceDisplay {
  public const int kFaceWidth = 128;
  public const int kFaceHeight = 64;
  private const int kGlyphWidth = 5;
  private const int kGlyphHeight = 7;
  private const uint kDisplayDuration_ms = 30000;
  private const string kGlyphChars = "0123456789-.";

  // One row per byte, low five bits, for each char of kGlyphChars; others draw as blanks.
  private static readonly byte[,] kGlyphs = {
    { 0x0E, 0x11, 0x13, 0x15, 0x19, 0x11, 0x0E }, { 0x04, 0x0C, 0x04, 0x04, 0x04, 0x04, 0x0E },
    { 0x0E, 0x11, 0x01, 0x02, 0x04, 0x08, 0x1F }, { 0x1F, 0x02, 0x04, 0x02, 0x01, 0x11, 0x0E },
    { 0x02, 0x06, 0x0A, 0x12, 0x1F, 0x02, 0x02 }, { 0x1F, 0x10, 0x1E, 0x01, 0x01, 0x11, 0x0E },
    { 0x06, 0x08, 0x10, 0x1E, 0x11, 0x11, 0x0E }, { 0x1F, 0x01, 0x02, 0x04, 0x08, 0x08, 0x08 },
    { 0x0E, 0x11, 0x11, 0x0E, 0x11, 0x11, 0x0E }, { 0x0E, 0x11, 0x11, 0x0F, 0x01, 0x02, 0x0C },
    { 0x00, 0x00, 0x00, 0x1F, 0x00, 0x00, 0x00 }, { 0x00, 0x00, 0x00, 0x00, 0x00, 0x0C, 0x0C }
  };

  /// <summary>
  /// One bit per pixel, so 128*64/8 = 1024 bytes.
  /// </summary>
  private byte[] _FaceData = new byte[kFaceWidth * kFaceHeight / 8];

  public void ClearScreen(int color) {
    // Any nonzero color lights every pixel.
    byte fill = (byte)(color != 0 ? 0xFF : 0x00);
    for (int i = 0; i < _FaceData.Length; ++i) {
      _FaceData[i] = fill;
    }
  }

  public void DrawText(int x, int y, float scale, CodeLab.AlignmentX alignX, CodeLab.AlignmentY alignY, string text) {
    // Each glyph advances 6 columns, and the gap after the last one is dropped: "12" at scale 2 is
    // (2*6-1)*2 = 22 pixels wide.
    float width = (text.Length * (kGlyphWidth + 1) - 1) * scale;
    float height = kGlyphHeight * scale;
    // Centered at x=64, a 22-pixel text starts at left 53.
    float left = x - (alignX == CodeLab.AlignmentX.Center ? width / 2 : (alignX == CodeLab.AlignmentX.Right ? width : 0));
    float top = y - (alignY == CodeLab.AlignmentY.Center ? height / 2 : (alignY == CodeLab.AlignmentY.Bottom ? height : 0));
    for (int c = 0; c < text.Length; ++c) {
      // A character outside kGlyphChars gives -1, so the row loop is skipped and it leaves a blank
      // cell.
      int glyph = kGlyphChars.IndexOf(text[c]);
      for (int row = 0; glyph >= 0 && row < kGlyphHeight; ++row) {
        for (int col = 0; col < kGlyphWidth; ++col) {
          // Bit 0x10 is column 0, so the mask moves right as col grows.
          if ((kGlyphs[glyph, row] & (0x10 >> col)) != 0) {
            float px = left + (c * (kGlyphWidth + 1) + col) * scale;
            FillRect((int)px, (int)(top + row * scale), (int)(px + scale), (int)(top + (row + 1) * scale));
          }
        }
      }
    }
  }

  public void Display() {
    // Sends a copy, so drawing after Display never changes an image already sent.
    RobotEngineManager.Instance.SendToEngine(new DisplayFaceImage(kDisplayDuration_ms, (byte[])_FaceData.Clone()));
  }

  private void FillRect(int x0, int y0, int x1, int y1) {
    // Clipping to the face bounds drops off-screen pixels; an empty or inverted rectangle sets
    // nothing.
    for (int py = System.Math.Max(y0, 0); py < System.Math.Min(y1, kFaceHeight); ++py) {
      for (int px = System.Math.Max(x0, 0); px < System.Math.Min(x1, kFaceWidth); ++px) {
        // Pixel (9,0) is byte 1, mask 0x40; bits are only ever set here.
        _FaceData[(py * kFaceWidth + px) / 8] |= (byte)(0x80 >> (px % 8));
      }
    }
  }
}
