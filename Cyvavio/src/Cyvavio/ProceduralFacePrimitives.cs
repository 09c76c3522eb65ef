namespace Cyvavio
{
  namespace Cozmo
  {
    namespace ExternalInterface
    {
      public class StarLevelCompleted {
        private int _unlockLevelCompleted;
        public int unlockLevelCompleted {
          get { return _unlockLevelCompleted; }
          set {
            _unlockLevelCompleted = value;
          }
        }

        private int _starsRequiredForNextUnlock;
        public int starsRequiredForNextUnlock {
          get { return _starsRequiredForNextUnlock; }
          set {
            _starsRequiredForNextUnlock = value;
          }
        }

        private NeedsReward[] _rewards;
        /// <summary>
        /// Rewards received for unlock level completed (if any). Size must be less than or equal to 255.
        /// </summary>
        public NeedsReward[] rewards {
           get { return _rewards; }
           set {
             if(value != null && value.Length > 255) {
               throw new System.ArgumentException("rewards variable-length array is too long. Must be less than or equal to 255.", "value");
             }
             _rewards = value;
           }
        }

        /// Initialize the StarLevelCompleted instance
        public StarLevelCompleted() { }

        /// Initialize the StarLevelCompleted instance
        public StarLevelCompleted(int unlockLevelCompleted
        ,int starsRequiredForNextUnlock
        ,NeedsReward[] rewards)
        {
          this.unlockLevelCompleted = unlockLevelCompleted;
          this.starsRequiredForNextUnlock = starsRequiredForNextUnlock;
          this.rewards = rewards;
        }
        /// Initialize from a stream
        public StarLevelCompleted(System.IO.Stream stream) : this(new System.IO.BinaryReader(stream)) {
        }
        /// Initialize from a reader
        public StarLevelCompleted(System.IO.BinaryReader reader) { Unpack(reader); }



        /**
         *  Initialize this instance.
         *  @param rewards Rewards received for unlock level completed (if any). Size must be less than or equal to 255.
         *  @returns This instance for chaining
         */
        public StarLevelCompleted Initialize(int unlockLevelCompleted, int starsRequiredForNextUnlock, NeedsReward[] rewards)
        {
          this.unlockLevelCompleted = unlockLevelCompleted;
          this.starsRequiredForNextUnlock = starsRequiredForNextUnlock;
          this.rewards = rewards;
          return this;
        }
        
        /// <summary>
        /// Unpack a message from the provided stream. Throws EndOfStreamException if 
        /// the stream is too short.
        /// </summary>
        public void Unpack(System.IO.Stream stream)
        {
          System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
          Unpack(reader);
        }
        
        public void Unpack(System.IO.BinaryReader reader)
        {
          _unlockLevelCompleted = reader.ReadInt32();
          _starsRequiredForNextUnlock = reader.ReadInt32();
          // The count is one byte, so a list read back holds at most 255 rewards; the rewards
          // setter enforces the same bound on the write side.
          byte rewardsLength = reader.ReadByte();
          // A zero count gives an empty array, never null, so a message packed with null rewards
          // unpacks with an empty array and ArrayEquals then treats the two as unequal.
          _rewards = new NeedsReward[rewardsLength];
          for( int i = 0; i < rewardsLength; ++i )
          {
            _rewards[i] = new NeedsReward(reader);
          }
        }
        
        /// <summary>
        /// Pack this message to a stream
        /// </summary>
        /// <remarks>
        /// This methods allocates a new BinaryWriter for every call.
        /// Consider constructing a BinaryWriter and calling the other pack function,
        /// or use MemoryStream's GetBuffer() and ToArray()
        /// </remarks>
        public void Pack(System.IO.Stream stream) {
          System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
          Pack(writer);
        }
        
        public void Pack(System.IO.BinaryWriter writer)
        {
          writer.Write(_unlockLevelCompleted);
          writer.Write(_starsRequiredForNextUnlock);
          if(_rewards != null) {
            // The setter caps the length at 255, so the byte cast never truncates here; if the
            // array were filled past 255 by other means, the count would wrap while every entry
            // was still written.
            writer.Write((byte)_rewards.Length);
            for( int i = 0; i < _rewards.Length; ++i )
            {
              // A null entry throws only after the count byte and any earlier entries have gone to
              // the writer, so the stream is left holding a partial message.
              if(_rewards[i] == null) {
                throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
              }
              _rewards[i].Pack(writer);
            }
          }
          else {
            writer.Write((byte)0);
          }
        }
        
        /// <summary>
        /// Wire size is 4 + 4 + 1 + the sum of the reward sizes; with two rewards of 6 bytes each
        /// that gives 9 + 12 = 21.
        /// </summary>
        public int Size {
          get {
            int size = 0;
            size += 4;
            size += 4;
            size += 1;
            if(rewards != null) {
              for( int i = 0; i < rewards.Length; ++i )
              {
                if(rewards[i] == null) {
                  throw new System.InvalidOperationException("Messages may not have null members.");
                }
                size += rewards[i].Size;
              }
            }
            return size;
          }
        }
        
        /**
         *  check equality on array
         *  @returns true if array are equal (or both null), false otherwise
         */
        public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
        {
          if(object.ReferenceEquals(a1, a2)) {
            return true;
          }
          if(object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
            return false;
          }
          if(a1.Count != a2.Count) {
            return false;
          }
          for( int i = 0; i < a1.Count; ++i )
          {
            // Elements are compared with Equals, so message elements compare by value through
            // their own Equals overrides, while a null element in a1 throws
            // NullReferenceException.
            if(!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }
        
        /// <summary>
        /// Checking a for null first lets null == null be true without calling Equals on a null
        /// reference.
        /// </summary>
        public static bool operator ==(StarLevelCompleted a, StarLevelCompleted b)
        {
          if(object.ReferenceEquals(a, null)) {
            return object.ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }
        
        public static bool operator !=(StarLevelCompleted a, StarLevelCompleted b)
        {
          return !(a == b);
        }
        
        public override bool Equals(object obj)
        {
          // The as cast turns any other type into null, which the typed Equals reports as unequal.
          return Equals(obj as StarLevelCompleted);
        }
        
        public bool Equals(StarLevelCompleted p)
        {
          if(object.ReferenceEquals(p, null)) {
            return false;
          }
          return (_unlockLevelCompleted.Equals(p._unlockLevelCompleted)) && (_starsRequiredForNextUnlock.Equals(p._starsRequiredForNextUnlock)) && (ArrayEquals(_rewards, p._rewards));
        }
        
        /// <summary>
        /// Rewards are left out of the hash, so messages differing only in rewards share a hash
        /// code; that is consistent with Equals, which may still tell them apart.
        /// </summary>
        public override int GetHashCode()
        {
          int hash = 17;
          hash = hash * 23 + _unlockLevelCompleted.GetHashCode();
          hash = hash * 23 + _starsRequiredForNextUnlock.GetHashCode();
          return hash;
        }
      }

      /// <summary>
      /// Fixed 12-byte message of three Int32 values in field order: unlockLevel, maxStarsForLevel,
      /// currentStars.
      /// </summary>
      public class StarUnlocked {
        private int _unlockLevel;
        public int unlockLevel {
          get { return _unlockLevel; }
          set {
            _unlockLevel = value;
          }
        }

        private int _maxStarsForLevel;
        public int maxStarsForLevel {
          get { return _maxStarsForLevel; }
          set {
            _maxStarsForLevel = value;
          }
        }

        private int _currentStars;
        public int currentStars {
          get { return _currentStars; }
          set {
            _currentStars = value;
          }
        }

        /// Initialize the StarUnlocked instance
        public StarUnlocked() { }

        /// Initialize the StarUnlocked instance
        public StarUnlocked(int unlockLevel
        ,int maxStarsForLevel
        ,int currentStars)
        {
          this.unlockLevel = unlockLevel;
          this.maxStarsForLevel = maxStarsForLevel;
          this.currentStars = currentStars;
        }
        /// Initialize from a stream
        public StarUnlocked(System.IO.Stream stream) : this(new System.IO.BinaryReader(stream)) {
        }
        /// Initialize from a reader
        public StarUnlocked(System.IO.BinaryReader reader) { Unpack(reader); }



        /**
         *  Initialize this instance.
         *  @returns This instance for chaining
         */
        public StarUnlocked Initialize(int unlockLevel, int maxStarsForLevel, int currentStars)
        {
          this.unlockLevel = unlockLevel;
          this.maxStarsForLevel = maxStarsForLevel;
          this.currentStars = currentStars;
          return this;
        }
        
        /// <summary>
        /// Unpack a message from the provided stream. Throws EndOfStreamException if 
        /// the stream is too short.
        /// </summary>
        public void Unpack(System.IO.Stream stream)
        {
          System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
          Unpack(reader);
        }
        
        /// <summary>
        /// Field order here must match Pack exactly; the format carries no tags, so a swapped pair
        /// would still read without error but with values exchanged.
        /// </summary>
        public void Unpack(System.IO.BinaryReader reader)
        {
          _unlockLevel = reader.ReadInt32();
          _maxStarsForLevel = reader.ReadInt32();
          _currentStars = reader.ReadInt32();
        }
        
        /// <summary>
        /// Pack this message to a stream
        /// </summary>
        /// <remarks>
        /// This methods allocates a new BinaryWriter for every call.
        /// Consider constructing a BinaryWriter and calling the other pack function,
        /// or use MemoryStream's GetBuffer() and ToArray()
        /// </remarks>
        public void Pack(System.IO.Stream stream) {
          System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
          Pack(writer);
        }
        
        public void Pack(System.IO.BinaryWriter writer)
        {
          writer.Write(_unlockLevel);
          writer.Write(_maxStarsForLevel);
          writer.Write(_currentStars);
        }
        
        public int Size {
          get {
            return 12;
          }
        }
        
        /**
         *  check equality on array
         *  @returns true if array are equal (or both null), false otherwise
         */
        public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
        {
          if(object.ReferenceEquals(a1, a2)) {
            return true;
          }
          if(object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
            return false;
          }
          if(a1.Count != a2.Count) {
            return false;
          }
          for( int i = 0; i < a1.Count; ++i )
          {
            if(!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }
        
        public static bool operator ==(StarUnlocked a, StarUnlocked b)
        {
          if(object.ReferenceEquals(a, null)) {
            return object.ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }
        
        public static bool operator !=(StarUnlocked a, StarUnlocked b)
        {
          return !(a == b);
        }
        
        public override bool Equals(object obj)
        {
          return Equals(obj as StarUnlocked);
        }
        
        public bool Equals(StarUnlocked p)
        {
          if(object.ReferenceEquals(p, null)) {
            return false;
          }
          return (_unlockLevel.Equals(p._unlockLevel)) && (_maxStarsForLevel.Equals(p._maxStarsForLevel)) && (_currentStars.Equals(p._currentStars));
        }
        
        public override int GetHashCode()
        {
          int hash = 17;
          // Multiplying by 23 between fields makes the hash depend on field order, so swapped
          // values usually hash differently.
          hash = hash * 23 + _unlockLevel.GetHashCode();
          hash = hash * 23 + _maxStarsForLevel.GetHashCode();
          hash = hash * 23 + _currentStars.GetHashCode();
          return hash;
        }
      }

      /// <summary>
      /// Fixed 5-byte message: a 4-byte Int32 followed by BinaryWriter's 1-byte boolean.
      /// </summary>
      public class StarStatus {
        private int _timeToNextDay_s;
        public int timeToNextDay_s {
          get { return _timeToNextDay_s; }
          set {
            _timeToNextDay_s = value;
          }
        }

        private bool _completedToday;
        public bool completedToday {
          get { return _completedToday; }
          set {
            _completedToday = value;
          }
        }

        /// Initialize the StarStatus instance
        public StarStatus() { }

        /// Initialize the StarStatus instance
        public StarStatus(int timeToNextDay_s
        ,bool completedToday)
        {
          this.timeToNextDay_s = timeToNextDay_s;
          this.completedToday = completedToday;
        }
        /// Initialize from a stream
        public StarStatus(System.IO.Stream stream) : this(new System.IO.BinaryReader(stream)) {
        }
        /// Initialize from a reader
        public StarStatus(System.IO.BinaryReader reader) { Unpack(reader); }



        /**
         *  Initialize this instance.
         *  @returns This instance for chaining
         */
        public StarStatus Initialize(int timeToNextDay_s, bool completedToday)
        {
          this.timeToNextDay_s = timeToNextDay_s;
          this.completedToday = completedToday;
          return this;
        }
        
        /// <summary>
        /// Unpack a message from the provided stream. Throws EndOfStreamException if 
        /// the stream is too short.
        /// </summary>
        public void Unpack(System.IO.Stream stream)
        {
          System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
          Unpack(reader);
        }
        
        public void Unpack(System.IO.BinaryReader reader)
        {
          _timeToNextDay_s = reader.ReadInt32();
          // ReadBoolean treats any nonzero byte as true, so bytes other than 0 and 1 still decode.
          _completedToday = reader.ReadBoolean();
        }
        
        /// <summary>
        /// Pack this message to a stream
        /// </summary>
        /// <remarks>
        /// This methods allocates a new BinaryWriter for every call.
        /// Consider constructing a BinaryWriter and calling the other pack function,
        /// or use MemoryStream's GetBuffer() and ToArray()
        /// </remarks>
        public void Pack(System.IO.Stream stream) {
          System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
          Pack(writer);
        }
        
        public void Pack(System.IO.BinaryWriter writer)
        {
          writer.Write(_timeToNextDay_s);
          writer.Write(_completedToday);
        }
        
        /// <summary>
        /// 4 bytes for timeToNextDay_s plus 1 for completedToday.
        /// </summary>
        public int Size {
          get {
            return 5;
          }
        }
        
        /**
         *  check equality on array
         *  @returns true if array are equal (or both null), false otherwise
         */
        public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
        {
          if(object.ReferenceEquals(a1, a2)) {
            return true;
          }
          if(object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
            return false;
          }
          if(a1.Count != a2.Count) {
            return false;
          }
          for( int i = 0; i < a1.Count; ++i )
          {
            if(!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }
        
        public static bool operator ==(StarStatus a, StarStatus b)
        {
          if(object.ReferenceEquals(a, null)) {
            return object.ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }
        
        public static bool operator !=(StarStatus a, StarStatus b)
        {
          return !(a == b);
        }
        
        public override bool Equals(object obj)
        {
          return Equals(obj as StarStatus);
        }
        
        public bool Equals(StarStatus p)
        {
          if(object.ReferenceEquals(p, null)) {
            return false;
          }
          return (_timeToNextDay_s.Equals(p._timeToNextDay_s)) && (_completedToday.Equals(p._completedToday));
        }
        
        public override int GetHashCode()
        {
          int hash = 17;
          hash = hash * 23 + _timeToNextDay_s.GetHashCode();
          hash = hash * 23 + _completedToday.GetHashCode();
          return hash;
        }
      }

      /// <summary>
      /// Fixed 4-byte message holding a single Int32.
      /// </summary>
      public class WantsNeedsOnboarding {
        private int _onboardingStageCompleted;
        public int onboardingStageCompleted {
          get { return _onboardingStageCompleted; }
          set {
            _onboardingStageCompleted = value;
          }
        }

        /// Initialize the WantsNeedsOnboarding instance
        public WantsNeedsOnboarding() { }

        /// Initialize the WantsNeedsOnboarding instance
        public WantsNeedsOnboarding(int onboardingStageCompleted)
        {
          this.onboardingStageCompleted = onboardingStageCompleted;
        }
        /// Initialize from a stream
        public WantsNeedsOnboarding(System.IO.Stream stream) : this(new System.IO.BinaryReader(stream)) {
        }
        /// Initialize from a reader
        public WantsNeedsOnboarding(System.IO.BinaryReader reader) { Unpack(reader); }



        /**
         *  Initialize this instance.
         *  @returns This instance for chaining
         */
        public WantsNeedsOnboarding Initialize(int onboardingStageCompleted)
        {
          this.onboardingStageCompleted = onboardingStageCompleted;
          return this;
        }
        
        /// <summary>
        /// Unpack a message from the provided stream. Throws EndOfStreamException if 
        /// the stream is too short.
        /// </summary>
        public void Unpack(System.IO.Stream stream)
        {
          System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
          Unpack(reader);
        }
        
        public void Unpack(System.IO.BinaryReader reader)
        {
          _onboardingStageCompleted = reader.ReadInt32();
        }
        
        /// <summary>
        /// Pack this message to a stream
        /// </summary>
        /// <remarks>
        /// This methods allocates a new BinaryWriter for every call.
        /// Consider constructing a BinaryWriter and calling the other pack function,
        /// or use MemoryStream's GetBuffer() and ToArray()
        /// </remarks>
        public void Pack(System.IO.Stream stream) {
          System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
          Pack(writer);
        }
        
        public void Pack(System.IO.BinaryWriter writer)
        {
          writer.Write(_onboardingStageCompleted);
        }
        
        public int Size {
          get {
            return 4;
          }
        }
        
        /**
         *  check equality on array
         *  @returns true if array are equal (or both null), false otherwise
         */
        public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
        {
          if(object.ReferenceEquals(a1, a2)) {
            return true;
          }
          if(object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
            return false;
          }
          if(a1.Count != a2.Count) {
            return false;
          }
          for( int i = 0; i < a1.Count; ++i )
          {
            if(!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }
        
        public static bool operator ==(WantsNeedsOnboarding a, WantsNeedsOnboarding b)
        {
          if(object.ReferenceEquals(a, null)) {
            return object.ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }
        
        public static bool operator !=(WantsNeedsOnboarding a, WantsNeedsOnboarding b)
        {
          return !(a == b);
        }
        
        public override bool Equals(object obj)
        {
          return Equals(obj as WantsNeedsOnboarding);
        }
        
        public bool Equals(WantsNeedsOnboarding p)
        {
          if(object.ReferenceEquals(p, null)) {
            return false;
          }
          return (_onboardingStageCompleted.Equals(p._onboardingStageCompleted));
        }
        
        public override int GetHashCode()
        {
          int hash = 17;
          hash = hash * 23 + _onboardingStageCompleted.GetHashCode();
          return hash;
        }
      }

      /// <summary>
      /// Wire form is a 1-byte bool, a 1-byte length and then that many UTF-8 bytes of
      /// songUnlockId.
      /// </summary>
      public class SongUnlockStatus {
        private bool _unlocked;
        public bool unlocked {
          get { return _unlocked; }
          set {
            _unlocked = value;
          }
        }

        private string _songUnlockId;
        /// <summary>
        /// Size must be less than or equal to 255.
        /// </summary>
        public string songUnlockId {
           get { return _songUnlockId; }
           set {
             // The limit is on UTF-8 bytes rather than characters, because the length prefix is a
             // single byte; for example 100 characters that each take 3 bytes come to 300 bytes
             // and are rejected.
             if(value != null && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
               throw new System.ArgumentException("songUnlockId string is too long. Must decode to less than or equal to 255 bytes.", "value");
             }
             _songUnlockId = value;
           }
        }

        /// Initialize the SongUnlockStatus instance
        public SongUnlockStatus() { }

        /// Initialize the SongUnlockStatus instance
        public SongUnlockStatus(bool unlocked
        ,string songUnlockId)
        {
          this.unlocked = unlocked;
          this.songUnlockId = songUnlockId;
        }
        /// Initialize from a stream
        public SongUnlockStatus(System.IO.Stream stream) : this(new System.IO.BinaryReader(stream)) {
        }
        /// Initialize from a reader
        public SongUnlockStatus(System.IO.BinaryReader reader) { Unpack(reader); }



        /**
         *  Initialize this instance.
         *  @param songUnlockId Size must be less than or equal to 255.
         *  @returns This instance for chaining
         */
        public SongUnlockStatus Initialize(bool unlocked, string songUnlockId)
        {
          this.unlocked = unlocked;
          this.songUnlockId = songUnlockId;
          return this;
        }
        
        /// <summary>
        /// Unpack a message from the provided stream. Throws EndOfStreamException if 
        /// the stream is too short.
        /// </summary>
        public void Unpack(System.IO.Stream stream)
        {
          System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
          Unpack(reader);
        }
        
        public void Unpack(System.IO.BinaryReader reader)
        {
          _unlocked = reader.ReadBoolean();
          // The length prefix is read before the bytes so ReadBytes knows how many to take;
          // ReadBytes returns fewer bytes without throwing when the stream ends early.
          byte songUnlockIdLength = reader.ReadByte();
          byte[] songUnlockIdBuff = reader.ReadBytes(songUnlockIdLength);
          // Unpacking always yields a string, so a null id that was packed as length 0 comes back
          // as an empty string and no longer equals the original under string.Equals.
          _songUnlockId = System.Text.Encoding.UTF8.GetString(songUnlockIdBuff);
        }
        
        /// <summary>
        /// Pack this message to a stream
        /// </summary>
        /// <remarks>
        /// This methods allocates a new BinaryWriter for every call.
        /// Consider constructing a BinaryWriter and calling the other pack function,
        /// or use MemoryStream's GetBuffer() and ToArray()
        /// </remarks>
        public void Pack(System.IO.Stream stream) {
          System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
          Pack(writer);
        }
        
        public void Pack(System.IO.BinaryWriter writer)
        {
          writer.Write(_unlocked);
          if(_songUnlockId != null) {
            byte[] songUnlockIdBuff = System.Text.Encoding.UTF8.GetBytes(_songUnlockId);
            // The setter's 255-byte check keeps this cast from truncating the length.
            writer.Write((byte)songUnlockIdBuff.Length);
            writer.Write(songUnlockIdBuff);
          }
          else {
            // Null is written as a zero length, which looks the same on the wire as an empty
            // string.
            writer.Write((byte)0);
          }
        }
        
        /// <summary>
        /// Size is 2 plus the UTF-8 byte count; "abc" gives 2 + 3 = 5, and a null id gives 2.
        /// </summary>
        public int Size {
          get {
            int size = 0;
            size += 1;
            size += 1;
            if(songUnlockId != null) {
              size += System.Text.Encoding.UTF8.GetByteCount(songUnlockId);
            }
            return size;
          }
        }
        
        /**
         *  check equality on array
         *  @returns true if array are equal (or both null), false otherwise
         */
        public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
        {
          if(object.ReferenceEquals(a1, a2)) {
            return true;
          }
          if(object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
            return false;
          }
          if(a1.Count != a2.Count) {
            return false;
          }
          for( int i = 0; i < a1.Count; ++i )
          {
            if(!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }
        
        public static bool operator ==(SongUnlockStatus a, SongUnlockStatus b)
        {
          if(object.ReferenceEquals(a, null)) {
            return object.ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }
        
        public static bool operator !=(SongUnlockStatus a, SongUnlockStatus b)
        {
          return !(a == b);
        }
        
        public override bool Equals(object obj)
        {
          return Equals(obj as SongUnlockStatus);
        }
        
        public bool Equals(SongUnlockStatus p)
        {
          if(object.ReferenceEquals(p, null)) {
            return false;
          }
          return (_unlocked.Equals(p._unlocked)) && (string.Equals(_songUnlockId, p._songUnlockId));
        }
        
        /// <summary>
        /// Only unlocked is hashed; songUnlockId is left out, which still agrees with Equals.
        /// </summary>
        public override int GetHashCode()
        {
          int hash = 17;
          hash = hash * 23 + _unlocked.GetHashCode();
          return hash;
        }
      }

      /// <summary>
      /// Wire form is a 1-byte count followed by each SongUnlockStatus packed in turn, with no
      /// per-entry framing, so each entry's own length prefix sets where the next one starts.
      /// </summary>
      public class SongsList {
        private SongUnlockStatus[] _songUnlockStatuses;
        /// <summary>
        /// Size must be less than or equal to 255.
        /// </summary>
        public SongUnlockStatus[] songUnlockStatuses {
           get { return _songUnlockStatuses; }
           set {
             if(value != null && value.Length > 255) {
               throw new System.ArgumentException("songUnlockStatuses variable-length array is too long. Must be less than or equal to 255.", "value");
             }
             _songUnlockStatuses = value;
           }
        }

        /// Initialize the SongsList instance
        public SongsList() { }

        /// Initialize the SongsList instance
        public SongsList(SongUnlockStatus[] songUnlockStatuses)
        {
          this.songUnlockStatuses = songUnlockStatuses;
        }
        /// Initialize from a stream
        public SongsList(System.IO.Stream stream) : this(new System.IO.BinaryReader(stream)) {
        }
        /// Initialize from a reader
        public SongsList(System.IO.BinaryReader reader) { Unpack(reader); }



        /**
         *  Initialize this instance.
         *  @param songUnlockStatuses Size must be less than or equal to 255.
         *  @returns This instance for chaining
         */
        public SongsList Initialize(SongUnlockStatus[] songUnlockStatuses)
        {
          this.songUnlockStatuses = songUnlockStatuses;
          return this;
        }
        
        /// <summary>
        /// Unpack a message from the provided stream. Throws EndOfStreamException if 
        /// the stream is too short.
        /// </summary>
        public void Unpack(System.IO.Stream stream)
        {
          System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
          Unpack(reader);
        }
        
        public void Unpack(System.IO.BinaryReader reader)
        {
          // Entries are read one after another from the same reader, so one malformed entry shifts
          // every entry that follows it.
          byte songUnlockStatusesLength = reader.ReadByte();
          _songUnlockStatuses = new SongUnlockStatus[songUnlockStatusesLength];
          for( int i = 0; i < songUnlockStatusesLength; ++i )
          {
            _songUnlockStatuses[i] = new SongUnlockStatus(reader);
          }
        }
        
        /// <summary>
        /// Pack this message to a stream
        /// </summary>
        /// <remarks>
        /// This methods allocates a new BinaryWriter for every call.
        /// Consider constructing a BinaryWriter and calling the other pack function,
        /// or use MemoryStream's GetBuffer() and ToArray()
        /// </remarks>
        public void Pack(System.IO.Stream stream) {
          System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
          Pack(writer);
        }
        
        public void Pack(System.IO.BinaryWriter writer)
        {
          if(_songUnlockStatuses != null) {
            // Bounded by the setter's 255 limit, so the byte count matches the number of entries
            // written.
            writer.Write((byte)_songUnlockStatuses.Length);
            for( int i = 0; i < _songUnlockStatuses.Length; ++i )
            {
              if(_songUnlockStatuses[i] == null) {
                throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
              }
              _songUnlockStatuses[i].Pack(writer);
            }
          }
          else {
            writer.Write((byte)0);
          }
        }
        
        /// <summary>
        /// 1 count byte plus the size of each entry; two songs with 4-byte ids come to 1 + 6 + 6 =
        /// 13.
        /// </summary>
        public int Size {
          get {
            int size = 0;
            size += 1;
            if(songUnlockStatuses != null) {
              for( int i = 0; i < songUnlockStatuses.Length; ++i )
              {
                if(songUnlockStatuses[i] == null) {
                  throw new System.InvalidOperationException("Messages may not have null members.");
                }
                size += songUnlockStatuses[i].Size;
              }
            }
            return size;
          }
        }
        
        /**
         *  check equality on array
         *  @returns true if array are equal (or both null), false otherwise
         */
        public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
        {
          if(object.ReferenceEquals(a1, a2)) {
            return true;
          }
          if(object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
            return false;
          }
          if(a1.Count != a2.Count) {
            return false;
          }
          for( int i = 0; i < a1.Count; ++i )
          {
            if(!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }
        
        public static bool operator ==(SongsList a, SongsList b)
        {
          if(object.ReferenceEquals(a, null)) {
            return object.ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }
        
        public static bool operator !=(SongsList a, SongsList b)
        {
          return !(a == b);
        }
        
        public override bool Equals(object obj)
        {
          return Equals(obj as SongsList);
        }
        
        public bool Equals(SongsList p)
        {
          if(object.ReferenceEquals(p, null)) {
            return false;
          }
          return (ArrayEquals(_songUnlockStatuses, p._songUnlockStatuses));
        }
        
        /// <summary>
        /// A constant hash is consistent with Equals, because equal lists always get equal hashes,
        /// but every SongsList lands in the same hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
          int hash = 17;
          return hash;
        }
      }

      /// <summary>
      /// A message with no payload: it packs to zero bytes and unpacking reads nothing, so the
      /// message type alone carries the signal.
      /// </summary>
      public class RobotChangedFromLastSession {
        /// Initialize the RobotChangedFromLastSession instance
        public RobotChangedFromLastSession() { }
        /// Initialize from a stream
        public RobotChangedFromLastSession(System.IO.Stream stream) { Unpack(stream); }
        /// Initialize from a reader
        public RobotChangedFromLastSession(System.IO.BinaryReader reader) { Unpack(reader); }




        /// <summary>
        /// Unpack a message from the provided stream.
        /// </summary>
        public void Unpack(System.IO.Stream stream)
        {
        }
        
        public void Unpack(System.IO.BinaryReader reader)
        {
        }
        
        /// <summary>
        /// Pack this message to a stream
        /// </summary>
        public void Pack(System.IO.Stream stream) {
        }
        
        public void Pack(System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Always 0 because the message has no fields.
        /// </summary>
        public int Size {
          get {
            int size = 0;
            return size;
          }
        }
      
      }

      /// <summary>
      /// Fixed 5-byte message: UnlockId as an Int32, then a 1-byte bool.
      /// </summary>
      public class RequestSetUnlockResult {
        private UnlockId _unlockID;
        public UnlockId unlockID {
          get { return _unlockID; }
          set {
            _unlockID = value;
          }
        }

        private bool _unlocked;
        public bool unlocked {
          get { return _unlocked; }
          set {
            _unlocked = value;
          }
        }

        /// Initialize the RequestSetUnlockResult instance
        public RequestSetUnlockResult() { }

        /// Initialize the RequestSetUnlockResult instance
        public RequestSetUnlockResult(UnlockId unlockID
        ,bool unlocked)
        {
          this.unlockID = unlockID;
          this.unlocked = unlocked;
        }
        /// Initialize from a stream
        public RequestSetUnlockResult(System.IO.Stream stream) : this(new System.IO.BinaryReader(stream)) {
        }
        /// Initialize from a reader
        public RequestSetUnlockResult(System.IO.BinaryReader reader) { Unpack(reader); }



        /**
         *  Initialize this instance.
         *  @returns This instance for chaining
         */
        public RequestSetUnlockResult Initialize(UnlockId unlockID, bool unlocked)
        {
          this.unlockID = unlockID;
          this.unlocked = unlocked;
          return this;
        }
        
        /// <summary>
        /// Unpack a message from the provided stream. Throws EndOfStreamException if 
        /// the stream is too short.
        /// </summary>
        public void Unpack(System.IO.Stream stream)
        {
          System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
          Unpack(reader);
        }
        
        public void Unpack(System.IO.BinaryReader reader)
        {
          // The enum is carried as a raw Int32 and cast without a range check, so an integer with
          // no named UnlockId member still decodes.
          _unlockID = (UnlockId)(reader.ReadInt32());
          _unlocked = reader.ReadBoolean();
        }
        
        /// <summary>
        /// Pack this message to a stream
        /// </summary>
        /// <remarks>
        /// This methods allocates a new BinaryWriter for every call.
        /// Consider constructing a BinaryWriter and calling the other pack function,
        /// or use MemoryStream's GetBuffer() and ToArray()
        /// </remarks>
        public void Pack(System.IO.Stream stream) {
          System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
          Pack(writer);
        }
        
        public void Pack(System.IO.BinaryWriter writer)
        {
          // Writing through an int cast fixes the wire width at 4 bytes whatever the enum's
          // declared underlying type.
          writer.Write((int)(_unlockID));
          writer.Write(_unlocked);
        }
        
        public int Size {
          get {
            return 5;
          }
        }
        
        /**
         *  check equality on array
         *  @returns true if array are equal (or both null), false otherwise
         */
        public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
        {
          if(object.ReferenceEquals(a1, a2)) {
            return true;
          }
          if(object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
            return false;
          }
          if(a1.Count != a2.Count) {
            return false;
          }
          for( int i = 0; i < a1.Count; ++i )
          {
            if(!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }
        
        public static bool operator ==(RequestSetUnlockResult a, RequestSetUnlockResult b)
        {
          if(object.ReferenceEquals(a, null)) {
            return object.ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }
        
        public static bool operator !=(RequestSetUnlockResult a, RequestSetUnlockResult b)
        {
          return !(a == b);
        }
        
        public override bool Equals(object obj)
        {
          return Equals(obj as RequestSetUnlockResult);
        }
        
        public bool Equals(RequestSetUnlockResult p)
        {
          if(object.ReferenceEquals(p, null)) {
            return false;
          }
          return (_unlockID.Equals(p._unlockID)) && (_unlocked.Equals(p._unlocked));
        }
        
        public override int GetHashCode()
        {
          int hash = 17;
          hash = hash * 23 + _unlockID.GetHashCode();
          hash = hash * 23 + _unlocked.GetHashCode();
          return hash;
        }
      }

      /// <summary>
      /// Wire form is a 1-byte count, that many 4-byte UnlockId values, then a 1-byte fromBackup
      /// flag.
      /// </summary>
      public class UnlockStatus {
        private UnlockId[] _unlocks;
        /// <summary>
        /// Size must be less than or equal to 255.
        /// </summary>
        public UnlockId[] unlocks {
           get { return _unlocks; }
           set {
             if(value != null && value.Length > 255) {
               throw new System.ArgumentException("unlocks variable-length array is too long. Must be less than or equal to 255.", "value");
             }
             _unlocks = value;
           }
        }

        private bool _fromBackup;
        public bool fromBackup {
          get { return _fromBackup; }
          set {
            _fromBackup = value;
          }
        }

        /// Initialize the UnlockStatus instance
        public UnlockStatus() { }

        /// Initialize the UnlockStatus instance
        public UnlockStatus(UnlockId[] unlocks
        ,bool fromBackup)
        {
          this.unlocks = unlocks;
          this.fromBackup = fromBackup;
        }
        /// Initialize from a stream
        public UnlockStatus(System.IO.Stream stream) : this(new System.IO.BinaryReader(stream)) {
        }
        /// Initialize from a reader
        public UnlockStatus(System.IO.BinaryReader reader) { Unpack(reader); }



        /**
         *  Initialize this instance.
         *  @param unlocks Size must be less than or equal to 255.
         *  @returns This instance for chaining
         */
        public UnlockStatus Initialize(UnlockId[] unlocks, bool fromBackup)
        {
          this.unlocks = unlocks;
          this.fromBackup = fromBackup;
          return this;
        }
        
        /// <summary>
        /// Unpack a message from the provided stream. Throws EndOfStreamException if 
        /// the stream is too short.
        /// </summary>
        public void Unpack(System.IO.Stream stream)
        {
          System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
          Unpack(reader);
        }
        
        public void Unpack(System.IO.BinaryReader reader)
        {
          // The count must be read before fromBackup because the flag's position depends on how
          // many ids come before it.
          byte unlocksLength = reader.ReadByte();
          _unlocks = new UnlockId[unlocksLength];
          for( int i = 0; i < unlocksLength; ++i )
          {
            _unlocks[i] = (UnlockId)(reader.ReadInt32());
          }
          // Read last to match Pack, which writes the flag after the array.
          _fromBackup = reader.ReadBoolean();
        }
        
        /// <summary>
        /// Pack this message to a stream
        /// </summary>
        /// <remarks>
        /// This methods allocates a new BinaryWriter for every call.
        /// Consider constructing a BinaryWriter and calling the other pack function,
        /// or use MemoryStream's GetBuffer() and ToArray()
        /// </remarks>
        public void Pack(System.IO.Stream stream) {
          System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
          Pack(writer);
        }
        
        public void Pack(System.IO.BinaryWriter writer)
        {
          if(_unlocks != null) {
            writer.Write((byte)_unlocks.Length);
            for( int i = 0; i < _unlocks.Length; ++i )
            {
              writer.Write((int)(_unlocks[i]));
            }
          }
          else {
            writer.Write((byte)0);
          }
          writer.Write(_fromBackup);
        }
        
        /// <summary>
        /// Size is 1 + 4 per id + 1; three unlocks give 1 + 12 + 1 = 14, and a null array gives 2.
        /// </summary>
        public int Size {
          get {
            int size = 0;
            size += 1;
            if(unlocks != null) {
              size += _unlocks.Length * 4;
            }
            size += 1;
            return size;
          }
        }
        
        /**
         *  check equality on array
         *  @returns true if array are equal (or both null), false otherwise
         */
        public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
        {
          if(object.ReferenceEquals(a1, a2)) {
            return true;
          }
          if(object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
            return false;
          }
          if(a1.Count != a2.Count) {
            return false;
          }
          for( int i = 0; i < a1.Count; ++i )
          {
            if(!a1[i].Equals(a2[i])) {
              return false;
            }
          }
          return true;
        }
        
        public static bool operator ==(UnlockStatus a, UnlockStatus b)
        {
          if(object.ReferenceEquals(a, null)) {
            return object.ReferenceEquals(b, null);
          }
          return a.Equals(b);
        }
        
        public static bool operator !=(UnlockStatus a, UnlockStatus b)
        {
          return !(a == b);
        }
        
        public override bool Equals(object obj)
        {
          return Equals(obj as UnlockStatus);
        }
        
        public bool Equals(UnlockStatus p)
        {
          if(object.ReferenceEquals(p, null)) {
            return false;
          }
          // ArrayEquals compares the UnlockId values element by element in order, so the same
          // unlocks in a different order are unequal.
          return (ArrayEquals(_unlocks, p._unlocks)) && (_fromBackup.Equals(p._fromBackup));
        }
        
        public override int GetHashCode()
        {
          int hash = 17;
          // Only fromBackup is hashed, so most UnlockStatus values fall into two hash buckets;
          // this still agrees with Equals.
          hash = hash * 23 + _fromBackup.GetHashCode();
          return hash;
        }
      }
    }
  }
}
