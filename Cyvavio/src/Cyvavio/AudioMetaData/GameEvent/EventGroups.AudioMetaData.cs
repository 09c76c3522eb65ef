/*
 * Declares uint-backed enumerations of audio event identifiers. EventGroupType numbers thirteen
 * groups from 0 to 12. Five further enums, named like five of those groups, each list event names
 * with fixed explicit 32-bit values. There are no methods or state; each event enum reserves 0 for
 * Invalid, which is also the default value of an unassigned field or array element of that type.
 */
namespace Cyvavio.AudioMetaData.GameEvent {

  /// <summary>
  /// Values run consecutively from 0 to 12 in the alphabetical order of the names. Without
  /// FlagsAttribute, ToString on a number outside that range, such as 13, simply returns "13".
  /// </summary>
  public enum EventGroupType : uint {
    /// <summary>
    /// App takes 0, so a zero-initialized EventGroupType reads as App rather than as a separate
    /// invalid marker.
    /// </summary>
    App = 0,
    Codelab = 1,
    Coz_App = 2,
    Cue_World_Event = 3,
    Dev_Device = 4,
    Dev_Robot = 5,
    GenericEvent = 6,
    Music = 7,
    Robot_Sfx = 8,
    Robot_Vo = 9,
    Sdk = 10,
    Sfx = 11,
    Ui = 12
  }

  /// <summary>
  /// With FlagsAttribute, ToString on a value that matches no single member tries to write it as a
  /// comma-separated list of members whose bits it contains. HasFlag tests bits rather than
  /// equality, so HasFlag(Codelab.Invalid) is true for every value because Invalid is 0.
  /// </summary>
  [System.FlagsAttribute]
  public enum Codelab : uint {
    Invalid = 0,
    /// <summary>
    /// Values above int.MaxValue (2147483647), such as 3328628191, fit only because the backing
    /// type is uint. Casting this member to int yields -966339105.
    /// </summary>
    Music_Background_Silence_Off = 3328628191,
    Music_Background_Silence_On = 4207184651,
    Music_Cube_Whack = 3324716189,
    /// <summary>
    /// Most entries come in pairs: an event, and the same name with _Stop appended, each carrying
    /// its own explicit value.
    /// </summary>
    Music_Fun_Loop = 1284343309,
    Music_Fun_Loop_Stop = 2123694542,
    /// <summary>
    /// Music_Global_Stop and Sfx_Global_Stop have no counterpart without the suffix.
    /// </summary>
    Music_Global_Stop = 2512535841,
    Music_Hot_Potato_Level_1_Loop = 716489468,
    Music_Hot_Potato_Level_1_Loop_Stop = 2689778401,
    Music_Hot_Potato_Level_2_Loop = 2357357213,
    Music_Hot_Potato_Level_2_Loop_Stop = 3058241090,
    Music_Hot_Potato_Level_3_Loop = 2340195146,
    Music_Hot_Potato_Level_3_Loop_Stop = 2301371667,
    Music_Hot_Potato_Level_4_Loop = 4097176099,
    Music_Hot_Potato_Level_4_Loop_Stop = 3129138908,
    Music_Magic8_Reveal_Stinger = 1998467689,
    Music_Magic8_Reveal_Stinger_Stop = 16687378,
    Music_Style_80S_1_159Bpm_Loop = 1808088864,
    Music_Style_80S_1_159Bpm_Loop_Stop = 1451276801,
    Music_Style_Disco_1_135Bpm_Loop = 2717741607,
    Music_Style_Disco_1_135Bpm_Loop_Stop = 3069781320,
    Music_Style_Mambo_1_183Bpm_Loop = 1905159696,
    Music_Style_Mambo_1_183Bpm_Loop_Stop = 1709157641,
    Music_Tiny_Orchestra_Bass_01_Loop = 1352943452,
    Music_Tiny_Orchestra_Bass_01_Loop_Stop = 1353021637,
    Music_Tiny_Orchestra_Bass_02_Loop = 3270107901,
    Music_Tiny_Orchestra_Bass_02_Loop_Stop = 3636979286,
    Music_Tiny_Orchestra_Bass_03_Loop = 3677506218,
    Music_Tiny_Orchestra_Bass_03_Loop_Stop = 1838210855,
    Music_Tiny_Orchestra_Bass_Mode_1 = 2111780371,
    Music_Tiny_Orchestra_Bass_Mode_1_Stop = 222737888,
    Music_Tiny_Orchestra_Bass_Mode_2 = 2111780368,
    Music_Tiny_Orchestra_Bass_Mode_2_Stop = 1587327405,
    Music_Tiny_Orchestra_Bass_Mode_3 = 2111780369,
    Music_Tiny_Orchestra_Bass_Mode_3_Stop = 1731643034,
    /// <summary>
    /// Like the other per-instrument ..._Stop members without a number, this one has no same-named
    /// member without _Stop.
    /// </summary>
    Music_Tiny_Orchestra_Bass_Stop = 1011028768,
    Music_Tiny_Orchestra_Glock_Pluck_01_Loop = 2091022501,
    Music_Tiny_Orchestra_Glock_Pluck_01_Loop_Stop = 1371551766,
    Music_Tiny_Orchestra_Glock_Pluck_02_Loop = 1416718788,
    Music_Tiny_Orchestra_Glock_Pluck_02_Loop_Stop = 1925511301,
    Music_Tiny_Orchestra_Glock_Pluck_03_Loop = 668702647,
    Music_Tiny_Orchestra_Glock_Pluck_03_Loop_Stop = 2578133564,
    Music_Tiny_Orchestra_Glock_Pluck_Mode_1 = 1774266660,
    Music_Tiny_Orchestra_Glock_Pluck_Mode_1_Stop = 1662844729,
    Music_Tiny_Orchestra_Glock_Pluck_Mode_2 = 1774266663,
    Music_Tiny_Orchestra_Glock_Pluck_Mode_2_Stop = 2287415996,
    Music_Tiny_Orchestra_Glock_Pluck_Mode_3 = 1774266662,
    Music_Tiny_Orchestra_Glock_Pluck_Mode_3_Stop = 3420658727,
    Music_Tiny_Orchestra_Glock_Pluck_Stop = 3644877187,
    /// <summary>
    /// Init and Stop here also stand alone rather than forming a name/_Stop pair.
    /// </summary>
    Music_Tiny_Orchestra_Init = 4134268600,
    Music_Tiny_Orchestra_Stop = 4261649076,
    Music_Tiny_Orchestra_Strings_01_Loop = 846761783,
    Music_Tiny_Orchestra_Strings_01_Loop_Stop = 3051334784,
    Music_Tiny_Orchestra_Strings_02_Loop = 363664914,
    Music_Tiny_Orchestra_Strings_02_Loop_Stop = 3105309531,
    Music_Tiny_Orchestra_Strings_03_Loop = 2269081637,
    Music_Tiny_Orchestra_Strings_03_Loop_Stop = 4031668042,
    Music_Tiny_Orchestra_Strings_Mode_1 = 3175211494,
    Music_Tiny_Orchestra_Strings_Mode_1_Stop = 2836526843,
    Music_Tiny_Orchestra_Strings_Mode_2 = 3175211493,
    Music_Tiny_Orchestra_Strings_Mode_2_Stop = 3381154170,
    Music_Tiny_Orchestra_Strings_Mode_3 = 3175211492,
    Music_Tiny_Orchestra_Strings_Mode_3_Stop = 2812380813,
    Music_Tiny_Orchestra_Strings_Stop = 3805843413,
    Sfx_Alien_Invasion_Ufo = 72626837,
    Sfx_Alien_Invasion_Ufo_Stop = 2912905250,
    Sfx_Brick_Bash = 773532685,
    Sfx_Brick_Bash_Stop = 1455749214,
    Sfx_Constellation_Star = 1881919109,
    Sfx_Constellation_Star_Stop = 579345806,
    Sfx_Cube_Light = 1237348851,
    Sfx_Cube_Light_Stop = 2096539976,
    Sfx_Egg_Decorating_Crack = 1294616912,
    Sfx_Egg_Decorating_Crack_Stop = 3818701437,
    /// <summary>
    /// The play member itself ends in _Loop_Play, so its partner is Sfx_Fidget_Spinner_Loop_Stop,
    /// not the name with _Stop appended. Code that builds stop names by appending _Stop would miss
    /// this pair.
    /// </summary>
    Sfx_Fidget_Spinner_Loop_Play = 711055678,
    Sfx_Fidget_Spinner_Loop_Stop = 2909245734,
    Sfx_Fidget_Spinner_Start = 2368469177,
    Sfx_Fidget_Spinner_Start_Stop = 2997419718,
    Sfx_Firetruck_Timer_End = 2490749974,
    Sfx_Firetruck_Timer_End_Stop = 421166967,
    Sfx_Firetruck_Timer_Start = 2969457917,
    Sfx_Firetruck_Timer_Start_Stop = 494556302,
    Sfx_Flappy_Increase = 3457937792,
    Sfx_Flappy_Increase_Stop = 437871341,
    Sfx_Game_Lose = 1551222965,
    Sfx_Game_Lose_Stop = 347471374,
    Sfx_Game_Win = 2440620400,
    Sfx_Game_Win_Stop = 1156077641,
    Sfx_Global_Stop = 2451909313,
    Sfx_Hot_Potato_Cube_Charge = 1053690875,
    Sfx_Hot_Potato_Cube_Charge_Stop = 3280818964,
    Sfx_Hot_Potato_Cube_Ready = 1379908684,
    Sfx_Hot_Potato_Cube_Ready_Stop = 3293236253,
    Sfx_Hot_Potato_Pass = 17262752,
    Sfx_Hot_Potato_Pass_Stop = 2579746409,
    Sfx_Hot_Potato_Timer_End = 1167243172,
    Sfx_Hot_Potato_Timer_End_Stop = 1930994181,
    Sfx_Magic8_Message_Reveal = 4071915446,
    Sfx_Magic8_Message_Reveal_Stop = 3951709903,
    Sfx_Magnet_Attract = 3253652261,
    Sfx_Magnet_Attract_Stop = 1573765534,
    Sfx_Magnet_Repel = 131125164,
    Sfx_Magnet_Repel_Stop = 827939469,
    Sfx_Morse_Code_Dash = 3631133922,
    Sfx_Morse_Code_Dash_Stop = 4156175391,
    Sfx_Morse_Code_Dot = 4212384135,
    Sfx_Morse_Code_Dot_Stop = 850860868,
    Sfx_Morse_Code_Silent = 1002265509,
    Sfx_Morse_Code_Silent_Stop = 620507378,
    Sfx_Paddle_Ball_Bounce = 1845849602,
    Sfx_Paddle_Ball_Bounce_Stop = 3192082383,
    Sfx_Pot_O_Gold_Blip_Level1 = 3533103863,
    Sfx_Pot_O_Gold_Blip_Level1_Stop = 970660780,
    Sfx_Pot_O_Gold_Blip_Level2 = 3533103860,
    Sfx_Pot_O_Gold_Blip_Level2_Stop = 3985940521,
    Sfx_Pot_O_Gold_Blip_Level3 = 3533103861,
    Sfx_Pot_O_Gold_Blip_Level3_Stop = 2482812534,
    Sfx_Putt_Hole_Success = 3020894301,
    Sfx_Putt_Hole_Success_Stop = 3048074246,
    Sfx_Shared_Countdown = 3959673678,
    Sfx_Shared_Countdown_Stop = 769770611,
    Sfx_Shared_Cube_Light_On = 2279105405,
    Sfx_Shared_Cube_Light_On_Stop = 3298580386,
    Sfx_Shared_Error = 2368558265,
    Sfx_Shared_Error_Stop = 63429898,
    Sfx_Shared_Success = 211381434,
    Sfx_Shared_Success_Stop = 2158984211,
    Sfx_Shared_Timer_Click = 3038792837,
    Sfx_Shared_Timer_Click_Stop = 165689370,
    Sfx_Shared_Timer_End = 343938494,
    Sfx_Shared_Timer_End_Stop = 1219615815,
    Sfx_Shared_Timer_Warning = 1420860677,
    Sfx_Shared_Timer_Warning_Stop = 3016301418,
  }

  [System.FlagsAttribute]
  public enum Coz_App : uint {
    /// <summary>
    /// Invalid is listed after the other members, which is harmless because every value is
    /// explicit. A new member added after Invalid without a value would silently receive 1.
    /// </summary>
    Enter_Background = 2017190380,
    Enter_Foreground = 1225777195,
    Invalid = 0,
  }

  [System.FlagsAttribute]
  public enum Cue_World_Event : uint {
    /// <summary>
    /// Members are ordered alphabetically with Invalid among them. Enum.GetValues still returns
    /// them sorted by unsigned value, so Invalid comes first and Request_Game (87707182) second.
    /// </summary>
    Cubes_Stacked = 1000549318,
    Invalid = 0,
    Lift_Cube = 3519020371,
    Request_Game = 87707182,
  }

  [System.FlagsAttribute]
  public enum Dev_Device : uint {
    /// <summary>
    /// External_Source also appears in Dev_Robot with a different value. The two are distinct
    /// types, so Enum.Parse("External_Source") yields whichever value belongs to the enum type
    /// passed in.
    /// </summary>
    External_Source = 3462246304,
    Invalid = 0,
    Tone_Generator = 2415524415,
  }

  [System.FlagsAttribute]
  public enum Dev_Robot : uint {
    External_Source = 2539447680,
    Freq_Sweep = 2028515806,
    Invalid = 0,
    Pink_1Sec = 3980968688,
    Pink_5Sec = 988519260,
    Playpen_Freq_Sweep = 2363892348,
    Tone_10_Frames = 562004976,
    Tone_150_Frames = 80309779,
    Tone_1760Hz_5Sec = 3488492107,
    Tone_1K_1Sec = 4068444155,
    Tone_1K_5Sec = 1034417959,
    Tone_30_Frames = 342573130,
    /// <summary>
    /// Enum.IsDefined checks for exact member values, so an unlisted number such as 1 returns false
    /// here, even though FlagsAttribute and the uint backing let such a value be cast and stored.
    /// </summary>
    Tone_440Hz_5Sec = 1471825745,
  }
}
