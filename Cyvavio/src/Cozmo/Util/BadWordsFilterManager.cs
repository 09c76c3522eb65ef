/*
 * Loads the word list from streaming assets the first time Instance is read, storing each
 * non-blank line trimmed and lower-cased. Contains lower-cases the text, splits it on every run of
 * characters other than letters, digits and apostrophes, and checks each piece against that set.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;

namespace Cozmo.Util {
  /// <summary>
  /// Finds words from the shipped word list (one a line) in a text, ignoring case.
  /// </summary>
  public class BadWordsFilterManager {
    private const string kWordListPath = "BadWords/badwords.txt";

    private static BadWordsFilterManager _Instance;

    public static BadWordsFilterManager Instance {
      get {
        if (_Instance == null) {
          _Instance = new BadWordsFilterManager();
        }
        return _Instance;
      }
    }

    private readonly HashSet<string> _Words = new HashSet<string>();

    private BadWordsFilterManager() {
      foreach (string line in File.ReadAllLines(Path.Combine(Application.streamingAssetsPath, kWordListPath))) {
        if (line.Trim().Length > 0) {
          _Words.Add(line.Trim().ToLowerInvariant());
        }
      }
    }

    public bool Contains(string text) {
      // Matches whole words only. For example, "Hello, world!" splits into hello, world and an
      // empty piece, so a listed word inside a longer word is not found. The empty piece never
      // matches, because blank lines are never stored.
      foreach (string word in Regex.Split(text.ToLowerInvariant(), @"[^\p{L}\p{N}']+")) {
        if (_Words.Contains(word)) {
          return true;
        }
      }
      return false;
    }
  }
}
