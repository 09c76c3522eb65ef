/*
 * Keeps per-thing trick counters that Json.NET saves. The outer dictionary maps each sparkable
 * thing to a stat object, and that object maps each trick stat type to a count. RegisterTrickStat
 * finds or creates the stat object and then increments one count. Each increment raises the event
 * for that stat type, carrying the new total for UI updates.
 */
using System;
using System.Collections.Generic;
using Cyvavio.Cozmo;
using Newtonsoft.Json;

namespace DataPersistence {

  public class SparkableThingStatistics {
    
    // The statistics are stored in a dictionnary with a <Key,Value> of <sparkableThing, sparkableThingStat>
    [JsonProperty]
    private Dictionary<SparkableThings, SparkableThingStat> _StatsDictionnary;

    #region API
    public SparkableThingStatistics() {
      _StatsDictionnary = new Dictionary<SparkableThings, SparkableThingStat>();
    }

    // Create an entry into the _StatsDictionnary if it does not exist yet.
    public SparkableThingStat GetSparkableThingStat(SparkableThings sparkableThing) {
      SparkableThingStat exsistingSparkableThingStat = null;
      bool exsistingKey = _StatsDictionnary.TryGetValue(sparkableThing, out exsistingSparkableThingStat);
      // A missing key gets a new, empty stat object that is stored before returning. Later calls
      // for the same thing then return that same instance, with any handlers attached to it.
      if (exsistingKey == false) {
        exsistingSparkableThingStat = new SparkableThingStat();
        _StatsDictionnary.Add(sparkableThing, exsistingSparkableThingStat);
        return exsistingSparkableThingStat;
      }
      return exsistingSparkableThingStat;
    }

    // Connection to statistics manager class from SparkableThings classes
    public void RegisterTrickStat(SparkableThings sparkableThings, TrickStatType trickStatType) {
      SparkableThingStat sparkableThingStat = GetSparkableThingStat(sparkableThings);
      sparkableThingStat.IncreaseStat(trickStatType);
    }
    #endregion API

    #region SparkableThingStat definition

    public class SparkableThingStat {

      /// <summary>
      /// JsonProperty makes Json.NET write and read this private map together with the outer one.
      /// </summary>
      [JsonProperty]
      private Dictionary<TrickStatType, int> _Stats;

      public SparkableThingStat() {
        _Stats = new Dictionary<TrickStatType, int>();
      }

      #region UI update events
      public event Action<int> OnAttemptedChange;
      public event Action<int> OnCompletedChange;
      public event Action<int> OnFailedChange;
      public event Action<int> OnCanceledChange;
      #endregion UI update events

      public void IncreaseStat(TrickStatType statType) {
        int oldStatValue;
        bool exsistingStat = _Stats.TryGetValue(statType, out oldStatValue);
        // TryGetValue leaves oldStatValue at 0 when the type is absent, so a first increment
        // yields 1. A count of 3 becomes 4.
        int newStatValue = oldStatValue + 1;
        if(exsistingStat == true) {
          _Stats[statType] = newStatValue;
        }
        else {
          _Stats.Add(statType, newStatValue);
        }
        // Only the event for the incremented type fires. Types outside these four cases update the
        // count without raising anything.
        switch (statType) {
        case TrickStatType.ATTEMPTED:
          if (OnAttemptedChange != null) {
            OnAttemptedChange(newStatValue);
          }
          break;
        case TrickStatType.COMPLETED:
          if (OnCompletedChange != null) {
            OnCompletedChange(newStatValue);
          }
          break;
        case TrickStatType.FAILED:
          if (OnFailedChange != null) {
            OnFailedChange(newStatValue);
          }
          break;
        case TrickStatType.CANCELED:
          if (OnCanceledChange != null) {
            OnCanceledChange(newStatValue);
          }
          break;
        }
      }
    }
    #endregion SparkableThingStat definition
  }

}
