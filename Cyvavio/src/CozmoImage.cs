using UnityEngine.UI;

/// <summary>
/// The app's image widget; a plain UI image.
/// </summary>
public class CozmoImage : Image {
}
