// Stand-in for Unity (UnityEngine): WWW, a real HTTP GET (or POST with a body) that a coroutine can yield on.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine {
  /// <summary>
  /// Requests go to the URL as rewritten by UrlMap, which Unity's WWW does not have; url still
  /// reports the address as given.
  /// </summary>
  public class WWW : CustomYieldInstruction, IDisposable {
    private static readonly HttpClient _Client = new HttpClient();
    private readonly Task _Task;
    private byte[] _Bytes = new byte[0];
    private string _Error;
    private Dictionary<string, string> _ResponseHeaders = new Dictionary<string, string>();

    // Setting: URL prefix -> replacement, so a web service can be pointed at its loopback stand-in.
    // Filled from the environment variable CYVAVIO_URL_MAP ("from=to;from=to").
    public static readonly Dictionary<string, string> UrlMap = ReadUrlMap(Environment.GetEnvironmentVariable("CYVAVIO_URL_MAP"));

    public string url { get; private set; }

    public WWW(string url) : this(url, null, null) {
    }

    public WWW(string url, byte[] postData) : this(url, postData, null) {
    }

    public WWW(string url, byte[] postData, Dictionary<string, string> headers) {
      this.url = url;
      HttpRequestMessage request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, MapUrl(url));
      HttpContent content = postData == null ? null : new ByteArrayContent(postData);
      if (headers != null) {
        foreach (KeyValuePair<string, string> h in headers) {
          if (!request.Headers.TryAddWithoutValidation(h.Key, h.Value) && content != null) {
            content.Headers.Remove(h.Key);
            content.Headers.TryAddWithoutValidation(h.Key, h.Value);
          }
        }
      }
      request.Content = content;
      _Task = Send(request);
    }

    private static Dictionary<string, string> ReadUrlMap(string setting) {
      Dictionary<string, string> map = new Dictionary<string, string>();
      foreach (string pair in (setting ?? "").Split(';', StringSplitOptions.RemoveEmptyEntries)) {
        string[] parts = pair.Split('=', 2);
        map[parts[0]] = parts.Length > 1 ? parts[1] : parts[0];
      }
      return map;
    }

    private static string MapUrl(string url) {
      foreach (KeyValuePair<string, string> m in UrlMap) {
        if (url.StartsWith(m.Key, StringComparison.OrdinalIgnoreCase)) {
          return m.Value + url.Substring(m.Key.Length);
        }
      }
      return url;
    }

    private async Task Send(HttpRequestMessage request) {
      try {
        using (HttpResponseMessage response = await _Client.SendAsync(request).ConfigureAwait(false)) {
          _Bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
          // Only response.Headers are copied, so content headers such as Content-Type are missing
          // from responseHeaders here, while Unity's WWW lists them.
          foreach (KeyValuePair<string, IEnumerable<string>> h in response.Headers) {
            _ResponseHeaders[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
          }
          if (!response.IsSuccessStatusCode) {
            _Error = (int)response.StatusCode + " " + response.ReasonPhrase;
          }
        }
      } catch (Exception e) {
        _Error = e.Message;
      }
    }

    public bool isDone { get { return _Task.IsCompleted; } }
    public override bool keepWaiting { get { return !isDone; } }
    public string error { get { return isDone ? _Error : null; } }
    public byte[] bytes { get { return isDone ? _Bytes : new byte[0]; } }
    public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }
    public Dictionary<string, string> responseHeaders { get { return _ResponseHeaders; } }

    public void Dispose() {
    }
  }
}
