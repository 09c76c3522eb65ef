/*
 * Screen-comparison step that stores the hash of a screenshot file when recording, receiving the
 * file's path as the object. On replay it asks the ScreenVerify component to capture the screen to
 * a fixed file and compare the hashes. That component's coroutines set the Passed or Failed status
 * later, not InvokeStep. The same hash string serves as the step's identity, its stored info and
 * its expected value.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace Cyvavio.Core.UI.Automation
{
  public class ScreenStep : AutomationStep
  {
    private string _Text;

    private ScreenVerify _ScreenVerifier;

    public ScreenStep()
    {
    }

    /// <summary>
    /// Caches the shared ScreenVerify the first time it is asked for; InvokeStep reads the
    /// singleton directly instead.
    /// </summary>
    public ScreenVerify getVerifyObject()
    {
      if (_ScreenVerifier == null)
      {
        _ScreenVerifier = ScreenVerify.Instance;
      }

      return _ScreenVerifier;
    }

    public override Type ObjectType()
    {
      return typeof(string);
    }

    public override string StepString()
    {
      return "screen";
    }

    public override string ToResult()
    {
      return ToString();
    }
    
    public override string IdInfo()
    {
      return string.Format("{0}", _Text);
    }
    
    public override string Info()
    {
      return string.Format("{0}", _Text);
    }
    
    public override void FillFromString(string infoString)
    {
      _Text = infoString;
    }

    /// <summary>
    /// The object is a screenshot path; a missing file or a non-string object leaves an empty hash.
    /// </summary>
    public override bool FillFromObj(object obj, string extraInfo)
    {
      _Text = MD5Hash(obj as string);
      return true;
    }

    /// <summary>
    /// Returns true at once; the Passed or Failed status arrives frames later from the capture and
    /// compare coroutines.
    /// </summary>
    public override bool InvokeStep()
    {
      var path = "./verify.png";
      ScreenVerify.Instance.VerifyScreen(path, this);
      SystemTime = System.DateTime.Now.ToString("h:mm:ss tt");
      return true;
    }
    
    public override UnityEngine.Object[] GetObjects()
    {
      return UnityEngine.Object.FindObjectsOfType(ObjectType());
    }
    
    public override string GetText(object obj)
    {
      return obj as string;
    }

    /// <summary>
    /// Hashes the UTF-8 bytes of the file's Base64 text rather than the raw bytes, so stored and
    /// new hashes match only when both are produced this way; the 16 digest bytes become 32
    /// lowercase hex characters.
    /// </summary>
    public static string MD5Hash(string filePath)
    {
      string hashOut = string.Empty;
      if (File.Exists(filePath))
      {
        var binaryData = File.ReadAllBytes(filePath);
        var base64String = Convert.ToBase64String(binaryData);
        StringBuilder sb = new StringBuilder();
        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
        byte[] data = md5.ComputeHash(new UTF8Encoding().GetBytes(base64String));
        for (int i = 0; i < data.Length; i++)
        {
          sb.Append(data[i].ToString("x2"));
        }

        hashOut = sb.ToString();
      }

      return hashOut;
    }

    public override bool SupportedObj(object obj)
    {
      return obj.GetType() == typeof(string) || obj.GetType().IsSubclassOf(typeof(string));
    }

    /// <summary>
    /// Records only when a screenshot path is given; the object argument is ignored.
    /// </summary>
    public override bool RecordClick(float timePassedSinceLast, AutomationFileIO fileRecord, UnityEngine.Object obj = null, string path = null)
    {      
      bool success = false;
      if (path != null)
      {
        success = ScreenRecord.Instance.InvokeRecord(timePassedSinceLast, fileRecord, null, path);
      }
      return success;
    }
  }
}
