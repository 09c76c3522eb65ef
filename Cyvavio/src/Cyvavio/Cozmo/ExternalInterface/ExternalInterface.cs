namespace Cyvavio.Cozmo.ExternalInterface {
  using System.Linq;
  using System.IO;
  using System.Collections.Generic;
  using System;

  public class UnlockedDefaults {
    private Cyvavio.Cozmo.UnlockId[] _defaultUnlocks;

    public UnlockedDefaults() {
    }

    public UnlockedDefaults(Cyvavio.Cozmo.UnlockId[] defaultUnlocks) {
      this.defaultUnlocks = defaultUnlocks;
    }

    public UnlockedDefaults(System.IO.Stream stream) {
      Unpack(stream);
    }

    public UnlockedDefaults(System.IO.BinaryReader reader) {
      Unpack(reader);
    }


    public Cyvavio.Cozmo.UnlockId[] defaultUnlocks {
      get {
        return _defaultUnlocks;
      }
      set {
        if(value != null && value.Length > 255) {
          throw new System.ArgumentException("defaultUnlocks variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _defaultUnlocks = value;
      }
    }

    public UnlockedDefaults Initialize(Cyvavio.Cozmo.UnlockId[] defaultUnlocks) {
      this.defaultUnlocks = defaultUnlocks;
      return this;
    }

    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      // The wire length is a single byte, so a stream can carry at most 255 entries; this matches
      // the setter's limit of 255.
      int defaultUnlocks_Length = reader.ReadByte();
      _defaultUnlocks = new Cyvavio.Cozmo.UnlockId[defaultUnlocks_Length];
      for (int defaultUnlocks_Index = 0; defaultUnlocks_Index < defaultUnlocks_Length; defaultUnlocks_Index++) {
        // Each entry is read as a 4-byte little-endian Int32 and cast straight to the enum, so
        // values with no named member are kept as they are rather than rejected.
        _defaultUnlocks[defaultUnlocks_Index] = (Cyvavio.Cozmo.UnlockId)reader.ReadInt32();
      }
    }



    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      if(_defaultUnlocks != null) {
        // The cast to byte is exact only because the setter caps the array at 255 entries. A
        // longer array assigned by some other path would write a truncated count followed by every
        // element, and the stream would no longer parse.
        writer.Write((byte)_defaultUnlocks.Length);
        for (int defaultUnlocks_Index = 0; defaultUnlocks_Index < _defaultUnlocks.Length; defaultUnlocks_Index++) {
          writer.Write((int)_defaultUnlocks[defaultUnlocks_Index]);
        }
      }
      else {
        // A null array is written the same as an empty one, so after a round trip the reader gets
        // an empty array rather than null.
        writer.Write((byte)0);
      }
    }

    public int Size {
      get {
        int size = 0;
        // The 1 is the length byte, which is always written even when the array is null. For
        // example, 3 unlocks give 1 + 3 * 4 = 13 bytes.
        size += 1;
        if (defaultUnlocks != null) {
          size += defaultUnlocks.Length * 4;
        }
        return size;
      }
    }



    // This is a utility for checking if two arrays have the same
    // contents. It is useful for implementing Equals for messages
    // that contain arrays.
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // If they are pointing at the same array, they are equal.
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }
      // If one is null, but the other isn't then these are different.
      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }
      // If they are different lengths, they are different.
      if (a1.Count != a2.Count) {
        return false;
      }
      for (int i = 0; i < a1.Count; i++) {
        // If any of their elements are different, the are different.
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      // If all of the elements were equal, then we consider these to be equal.
      return true;
    }

    // Auto-generated == and != operators.

    // For struct-typed fields, we directly call their equality operator
    // instead of static Equals(), which boxes.

    // For array-typed fields, we call our static ArrayEquals method which
    // handles the various cases (nulls, different lengths, elementwise
    // comparison).

    public static bool operator == (UnlockedDefaults a, UnlockedDefaults b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator != (UnlockedDefaults a, UnlockedDefaults b) {
      return !(a == b);
    }


    public override bool Equals(object obj) {
      return Equals(obj as UnlockedDefaults);
    }

    public bool Equals(UnlockedDefaults p) {
      // If parameter is null, return false.
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      // Entries are compared in order, so the same unlocks in a different order count as unequal.
      // A null array and an empty array also count as unequal, even though both pack to identical
      // bytes.
      return ArrayEquals<Cyvavio.Cozmo.UnlockId>(this._defaultUnlocks, p._defaultUnlocks);
    }

    // Suppress a warning about overloading operator == without also overloading GetHashCode.
    // We don't ever use UnlockedDefaults as a key in a hash table, so we don't need GetHashCode.
    #pragma warning disable 0659
    public override int GetHashCode() {
      unchecked {
        // No field feeds the hash, so every instance hashes to 17. This agrees with Equals but
        // puts every instance in the same bucket of any hash table.
        int hash = 17;
        return hash;
      }
    }
    #pragma warning restore 0659
  } // UnlockedDefaults
} // Cyvavio.Cozmo.ExternalInterface
namespace Cyvavio.Cozmo.ExternalInterface {
  using System.Linq;
  using System.IO;
  using System.Collections.Generic;
  using System;

  public class InventoryStatus {
    private Cyvavio.Cozmo.InventoryList _allInventory;

    public InventoryStatus() {
      allInventory = new Cyvavio.Cozmo.InventoryList();
    }

    public InventoryStatus(Cyvavio.Cozmo.InventoryList allInventory) {
      this.allInventory = allInventory;
    }

    public InventoryStatus(System.IO.Stream stream) {
      Unpack(stream);
    }

    public InventoryStatus(System.IO.BinaryReader reader) {
      Unpack(reader);
    }


    public Cyvavio.Cozmo.InventoryList allInventory {
      get {
        return _allInventory;
      }
      set {
        if(value == null) {
          throw new System.ArgumentNullException("allInventory cannot be null.", "value");
        }
        _allInventory = value;
      }
    }

    public InventoryStatus Initialize(Cyvavio.Cozmo.InventoryList allInventory) {
      this.allInventory = allInventory;
      return this;
    }

    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      // Unpack writes the field directly, which skips the null check in the setter. The field is
      // never null afterwards, because a new InventoryList is always assigned.
      _allInventory = new Cyvavio.Cozmo.InventoryList(reader);
    }



    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      // This assumes _allInventory is not null. The parameterless constructor and the setter
      // ensure that, but the Stream and BinaryReader constructors rely on Unpack to set it.
      _allInventory.Pack(writer);
    }

    public int Size {
      get {
        int size = 0;
        // This is a fixed 256-byte figure rather than a value computed from _allInventory, so it
        // stays correct only while InventoryList packs to exactly 256 bytes.
        size += 256; // allInventory
        return size;
      }
    }



    // This is a utility for checking if two arrays have the same
    // contents. It is useful for implementing Equals for messages
    // that contain arrays.
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // If they are pointing at the same array, they are equal.
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }
      // If one is null, but the other isn't then these are different.
      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }
      // If they are different lengths, they are different.
      if (a1.Count != a2.Count) {
        return false;
      }
      for (int i = 0; i < a1.Count; i++) {
        // If any of their elements are different, the are different.
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      // If all of the elements were equal, then we consider these to be equal.
      return true;
    }

    // Auto-generated == and != operators.

    // For struct-typed fields, we directly call their equality operator
    // instead of static Equals(), which boxes.

    // For array-typed fields, we call our static ArrayEquals method which
    // handles the various cases (nulls, different lengths, elementwise
    // comparison).



    public static bool operator == (InventoryStatus a, InventoryStatus b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator != (InventoryStatus a, InventoryStatus b) {
      return !(a == b);
    }


    public override bool Equals(object obj) {
      return Equals(obj as InventoryStatus);
    }

    public bool Equals(InventoryStatus p) {
      // If parameter is null, return false.
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      // This throws NullReferenceException if _allInventory is null, and that is possible only
      // when the field was never assigned.
      return (this._allInventory.Equals(p._allInventory));
    }

    // Suppress a warning about overloading operator == without also overloading GetHashCode.
    // We don't ever use InventoryStatus as a key in a hash table, so we don't need GetHashCode.
    #pragma warning disable 0659
    public override int GetHashCode() {
      unchecked {
        int hash = 17;
        hash = hash * 23 + _allInventory.GetHashCode();
        return hash;
      }
    }
    #pragma warning restore 0659
  } // InventoryStatus
} // Cyvavio.Cozmo.ExternalInterface
namespace Cyvavio.Cozmo.ExternalInterface {
  using System.Linq;
  using System.IO;
  using System.Collections.Generic;
  using System;

  /// <summary>
  /// This message carries no fields. It packs to zero bytes and reads nothing, so its type alone
  /// carries the meaning.
  /// </summary>
  public class RequestDefaultSparks {

    public RequestDefaultSparks() {
    }

    public RequestDefaultSparks(System.IO.Stream stream) {
      Unpack(stream);
    }

    public RequestDefaultSparks(System.IO.BinaryReader reader) {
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
        int size = 0;
        return size;
      }
    }


  } // RequestDefaultSparks
} // Cyvavio.Cozmo.ExternalInterface
namespace Cyvavio.Cozmo.ExternalInterface {
  using System.Linq;
  using System.IO;
  using System.Collections.Generic;
  using System;

  public class DebugConsoleVar {
    private string _varName;
    private string _category;
    private double _minValue;
    private double _maxValue;
    private Cyvavio.Cozmo.ConsoleVarUnion _varValue;

    public DebugConsoleVar() {
      varValue = new Cyvavio.Cozmo.ConsoleVarUnion();
    }

    public DebugConsoleVar(string varName, string category, double minValue, double maxValue, Cyvavio.Cozmo.ConsoleVarUnion varValue) {
      this.varName = varName;
      this.category = category;
      this.minValue = minValue;
      this.maxValue = maxValue;
      this.varValue = varValue;
    }

    public DebugConsoleVar(System.IO.Stream stream) {
      Unpack(stream);
    }

    public DebugConsoleVar(System.IO.BinaryReader reader) {
      Unpack(reader);
    }


    public string varName {
      get {
        return _varName;
      }
      set {
        // The limit is counted in UTF-8 bytes, not characters. For example, 100 three-byte
        // characters are 300 bytes and are rejected. An empty string or null skips the check.
        if(!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("varName string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _varName = value;
      }
    }

    public string category {
      get {
        return _category;
      }
      set {
        if(!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("category string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _category = value;
      }
    }

    public double minValue {
      get {
        return _minValue;
      }
      set {
        _minValue = value;
      }
    }

    public double maxValue {
      get {
        return _maxValue;
      }
      set {
        _maxValue = value;
      }
    }

    public Cyvavio.Cozmo.ConsoleVarUnion varValue {
      get {
        return _varValue;
      }
      set {
        if(value == null) {
          throw new System.ArgumentNullException("varValue cannot be null.", "value");
        }
        _varValue = value;
      }
    }

    public DebugConsoleVar Initialize(string varName, string category, double minValue, double maxValue, Cyvavio.Cozmo.ConsoleVarUnion varValue) {
      this.varName = varName;
      this.category = category;
      this.minValue = minValue;
      this.maxValue = maxValue;
      this.varValue = varValue;
      return this;
    }

    public DebugConsoleVar Initialize<T0>(string varName, string category, double minValue, double maxValue, T0 varValueState) {
      this.varName = varName;
      this.category = category;
      this.minValue = minValue;
      this.maxValue = maxValue;
      // This fills the existing varValue in place instead of replacing it. It relies on varValue
      // already being non-null, which the parameterless constructor guarantees.
      this.varValue.Initialize<T0>(varValueState);
      return this;
    }

    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      int varName_Length = reader.ReadByte();
      byte[] varName_Bytes = reader.ReadBytes(varName_Length);
      // A name that was packed from null comes back as an empty string, not null.
      _varName = System.Text.Encoding.UTF8.GetString(varName_Bytes);
      int category_Length = reader.ReadByte();
      byte[] category_Bytes = reader.ReadBytes(category_Length);
      _category = System.Text.Encoding.UTF8.GetString(category_Bytes);
      // The two doubles must be read in the same order that Pack writes them: min first, then max.
      // Swapping the order would exchange the two values silently.
      _minValue = reader.ReadDouble();
      _maxValue = reader.ReadDouble();
      _varValue = new Cyvavio.Cozmo.ConsoleVarUnion(reader);
    }



    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      if(_varName != null) {
        byte[] varName_Bytes = System.Text.Encoding.UTF8.GetBytes(_varName);
        // The single length byte holds the full encoded length only because the setter limits the
        // name to 255 UTF-8 bytes.
        writer.Write((byte)varName_Bytes.Length);
        writer.Write(varName_Bytes);
      }
      else {
        writer.Write((byte)0);
      }
      if(_category != null) {
        byte[] category_Bytes = System.Text.Encoding.UTF8.GetBytes(_category);
        writer.Write((byte)category_Bytes.Length);
        writer.Write(category_Bytes);
      }
      else {
        writer.Write((byte)0);
      }
      writer.Write(_minValue);
      writer.Write(_maxValue);
      // The union packs itself last, so its encoding decides where the next message in an array
      // begins.
      _varValue.Pack(writer);
    }

    public int Size {
      get {
        int size = 0;
        // The layout is a length byte plus the name bytes, a length byte plus the category bytes,
        // two doubles of 8 bytes each, and then the union. For example, "vol" and "audio" with a
        // 5-byte union give 1+3 + 1+5 + 16 + 5 = 31 bytes.
        size += 1;
        if (varName != null) {
          size += System.Text.Encoding.UTF8.GetByteCount(varName);
        }
        size += 1;
        if (category != null) {
          size += System.Text.Encoding.UTF8.GetByteCount(category);
        }
        size += 8; // minValue
        size += 8; // maxValue
        size += varValue.Size;
        return size;
      }
    }



    // This is a utility for checking if two arrays have the same
    // contents. It is useful for implementing Equals for messages
    // that contain arrays.
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // If they are pointing at the same array, they are equal.
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }
      // If one is null, but the other isn't then these are different.
      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }
      // If they are different lengths, they are different.
      if (a1.Count != a2.Count) {
        return false;
      }
      for (int i = 0; i < a1.Count; i++) {
        // If any of their elements are different, the are different.
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      // If all of the elements were equal, then we consider these to be equal.
      return true;
    }

    // Auto-generated == and != operators.

    // For struct-typed fields, we directly call their equality operator
    // instead of static Equals(), which boxes.

    // For array-typed fields, we call our static ArrayEquals method which
    // handles the various cases (nulls, different lengths, elementwise
    // comparison).



    public static bool operator == (DebugConsoleVar a, DebugConsoleVar b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator != (DebugConsoleVar a, DebugConsoleVar b) {
      return !(a == b);
    }


    public override bool Equals(object obj) {
      return Equals(obj as DebugConsoleVar);
    }

    public bool Equals(DebugConsoleVar p) {
      // If parameter is null, return false.
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      // Strings compare with static String.Equals, so a null _varName or _category is handled.
      // Doubles compare with Double.Equals, so two NaN values count as equal here.
      return (String.Equals(this._varName, p._varName)) && (String.Equals(this._category, p._category)) && (this._minValue.Equals(p._minValue)) && (this._maxValue.Equals(p._maxValue)) && (this._varValue.Equals(p._varValue));
    }

    // Suppress a warning about overloading operator == without also overloading GetHashCode.
    // We don't ever use DebugConsoleVar as a key in a hash table, so we don't need GetHashCode.
    #pragma warning disable 0659
    public override int GetHashCode() {
      unchecked {
        int hash = 17;
        // The strings are left out of the hash, so objects that differ only in name or category
        // hash the same. That is still consistent with Equals.
        hash = hash * 23 + _minValue.GetHashCode();
        hash = hash * 23 + _maxValue.GetHashCode();
        hash = hash * 23 + _varValue.GetHashCode();
        return hash;
      }
    }
    #pragma warning restore 0659
  } // DebugConsoleVar
} // Cyvavio.Cozmo.ExternalInterface
namespace Cyvavio.Cozmo.ExternalInterface {
  using System.Linq;
  using System.IO;
  using System.Collections.Generic;
  using System;

  public class InitDebugConsoleVarMessage {
    private Cyvavio.Cozmo.ExternalInterface.DebugConsoleVar[] _varData;

    public InitDebugConsoleVarMessage() {
    }

    public InitDebugConsoleVarMessage(Cyvavio.Cozmo.ExternalInterface.DebugConsoleVar[] varData) {
      this.varData = varData;
    }

    public InitDebugConsoleVarMessage(System.IO.Stream stream) {
      Unpack(stream);
    }

    public InitDebugConsoleVarMessage(System.IO.BinaryReader reader) {
      Unpack(reader);
    }


    public Cyvavio.Cozmo.ExternalInterface.DebugConsoleVar[] varData {
      get {
        return _varData;
      }
      set {
        if(value != null && value.Length > 65535) {
          throw new System.ArgumentException("varData variable-length array is too long. Must be less than or equal to 65535.", "value");
        }
        _varData = value;
      }
    }

    public InitDebugConsoleVarMessage Initialize(Cyvavio.Cozmo.ExternalInterface.DebugConsoleVar[] varData) {
      this.varData = varData;
      return this;
    }

    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      // The element count is a 2-byte ushort, so the limit is 65535. That matches the setter's
      // check.
      int varData_Length = reader.ReadUInt16();
      // Each element reads its own variable-length fields, so elements must be parsed one after
      // another in order. There is no way to skip to an element by position.
      _varData = new Cyvavio.Cozmo.ExternalInterface.DebugConsoleVar[varData_Length];
      for (int varData_Index = 0; varData_Index < varData_Length; varData_Index++) {
        _varData[varData_Index] = new Cyvavio.Cozmo.ExternalInterface.DebugConsoleVar(reader);
      }
    }



    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      if(_varData != null) {
        // The ushort cast is exact only under the setter's cap of 65535 entries.
        writer.Write((ushort)_varData.Length);
        for (int varData_Index = 0; varData_Index < _varData.Length; varData_Index++) {
          // This check runs during the loop, after the count and any earlier elements have already
          // been written. The stream is therefore left partly written when it throws.
          if (_varData[varData_Index] == null) {
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          }
          _varData[varData_Index].Pack(writer);
        }
      }
      else {
        writer.Write((ushort)0);
      }
    }

    public int Size {
      get {
        int size = 0;
        // The 2 is the ushort count. The elements have variable size, so each one must be measured
        // separately.
        size += 2;
        if (varData != null) {
          for (int varData_Index = 0; varData_Index < varData.Length; varData_Index++) {
            if (varData[varData_Index] == null) {
              throw new System.InvalidOperationException("Messages may not have null members.");
            }
            size += varData[varData_Index].Size;
          }
        }
        return size;
      }
    }



    // This is a utility for checking if two arrays have the same
    // contents. It is useful for implementing Equals for messages
    // that contain arrays.
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // If they are pointing at the same array, they are equal.
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }
      // If one is null, but the other isn't then these are different.
      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }
      // If they are different lengths, they are different.
      if (a1.Count != a2.Count) {
        return false;
      }
      for (int i = 0; i < a1.Count; i++) {
        // If any of their elements are different, the are different.
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      // If all of the elements were equal, then we consider these to be equal.
      return true;
    }

    // Auto-generated == and != operators.

    // For struct-typed fields, we directly call their equality operator
    // instead of static Equals(), which boxes.

    // For array-typed fields, we call our static ArrayEquals method which
    // handles the various cases (nulls, different lengths, elementwise
    // comparison).

    public static bool operator == (InitDebugConsoleVarMessage a, InitDebugConsoleVarMessage b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator != (InitDebugConsoleVarMessage a, InitDebugConsoleVarMessage b) {
      return !(a == b);
    }


    public override bool Equals(object obj) {
      return Equals(obj as InitDebugConsoleVarMessage);
    }

    public bool Equals(InitDebugConsoleVarMessage p) {
      // If parameter is null, return false.
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      // Elements are compared with DebugConsoleVar.Equals in order. A null entry in this array
      // throws, while a null entry in the other array only makes the result false.
      return ArrayEquals<Cyvavio.Cozmo.ExternalInterface.DebugConsoleVar>(this._varData, p._varData);
    }

    // Suppress a warning about overloading operator == without also overloading GetHashCode.
    // We don't ever use InitDebugConsoleVarMessage as a key in a hash table, so we don't need GetHashCode.
    #pragma warning disable 0659
    public override int GetHashCode() {
      unchecked {
        int hash = 17;
        return hash;
      }
    }
    #pragma warning restore 0659
  } // InitDebugConsoleVarMessage
} // Cyvavio.Cozmo.ExternalInterface
namespace Cyvavio.Cozmo.ExternalInterface {
  using System.Linq;
  using System.IO;
  using System.Collections.Generic;
  using System;

  public class JsonDasLogMessage {
    private string _fileName;
    private string _jsonData;

    public JsonDasLogMessage() {
    }

    public JsonDasLogMessage(string fileName, string jsonData) {
      this.fileName = fileName;
      this.jsonData = jsonData;
    }

    public JsonDasLogMessage(System.IO.Stream stream) {
      Unpack(stream);
    }

    public JsonDasLogMessage(System.IO.BinaryReader reader) {
      Unpack(reader);
    }


    public string fileName {
      get {
        return _fileName;
      }
      set {
        if(!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("fileName string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _fileName = value;
      }
    }

    public string jsonData {
      get {
        return _jsonData;
      }
      set {
        // The limit here is 65535 bytes because jsonData has a 2-byte length on the wire. fileName
        // has only a 1-byte length.
        if(!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 65535) {
          throw new System.ArgumentException("jsonData string is too long. Must decode to less than or equal to 65535 bytes.", "value");
        }
        _jsonData = value;
      }
    }

    public JsonDasLogMessage Initialize(string fileName, string jsonData) {
      this.fileName = fileName;
      this.jsonData = jsonData;
      return this;
    }

    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      int fileName_Length = reader.ReadByte();
      byte[] fileName_Bytes = reader.ReadBytes(fileName_Length);
      _fileName = System.Text.Encoding.UTF8.GetString(fileName_Bytes);
      // This length is a ushort, unlike the one-byte length for fileName. The widths must stay in
      // step with Pack.
      int jsonData_Length = reader.ReadUInt16();
      byte[] jsonData_Bytes = reader.ReadBytes(jsonData_Length);
      _jsonData = System.Text.Encoding.UTF8.GetString(jsonData_Bytes);
    }



    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      if(_fileName != null) {
        byte[] fileName_Bytes = System.Text.Encoding.UTF8.GetBytes(_fileName);
        writer.Write((byte)fileName_Bytes.Length);
        writer.Write(fileName_Bytes);
      }
      else {
        writer.Write((byte)0);
      }
      if(_jsonData != null) {
        byte[] jsonData_Bytes = System.Text.Encoding.UTF8.GetBytes(_jsonData);
        // Encoding the string once and writing the length of those bytes keeps the prefix and the
        // payload in agreement, even for multi-byte characters.
        writer.Write((ushort)jsonData_Bytes.Length);
        writer.Write(jsonData_Bytes);
      }
      else {
        writer.Write((ushort)0);
      }
    }

    public int Size {
      get {
        int size = 0;
        // This is a 1-byte prefix for fileName plus a 2-byte prefix for jsonData. For example,
        // "a.json" and "{}" give 1+6 + 2+2 = 11 bytes.
        size += 1;
        if (fileName != null) {
          size += System.Text.Encoding.UTF8.GetByteCount(fileName);
        }
        size += 2;
        if (jsonData != null) {
          size += System.Text.Encoding.UTF8.GetByteCount(jsonData);
        }
        return size;
      }
    }



    // This is a utility for checking if two arrays have the same
    // contents. It is useful for implementing Equals for messages
    // that contain arrays.
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // If they are pointing at the same array, they are equal.
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }
      // If one is null, but the other isn't then these are different.
      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }
      // If they are different lengths, they are different.
      if (a1.Count != a2.Count) {
        return false;
      }
      for (int i = 0; i < a1.Count; i++) {
        // If any of their elements are different, the are different.
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      // If all of the elements were equal, then we consider these to be equal.
      return true;
    }

    // Auto-generated == and != operators.

    // For struct-typed fields, we directly call their equality operator
    // instead of static Equals(), which boxes.

    // For array-typed fields, we call our static ArrayEquals method which
    // handles the various cases (nulls, different lengths, elementwise
    // comparison).



    public static bool operator == (JsonDasLogMessage a, JsonDasLogMessage b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator != (JsonDasLogMessage a, JsonDasLogMessage b) {
      return !(a == b);
    }


    public override bool Equals(object obj) {
      return Equals(obj as JsonDasLogMessage);
    }

    public bool Equals(JsonDasLogMessage p) {
      // If parameter is null, return false.
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      // Static String.Equals handles a null _fileName or _jsonData, which the parameterless
      // constructor leaves.
      return (String.Equals(this._fileName, p._fileName)) && (String.Equals(this._jsonData, p._jsonData));
    }

    // Suppress a warning about overloading operator == without also overloading GetHashCode.
    // We don't ever use JsonDasLogMessage as a key in a hash table, so we don't need GetHashCode.
    #pragma warning disable 0659
    public override int GetHashCode() {
      unchecked {
        int hash = 17;
        return hash;
      }
    }
    #pragma warning restore 0659
  } // JsonDasLogMessage
} // Cyvavio.Cozmo.ExternalInterface
namespace Cyvavio.Cozmo.ExternalInterface {
  using System.Linq;
  using System.IO;
  using System.Collections.Generic;
  using System;

  public class JsonDasLogAllSentMessage {
    private byte _filesSent;

    public JsonDasLogAllSentMessage() {
    }

    public JsonDasLogAllSentMessage(byte filesSent) {
      this.filesSent = filesSent;
    }

    public JsonDasLogAllSentMessage(System.IO.Stream stream) {
      Unpack(stream);
    }

    public JsonDasLogAllSentMessage(System.IO.BinaryReader reader) {
      Unpack(reader);
    }


    public byte filesSent {
      get {
        return _filesSent;
      }
      set {
        _filesSent = value;
      }
    }

    public JsonDasLogAllSentMessage Initialize(byte filesSent) {
      this.filesSent = filesSent;
      return this;
    }

    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      _filesSent = reader.ReadByte();
    }



    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      // This writes one raw byte, so the count on the wire ranges from 0 to 255.
      writer.Write(_filesSent);
    }

    public int Size {
      get {
        int size = 0;
        size += 1; // filesSent
        return size;
      }
    }



    // This is a utility for checking if two arrays have the same
    // contents. It is useful for implementing Equals for messages
    // that contain arrays.
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // If they are pointing at the same array, they are equal.
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }
      // If one is null, but the other isn't then these are different.
      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }
      // If they are different lengths, they are different.
      if (a1.Count != a2.Count) {
        return false;
      }
      for (int i = 0; i < a1.Count; i++) {
        // If any of their elements are different, the are different.
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      // If all of the elements were equal, then we consider these to be equal.
      return true;
    }

    // Auto-generated == and != operators.

    // For struct-typed fields, we directly call their equality operator
    // instead of static Equals(), which boxes.

    // For array-typed fields, we call our static ArrayEquals method which
    // handles the various cases (nulls, different lengths, elementwise
    // comparison).



    public static bool operator == (JsonDasLogAllSentMessage a, JsonDasLogAllSentMessage b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator != (JsonDasLogAllSentMessage a, JsonDasLogAllSentMessage b) {
      return !(a == b);
    }


    public override bool Equals(object obj) {
      return Equals(obj as JsonDasLogAllSentMessage);
    }

    public bool Equals(JsonDasLogAllSentMessage p) {
      // If parameter is null, return false.
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      return (this._filesSent.Equals(p._filesSent));
    }

    // Suppress a warning about overloading operator == without also overloading GetHashCode.
    // We don't ever use JsonDasLogAllSentMessage as a key in a hash table, so we don't need GetHashCode.
    #pragma warning disable 0659
    public override int GetHashCode() {
      unchecked {
        int hash = 17;
        hash = hash * 23 + _filesSent.GetHashCode();
        return hash;
      }
    }
    #pragma warning restore 0659
  } // JsonDasLogAllSentMessage
} // Cyvavio.Cozmo.ExternalInterface
namespace Cyvavio.Cozmo.ExternalInterface {
  using System.Linq;
  using System.IO;
  using System.Collections.Generic;
  using System;

  public class VerifyDebugConsoleFuncMessage {
    private string _funcName;
    private string _statusMessage;
    private bool _success;

    public VerifyDebugConsoleFuncMessage() {
    }

    public VerifyDebugConsoleFuncMessage(string funcName, string statusMessage, bool success) {
      this.funcName = funcName;
      this.statusMessage = statusMessage;
      this.success = success;
    }

    public VerifyDebugConsoleFuncMessage(System.IO.Stream stream) {
      Unpack(stream);
    }

    public VerifyDebugConsoleFuncMessage(System.IO.BinaryReader reader) {
      Unpack(reader);
    }


    public string funcName {
      get {
        return _funcName;
      }
      set {
        if(!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("funcName string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _funcName = value;
      }
    }

    public string statusMessage {
      get {
        return _statusMessage;
      }
      set {
        if(!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 65535) {
          throw new System.ArgumentException("statusMessage string is too long. Must decode to less than or equal to 65535 bytes.", "value");
        }
        _statusMessage = value;
      }
    }

    public bool success {
      get {
        return _success;
      }
      set {
        _success = value;
      }
    }

    public VerifyDebugConsoleFuncMessage Initialize(string funcName, string statusMessage, bool success) {
      this.funcName = funcName;
      this.statusMessage = statusMessage;
      this.success = success;
      return this;
    }

    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      int funcName_Length = reader.ReadByte();
      byte[] funcName_Bytes = reader.ReadBytes(funcName_Length);
      _funcName = System.Text.Encoding.UTF8.GetString(funcName_Bytes);
      int statusMessage_Length = reader.ReadUInt16();
      byte[] statusMessage_Bytes = reader.ReadBytes(statusMessage_Length);
      _statusMessage = System.Text.Encoding.UTF8.GetString(statusMessage_Bytes);
      // ReadBoolean treats any nonzero byte as true. Pack always writes 0 or 1.
      _success = reader.ReadBoolean();
    }



    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      if(_funcName != null) {
        byte[] funcName_Bytes = System.Text.Encoding.UTF8.GetBytes(_funcName);
        writer.Write((byte)funcName_Bytes.Length);
        writer.Write(funcName_Bytes);
      }
      else {
        writer.Write((byte)0);
      }
      if(_statusMessage != null) {
        byte[] statusMessage_Bytes = System.Text.Encoding.UTF8.GetBytes(_statusMessage);
        writer.Write((ushort)statusMessage_Bytes.Length);
        writer.Write(statusMessage_Bytes);
      }
      else {
        writer.Write((ushort)0);
      }
      // The flag is written after both strings and is read back in the same position.
      writer.Write(_success);
    }

    public int Size {
      get {
        int size = 0;
        // This is a 1-byte prefix for funcName, a 2-byte prefix for statusMessage, and 1 byte for
        // the flag. For example, "f" with "ok" gives 1+1 + 2+2 + 1 = 7 bytes.
        size += 1;
        if (funcName != null) {
          size += System.Text.Encoding.UTF8.GetByteCount(funcName);
        }
        size += 2;
        if (statusMessage != null) {
          size += System.Text.Encoding.UTF8.GetByteCount(statusMessage);
        }
        size += 1; // success
        return size;
      }
    }



    // This is a utility for checking if two arrays have the same
    // contents. It is useful for implementing Equals for messages
    // that contain arrays.
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // If they are pointing at the same array, they are equal.
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }
      // If one is null, but the other isn't then these are different.
      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }
      // If they are different lengths, they are different.
      if (a1.Count != a2.Count) {
        return false;
      }
      for (int i = 0; i < a1.Count; i++) {
        // If any of their elements are different, the are different.
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      // If all of the elements were equal, then we consider these to be equal.
      return true;
    }

    // Auto-generated == and != operators.

    // For struct-typed fields, we directly call their equality operator
    // instead of static Equals(), which boxes.

    // For array-typed fields, we call our static ArrayEquals method which
    // handles the various cases (nulls, different lengths, elementwise
    // comparison).

    public static bool operator == (VerifyDebugConsoleFuncMessage a, VerifyDebugConsoleFuncMessage b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator != (VerifyDebugConsoleFuncMessage a, VerifyDebugConsoleFuncMessage b) {
      return !(a == b);
    }


    public override bool Equals(object obj) {
      return Equals(obj as VerifyDebugConsoleFuncMessage);
    }

    public bool Equals(VerifyDebugConsoleFuncMessage p) {
      // If parameter is null, return false.
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      // Static String.Equals handles a null _funcName or _statusMessage, which is the state a
      // default-constructed object is in.
      return (String.Equals(this._funcName, p._funcName)) && (String.Equals(this._statusMessage, p._statusMessage)) && (this._success.Equals(p._success));
    }

    // Suppress a warning about overloading operator == without also overloading GetHashCode.
    // We don't ever use VerifyDebugConsoleFuncMessage as a key in a hash table, so we don't need GetHashCode.
    #pragma warning disable 0659
    public override int GetHashCode() {
      unchecked {
        int hash = 17;
        // Only the flag feeds the hash, so at most two distinct hash values are possible.
        hash = hash * 23 + _success.GetHashCode();
        return hash;
      }
    }
    #pragma warning restore 0659
  } // VerifyDebugConsoleFuncMessage
} // Cyvavio.Cozmo.ExternalInterface
