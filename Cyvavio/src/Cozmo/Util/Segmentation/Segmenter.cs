/*
 * Evaluates a chain of targeting checks against the saved player data and the running app, such as
 * new Segmenter().IsPlayerAgeOlderThan(12).NumLaunchesGreaterThan(3).GetResult(). Each check
 * method ANDs its test into one running result and returns the same object so the calls chain.
 * Once a check fails, the result stays false, although later checks are still evaluated. A chain
 * with no checks yields true. Any check that reads player data goes through
 * SegmentationService.Instance, which loads or creates the saved data on first use.
 */
using System;
using UnityEngine;

namespace Cozmo.Util.Segmentation {
  /// <summary>
  /// Chains targeting checks on SegmentationService; GetResult is true when every check passed.
  /// </summary>
  public class Segmenter {
    private bool _Result = true;

    public Segmenter IsPlayerAgeOlderThan(int years) {
      return Check(PlayerAge > years);
    }

    public Segmenter IsPlayerAgeYoungerThan(int years) {
      return Check(PlayerAge < years);
    }

    public Segmenter IsAppVersion(string version) {
      return Check(Application.version == version);
    }

    public Segmenter HadInternetConnection() {
      return Check(Application.internetReachability != NetworkReachability.NotReachable);
    }

    public Segmenter NumLaunchesGreaterThan(int launches) {
      return Check(SegmentationService.Instance.NumLaunches > launches);
    }

    public Segmenter NumLaunchesLesserThan(int launches) {
      return Check(SegmentationService.Instance.NumLaunches < launches);
    }

    public Segmenter IsInstallDateOlderThan(int days) {
      return Check(DaysSinceInstall > days);
    }

    public Segmenter IsInstallDateNewerThan(int days) {
      return Check(DaysSinceInstall < days);
    }

    public bool GetResult() {
      return _Result;
    }

    private Segmenter Check(bool passed) {
      // AND keeps the first failure: true, false, true gives false.
      _Result = _Result && passed;
      return this;
    }

    private static int PlayerAge {
      get {
        DateTime birthdate = SegmentationService.Instance.PlayerBirthdate.Date;
        DateTime today = DateTime.Today;
        int age = today.Year - birthdate.Year;
        // One is subtracted when this year's birthday is still ahead. Example: born in September,
        // asked in June fourteen years later, the year gap is 14. Today minus 14 years lands in
        // June of the birth year, which is before the birthdate, so the age is 13.
        return birthdate > today.AddYears(-age) ? age - 1 : age;
      }
    }

    private static double DaysSinceInstall {
      // Both ends are midnight, so the result is a whole number of days. The checks compare
      // strictly: with an install today, IsInstallDateNewerThan(1) passes and
      // IsInstallDateOlderThan(0) fails.
      get { return (DateTime.Today - SegmentationService.Instance.InstallDate.Date).TotalDays; }
    }
  }
}
