namespace Cyvavio.AudioEngine.Multiplexer {
	/// <summary>
	/// Byte-sized to match the plugin interface; Invalid (0) means no error was set.
	/// </summary>
	public enum CallbackErrorType : byte {
		Invalid = 0,
		EventFailed,
		Starvation
	}

	[System.Flags]
	public enum AudioCallbackFlag : byte {
		EventNone = 0,
		/// <summary>
		/// Single-bit flags: Duration 1, Marker 2, Complete 4, so EventAll is 7.
		/// </summary>
		EventDuration = 1,
		EventMarker = 1 << 1,
		EventComplete = 1 << 2,
		EventAll = EventDuration | EventMarker | EventComplete,
		/// <summary>
		/// 0xFF has every bit set, so a bitwise check for any flag also succeeds on EventError;
		/// compare for equality with EventError first.
		/// </summary>
		EventError = 0xFF
	}

	/// <summary>
	/// Order sets the byte values, from Linear = 0 to Log3 = 8; insert new curves only at the end
	/// so stored values keep their meaning.
	/// </summary>
	public enum CurveType : byte
	{
		Linear,

		// Fades. Usually not combined with crossfades.
		SCurve,
		InversedSCurve,

		// Cross. Rarely used in combination with fade.
		Sine,
		SineReciprocal,
		Exp1,
		Exp3,
		Log1,
		Log3,
	}
} // namespace Cyvavio.AudioEngine.Multiplexer
