/// <summary>
/// Subscription choices whose names, not numbers, fill the payload's subscriptions list.
/// </summary>
public enum EmailCollectionSubscriptions {
  SubscriberCyvavioEmails = 0,
  SubscriberVector = 1,
  SubscriberOverdrive = 2,
  SubscriberFoxtrot = 3,
  SubscriberCozmo = 4
}
