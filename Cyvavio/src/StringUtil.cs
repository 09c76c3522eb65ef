/*
 * An email needs exactly one @, no whitespace and a dot inside the part after @. A URL must be
 * absolute http or https.
 */
using System;
using System.Text.RegularExpressions;

public static class StringUtil {
  private static readonly Regex kEmailRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

  public static bool IsEmailAddress(string text) {
    return !string.IsNullOrEmpty(text) && kEmailRegex.IsMatch(text);
  }

  public static bool IsURL(string text) {
    Uri uri;
    return Uri.TryCreate(text, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
  }
}
