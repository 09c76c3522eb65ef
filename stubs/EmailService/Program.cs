// Stand-in for the email sign-up web service: runs SubscribeService until Ctrl+C.
using System;
using System.Threading;

namespace EmailService {
  public static class Program {
    public static void Main(string[] args) {
      string host = "localhost";
      int port = 5081;
      for (int i = 0; i + 1 < args.Length; i += 2) {
        if (args[i] == "--host") {
          host = args[i + 1];
        } else if (args[i] == "--port") {
          port = int.Parse(args[i + 1]);
        }
      }
      using (SubscribeService service = new SubscribeService(host, port)) {
        service.OnRequestReceived += r => Console.WriteLine((r.Error ?? "accepted") + ": " + r.Body);
        Console.WriteLine("Subscribe stand-in at " + service.BaseUrl + SubscribeService.kPath);
        Console.WriteLine("Start the app with CYVAVIO_URL_MAP=https://www.robotmaker.example=" + service.BaseUrl);
        ManualResetEvent stop = new ManualResetEvent(false);
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
        stop.WaitOne();
      }
    }
  }
}
