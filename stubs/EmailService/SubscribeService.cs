// Stand-in for the email sign-up web service: serves POST /api/1/subscribe on a loopback address,
// checks each request like the service would and records everything it receives.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace EmailService {
  public class SubscribeService : IDisposable {
    public const string kPath = "/api/1/subscribe";
    private const string kContentType = "application/json; charset=utf-8";
    private static readonly Regex kEmailRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");
    private static readonly Regex kLocaleRegex = new Regex("^[a-z]{2}_[A-Z]{2}$");

    public class ReceivedRequest {
      public string Body;
      public JObject Json;
      // Null when the request was accepted.
      public string Error;
    }

    private readonly HttpListener _Listener = new HttpListener();
    private readonly List<ReceivedRequest> _Received = new List<ReceivedRequest>();

    public string BaseUrl { get; private set; }

    public event Action<ReceivedRequest> OnRequestReceived;

    // port 0 picks a free one.
    public SubscribeService(string host, int port) {
      if (port == 0) {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
      }
      BaseUrl = "http://" + host + ":" + port;
      _Listener.Prefixes.Add(BaseUrl + "/");
      _Listener.Start();
      new Thread(Serve) { IsBackground = true }.Start();
    }

    public List<ReceivedRequest> Received {
      get { lock (_Received) { return new List<ReceivedRequest>(_Received); } }
    }

    private void Serve() {
      while (_Listener.IsListening) {
        HttpListenerContext context;
        try {
          context = _Listener.GetContext();
        } catch (Exception) {
          return;
        }
        Handle(context);
      }
    }

    private void Handle(HttpListenerContext context) {
      HttpListenerRequest request = context.Request;
      ReceivedRequest received = new ReceivedRequest { Body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd() };
      bool found = request.HttpMethod == "POST" && request.Url.AbsolutePath == kPath;
      received.Error = found ? Check(request.ContentType, received) : "no such resource " + request.HttpMethod + " " + request.Url.AbsolutePath;
      lock (_Received) {
        _Received.Add(received);
      }
      if (OnRequestReceived != null) {
        OnRequestReceived(received);
      }
      context.Response.StatusCode = received.Error == null ? 200 : (found ? 400 : 404);
      byte[] answer = Encoding.UTF8.GetBytes(received.Error == null ? "{\"status\":\"subscribed\"}" : received.Error);
      context.Response.OutputStream.Write(answer, 0, answer.Length);
      context.Response.Close();
    }

    private static string Check(string contentType, ReceivedRequest received) {
      if (contentType != kContentType) {
        return "Content-Type must be " + kContentType;
      }
      try {
        received.Json = JObject.Parse(received.Body);
      } catch (Exception e) {
        return "body is not a JSON object: " + e.Message;
      }
      JObject json = received.Json;
      DateTime birthdate;
      if (!kEmailRegex.IsMatch((string)json["email"] ?? "")) {
        return "invalid email";
      }
      if (!DateTime.TryParseExact((string)json["dateOfBirth"], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthdate)) {
        return "dateOfBirth must be yyyy-MM-dd";
      }
      if (!kLocaleRegex.IsMatch((string)json["clientAppLocale"] ?? "")) {
        return "clientAppLocale must look like en_US";
      }
      if (string.IsNullOrEmpty((string)json["clientAppName"]) || string.IsNullOrEmpty((string)json["subscriptionMedium"])) {
        return "clientAppName and subscriptionMedium are required";
      }
      JArray subscriptions = json["subscriptions"] as JArray;
      if (subscriptions == null || subscriptions.Count == 0) {
        return "subscriptions must list at least one topic";
      }
      if (json["firstName"] == null || json["lastName"] == null) {
        return "firstName and lastName are required";
      }
      return null;
    }

    public void Dispose() {
      _Listener.Close();
    }
  }
}
