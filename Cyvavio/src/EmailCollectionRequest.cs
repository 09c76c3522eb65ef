/*
 * Sends an email signup request. CollectEmail checks the address. It then builds a JSON body from
 * the address, the medium, the chosen subscription names, the player's birthdate and the app
 * locale. A coroutine posts that body and reports the result through the handler stored on the
 * instance. A bad address reports false at once, without sending anything. Because the handler and
 * payload live in fields, a second call made before the first request ends replaces both.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EmailCollectionRequest {

  private const string _kEmailCollectionURI = "https://www.robotmaker.example/api/1/subscribe";
  private EmailCollectedHandler _EmailColectedHandler;
  private string _EmailCollectionPayload;
  private string _AuthenticationToken;

  public delegate void EmailCollectedHandler(bool isSuccessful);

  /// <summary>
  /// Newtonsoft serializes these public fields under their exact names as JSON keys. firstName and
  /// lastName stay empty.
  /// </summary>
  public class EmailCollectionPayload {
    public string email = string.Empty;
    public string dateOfBirth = string.Empty;
    public string clientAppName = "CozmoApp";
    public string clientAppLocale = string.Empty;
    public string subscriptionMedium = string.Empty;
    public List<string> subscriptions = new List<string>();
    public string firstName = string.Empty;
    public string lastName = string.Empty;

    public static string GetPayload(string emailAddress, string subscriptionMedium, params EmailCollectionSubscriptions[] emailCollectionSubscriptions) {
      EmailCollectionPayload emailCollectionPayload = new EmailCollectionPayload(emailAddress, subscriptionMedium, emailCollectionSubscriptions);
      return Newtonsoft.Json.JsonConvert.SerializeObject(emailCollectionPayload);
    }

    public EmailCollectionPayload(string emailAddress, string subscriptionMedium, params EmailCollectionSubscriptions[] emailCollectionSubscriptions) {
      email = emailAddress;
      // The birthdate is written as year-month-day, for example 2010-03-09.
      dateOfBirth = Cozmo.Util.Segmentation.SegmentationService.Instance.PlayerBirthdate.ToString("yyyy-MM-dd");
      string[] splitedLocale = Cozmo.WhatsNew.WhatsNewModalManager.CurrentLocale.Split('_');
      // For example, "en_us" splits into "en" and "us" and becomes "en_US". Any other shape, such
      // as "en" alone or three parts, falls back to "en_US".
      if (splitedLocale.Length == 2) {
        clientAppLocale = splitedLocale[0] + "_" + splitedLocale[1].ToUpper();
      }
      else {
        clientAppLocale = "en_US";
      }
      this.subscriptionMedium = subscriptionMedium;
      // Each subscription is added by its enum member name, not by its number.
      for (int i = 0; i < emailCollectionSubscriptions.Length; i++) {
        subscriptions.Add(emailCollectionSubscriptions[i].ToString());
      }
    }
  }

  /// <summary>
  /// Triggers the email colection coroutine that will send an email collection web request.
  /// </summary>
  public void CollectEmail(EmailCollectedHandler onEmailCollected,
                                      string emailAddress,
                                      string subscriptionMedium,
                                      params EmailCollectionSubscriptions[] emailCollectionSubscriptions) {
    _EmailColectedHandler = onEmailCollected;
    // An invalid address calls the handler with false within this call, and no request starts.
    if (StringUtil.IsEmailAddress(emailAddress)) {
      _EmailCollectionPayload = EmailCollectionPayload.GetPayload(emailAddress, subscriptionMedium,
                                                                  emailCollectionSubscriptions);
      CoroutineProxy.StartCoroutineProxy(EmailCollectionCoroutine(), null);
    }
    else {
      Debug.LogError("EmailCollectionRequest.CollectEmail Invalid Email Adress : " + emailAddress);
      _EmailColectedHandler(false);
    }
  }

  /// <summary>
  /// Sends an email collection web request.
  /// You can use the response to check if the email was sucessfully sent or not.
  /// </summary>
  private IEnumerator EmailCollectionCoroutine() {
    // Passing a body makes Unity's WWW send a POST; the payload is encoded as UTF-8 JSON.
    WWW request = new WWW(_kEmailCollectionURI, System.Text.Encoding.UTF8.GetBytes(_EmailCollectionPayload),
                                          GetEmailCollectionHeaders());
    yield return request;

    // Any non-empty error string counts as failure. Success is reported without reading the
    // response body.
    if (!string.IsNullOrEmpty(request.error)) {
      Debug.LogError("EmailCollectionRequest.EmailCollectionCoroutine Request error : " + request.error);
      _EmailColectedHandler(false);
      yield break;
    }

    _EmailColectedHandler(true);
  }

  private Dictionary<string, string> GetEmailCollectionHeaders() {
    Dictionary<string, string> headers = new Dictionary<string, string>();
    // The Content-Type header is the only one sent.
    headers.Add("Content-Type", "application/json; charset=utf-8");
    return headers;
  }
}
