/*
 * Wraps a single PathMotionProfile as a message whose binary form is exactly the profile's own:
 * Pack and Unpack hand the BinaryWriter or BinaryReader straight to the profile. Constructors and
 * Initialize assign through the motionProf setter, which rejects null, while Unpack replaces the
 * field directly with a freshly read profile. Equality and the hash code depend only on the
 * profile.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class ExecuteTestPlan
  {
    /// <summary>
    /// Pack, Equals and GetHashCode call into this field without a null check, so every constructor
    /// leaves it set.
    /// </summary>
    private PathMotionProfile _motionProf;

    public ExecuteTestPlan()
    {
        motionProf = new PathMotionProfile();
    }

    public ExecuteTestPlan(PathMotionProfile motionProf)
    {
      this.motionProf = motionProf;
    }

    public ExecuteTestPlan(Stream stream)
    {
      Unpack(stream);
    }

    public ExecuteTestPlan(BinaryReader reader)
    {
      Unpack(reader);
    }

    public PathMotionProfile motionProf
    {
      get { return _motionProf; }
      set
      {
        if (value == null)
        {
          throw new ArgumentNullException("motionProf cannot be null.", "value");
        }
        _motionProf = value;
      }
    }

    public ExecuteTestPlan Initialize(PathMotionProfile motionProf)
    {
      this.motionProf = motionProf;
      return this;
    }
    
    public void Unpack(Stream stream)
    {
      // The reader is not disposed, so the caller's stream stays open after unpacking.
      var reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      _motionProf = new PathMotionProfile(reader);
    }

    public void Pack(Stream stream)
    {
      var writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      _motionProf.Pack(writer);
    }

    /// <summary>
    /// A constant that does not consult the profile, so it stays the same whatever the profile
    /// holds.
    /// </summary>
    public int Size
    {
      get
      {
        var result = 0;
        result += 41;
        return result;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))
      {
        return true;
      }
      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      {
        return false;
      }
      if (a1.Count != a2.Count)
      {
        return false;
      }
      for (var i = 0; i < a1.Count; i++)
      {
        if (!a1[i].Equals(a2[i]))
        {
          return false;
        }
      }
      return true;
    }

    public static bool operator ==(ExecuteTestPlan a, ExecuteTestPlan b)
    {
        if (ReferenceEquals(a, null))
        {
            return ReferenceEquals(b, null);
        }

        return a.Equals(b);
    }

    public static bool operator !=(ExecuteTestPlan a, ExecuteTestPlan b)
    {
        return !(a == b);
    }

    public override bool Equals(object obj)
    {
        return Equals(obj as ExecuteTestPlan);
    }

    public bool Equals(ExecuteTestPlan p)
    {
        if (ReferenceEquals(p, null))
        {
            return false;
        }

        if (!_motionProf.Equals(p._motionProf)) return false;
      return true;
    }

    public override int GetHashCode()
    {
        var result = 17;
      unchecked
      {
          // unchecked lets the multiply-and-add wrap on overflow instead of throwing; the seed of
          // 17 becomes 391 plus the profile's hash.
          result = result*23 + _motionProf.GetHashCode();
      }
      return result;
    }
  }
}
