/*
 * Stores exactly one of several game-to-engine message payloads as a tagged union, with one typed
 * property per member. Every property shares the `_tag` and `_state` fields, so setting any member
 * replaces whatever was stored before. A getter returns the payload only when `_tag` names its own
 * member. Otherwise it throws InvalidOperationException, naming the tag that is actually held.
 * Callers should check `_tag`, or know which member was last set, before reading.
 */
namespace Cyvavio
{
  namespace Cozmo
  {
    namespace ExternalInterface
    {
      public partial class MessageGameToEngine
      {
        /// <summary>
        /// Each of the eight properties below repeats this pattern, differing only in the payload
        /// type and the Tag value.
        /// </summary>
        public TransferFile TransferFile {
          get {
            // The guard compares the tag, not the runtime type of `_state`. So a mismatched read
            // fails loudly instead of returning null. For example, after NVStorageWipeAll is set,
            // reading TransferFile throws, and the message reports NVStorageWipeAll.
            if (_tag != Tag.TransferFile) {
              throw new System.InvalidOperationException(string.Format("Cannot access union member \"TransferFile\" when a value of type {0} is stored.", _tag.ToString()));
            }
            return (TransferFile)_state;
          }
          set {
            // A null value sets the tag to INVALID while still clearing `_state`, so afterwards
            // every getter throws. A non-null value switches the union to this member.
            _tag = value != null ? Tag.TransferFile : Tag.INVALID;
            _state = value;
          }
        }
        public NVStorageEraseEntry NVStorageEraseEntry {
          get {
            if (_tag != Tag.NVStorageEraseEntry) {
              throw new System.InvalidOperationException(string.Format("Cannot access union member \"NVStorageEraseEntry\" when a value of type {0} is stored.", _tag.ToString()));
            }
            return (NVStorageEraseEntry)_state;
          }
          set {
            _tag = value != null ? Tag.NVStorageEraseEntry : Tag.INVALID;
            _state = value;
          }
        }
        public NVStorageWipeAll NVStorageWipeAll {
          get {
            if (_tag != Tag.NVStorageWipeAll) {
              throw new System.InvalidOperationException(string.Format("Cannot access union member \"NVStorageWipeAll\" when a value of type {0} is stored.", _tag.ToString()));
            }
            return (NVStorageWipeAll)_state;
          }
          set {
            _tag = value != null ? Tag.NVStorageWipeAll : Tag.INVALID;
            _state = value;
          }
        }
        public NVStorageWriteEntry NVStorageWriteEntry {
          get {
            // Reading NVStorageWriteEntry after NVStorageReadEntry was set throws here, even
            // though both are storage messages.
            if (_tag != Tag.NVStorageWriteEntry) {
              throw new System.InvalidOperationException(string.Format("Cannot access union member \"NVStorageWriteEntry\" when a value of type {0} is stored.", _tag.ToString()));
            }
            return (NVStorageWriteEntry)_state;
          }
          set {
            _tag = value != null ? Tag.NVStorageWriteEntry : Tag.INVALID;
            _state = value;
          }
        }
        public NVStorageClearPartialPendingWriteEntry NVStorageClearPartialPendingWriteEntry {
          get {
            if (_tag != Tag.NVStorageClearPartialPendingWriteEntry) {
              throw new System.InvalidOperationException(string.Format("Cannot access union member \"NVStorageClearPartialPendingWriteEntry\" when a value of type {0} is stored.", _tag.ToString()));
            }
            return (NVStorageClearPartialPendingWriteEntry)_state;
          }
          set {
            // As in every setter, the tag and the state are updated together, so the cast in the
            // getter matches what was stored.
            _tag = value != null ? Tag.NVStorageClearPartialPendingWriteEntry : Tag.INVALID;
            _state = value;
          }
        }
        public NVStorageReadEntry NVStorageReadEntry {
          get {
            if (_tag != Tag.NVStorageReadEntry) {
              throw new System.InvalidOperationException(string.Format("Cannot access union member \"NVStorageReadEntry\" when a value of type {0} is stored.", _tag.ToString()));
            }
            return (NVStorageReadEntry)_state;
          }
          set {
            _tag = value != null ? Tag.NVStorageReadEntry : Tag.INVALID;
            _state = value;
          }
        }
        public SetCameraSettings SetCameraSettings {
          get {
            if (_tag != Tag.SetCameraSettings) {
              throw new System.InvalidOperationException(string.Format("Cannot access union member \"SetCameraSettings\" when a value of type {0} is stored.", _tag.ToString()));
            }
            return (SetCameraSettings)_state;
          }
          set {
            _tag = value != null ? Tag.SetCameraSettings : Tag.INVALID;
            _state = value;
          }
        }
        public RequestRobotSettings RequestRobotSettings {
          get {
            // The union has no fallback. If an unset or INVALID union is read, this member and
            // every other throw.
            if (_tag != Tag.RequestRobotSettings) {
              throw new System.InvalidOperationException(string.Format("Cannot access union member \"RequestRobotSettings\" when a value of type {0} is stored.", _tag.ToString()));
            }
            return (RequestRobotSettings)_state;
          }
          set {
            // Assigning null here resets the whole union to INVALID, not just this member.
            _tag = value != null ? Tag.RequestRobotSettings : Tag.INVALID;
            _state = value;
          }
        }
      }
    } // namespace ExternalInterface
  } // namespace Cozmo
} // namespace Cyvavio
