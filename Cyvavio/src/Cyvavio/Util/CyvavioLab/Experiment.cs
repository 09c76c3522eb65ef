namespace Cyvavio.Util.CyvavioLab {
/// <summary>
/// Lab file metadata; no caller names its fields.
/// </summary>
public class Metadata {
  public Metadata() {
  }

  public Metadata(System.IO.Stream stream) {
    Unpack(stream);
  }

  public Metadata(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class Metadata

/// <summary>
/// One lab experiment; no caller names its fields.
/// </summary>
public class Experiment {
  public Experiment() {
  }

  public Experiment(System.IO.Stream stream) {
    Unpack(stream);
  }

  public Experiment(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
  }

  public void Unpack(System.IO.BinaryReader reader) {
  }

  public void Pack(System.IO.Stream stream) {
  }

  public void Pack(System.IO.BinaryWriter writer) {
  }

  public int Size {
    get {
      return 0;
    }
  }
} // end class Experiment
} // end namespace Cyvavio.Util.CyvavioLab
