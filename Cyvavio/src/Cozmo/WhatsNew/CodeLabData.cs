/*
 * Two plain data holders: a flag paired with a project Guid, and a date kept as separate integer
 * fields that converts to Date and prints month first.
 */
using DataPersistence;

namespace Cozmo.WhatsNew {
  public class CodeLabData {
    public bool ShowButton;
    public System.Guid ProjectGuid;
  }

  public class SimpleDate {
    public int Day;
    public int Month;
    public int Year;

    /// <summary>
    /// The fields are passed in year, month, day order, and a null argument throws
    /// NullReferenceException.
    /// </summary>
    public static Date DateFromSimpleDate(SimpleDate date) {
      return new Date(date.Year, date.Month, date.Day);
    }

    public override string ToString() {
      return Month + "/" + Day + "/" + Year;
    }
  }

}
