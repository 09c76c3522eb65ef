using System;

namespace DataPersistence {
  /// <summary>
  /// A calendar day, compared by year, then month, then day.
  /// </summary>
  public struct Date {
    public int Year;
    public int Month;
    public int Day;

    public Date(int year, int month, int day) {
      Year = year;
      Month = month;
      Day = day;
    }

    private int Key {
      get { return (Year * 100 + Month) * 100 + Day; }
    }

    public static bool operator <(Date a, Date b) {
      return a.Key < b.Key;
    }

    public static bool operator >(Date a, Date b) {
      return a.Key > b.Key;
    }
  }
}
