/*
 * Defines two uint-backed enums that give each named audio event a fixed 32-bit numeric ID.
 * GenericEvent holds all the play and stop events, and Music holds only a music play and stop
 * pair, reusing the same two numbers that GenericEvent gives Play__Music__Play and
 * Stop__Music__Stop. Neither enum has logic or state; a member's value is the event ID. Members
 * are identified by their explicit numbers, not their position, so reordering or renaming lines
 * leaves every ID as it is, while editing a number changes the ID that name carries. Both enums
 * reserve 0 as Invalid.
 */
namespace Cyvavio.AudioMetaData.GameEvent
{
	/// <summary>
	/// The Flags attribute changes formatting. Enum.ToString on a number that equals no member is
	/// written as a comma-separated list of member names only if their values, combined by bitwise
	/// OR, give exactly that number. Otherwise it is written as the number. Comparing the raw uint
	/// values is the dependable way to log or check IDs.
	/// </summary>
	[System.FlagsAttribute]
	public enum GenericEvent : uint
	{
		/// <summary>
		/// Zero is the default of any enum field, array element or default(GenericEvent), so an
		/// unset event reads as Invalid. With Flags, value.HasFlag(GenericEvent.Invalid) returns
		/// true for every value because zero has no bits to test. Use == to detect Invalid.
		/// </summary>
		Invalid = 0,
		Play__Coz_App__Enter_Background = 2017190380U,
		Play__Coz_App__Enter_Foreground = 1225777195U,
		Play__Dev_Device__External_Source = 3462246304U,
		Play__Dev_Device__Tone_Generator = 2415524415U,
		Play__Dev_Robot__External_Source = 2539447680U,
		Play__Dev_Robot__Freq_Sweep = 2028515806U,
		Play__Dev_Robot__Pink_1Sec = 3980968688U,
		Play__Dev_Robot__Pink_5Sec = 988519260U,
		Play__Dev_Robot__Tone_1760Hz_5Sec = 3488492107U,
		/// <summary>
		/// Many values here are above int.MaxValue (2147483647), which is why the enum is based on
		/// uint and the literals carry the U suffix. An unchecked cast of this member to int wraps
		/// it: 4068444155 − 4294967296 = −226523141. Keep IDs in uint or long when storing or
		/// comparing them.
		/// </summary>
		Play__Dev_Robot__Tone_1K_1Sec = 4068444155U,
		Play__Dev_Robot__Tone_1K_5Sec = 1034417959U,
		Play__Dev_Robot__Tone_440Hz_5Sec = 1471825745U,
		/// <summary>
		/// 2748524418 is also the value of Music.Play below, and Stop__Music__Stop shares 148746486
		/// with Music.Stop. An explicit cast between the two enums therefore keeps the ID; for
		/// example, (Music)GenericEvent.Play__Music__Play == Music.Play. Changing the number in one
		/// enum but not the other breaks that match.
		/// </summary>
		Play__Music__Play = 2748524418U,
		Play__Robot_Sfx__Bored_Brickout = 4013569785U,
		Play__Robot_Sfx__Bored_Pendulum = 62303530U,
		Play__Robot_Sfx__Bored_Slot = 3905586496U,
		Play__Robot_Sfx__Bpk_Blue_Loop_Play = 4211412779U,
		Play__Robot_Sfx__Bpk_Green_Loop_Play = 1352654968U,
		Play__Robot_Sfx__Bpk_Red_Loop_Play = 2658520760U,
		Play__Robot_Sfx__Bpk_White_Loop_Play = 118136366U,
    	Play__Robot_Sfx__Dog_Siren = 2814310779U,
		Play__Robot_Sfx__Effort_Fail = 3308460754U,
		Play__Robot_Sfx__Effort_Long = 668351040U,
		Play__Robot_Sfx__Effort_Medium = 3696071919U,
		/// <summary>
		/// Each tread direction has Start, Loop_Play and Stop members, each with its own unrelated
		/// number. The looping sound also has a separate Stop__ member near the end
		/// (Stop__Robot_Sfx__Mvt_Tread_Backward_Loop_Stop, 1804693497). That is a different ID from
		/// Play__Robot_Sfx__Mvt_Tread_Backward_Stop (1888692326) two lines below, so the two are
		/// not interchangeable.
		/// </summary>
		Play__Robot_Sfx__Mvt_Tread_Backward_Loop_Play = 2180021393U,
		Play__Robot_Sfx__Mvt_Tread_Backward_Start = 2613090854U,
		Play__Robot_Sfx__Mvt_Tread_Backward_Stop = 1888692326U,
		Play__Robot_Sfx__Mvt_Tread_Forward_Loop_Play = 1822774717U,
		Play__Robot_Sfx__Mvt_Tread_Forward_Start = 2652548234U,
		Play__Robot_Sfx__Mvt_Tread_Forward_Stop = 3470930658U,
		Play__Robot_Sfx__Mvt_Tread_Spin_Loop_Play = 1721811722U,
		Play__Robot_Sfx__Mvt_Tread_Spin_Start = 952401069U,
		Play__Robot_Sfx__Mvt_Tread_Spin_Stop = 2338140655U,
		Play__Robot_Sfx__Onboarding_Power_On = 3840096848U,
		/// <summary>
		/// Scan_Loop_Play (866674656) and Stop__Robot_Sfx__Scan_Loop_Stop (3944269316) have no
		/// arithmetic relation, so a stop ID cannot be computed from its play ID. Code that pairs
		/// them has to name both members.
		/// </summary>
		Play__Robot_Sfx__Scan_Loop_Play = 866674656U,
		Play__Robot_Sfx__Scan_Single = 3220792573U,
		Play__Robot_Sfx__Scan_Start = 3872572455U,
		Play__Robot_Sfx__Scan_Stop = 2639724621U,
		Play__Robot_Sfx__Scan_Stop_Bell = 2818178987U,
		/// <summary>
		/// Within the Scrn group, only Angry, Curious and Happy have a Loop_Play member, each
		/// matched by a Stop__..._Loop_Stop member further down. Sad and Surprised have Long, Short
		/// and Single forms but no loop.
		/// </summary>
		Play__Robot_Sfx__Scrn_Angry = 2974471057U,
		Play__Robot_Sfx__Scrn_Angry_Long = 3501460118U,
		Play__Robot_Sfx__Scrn_Angry_Loop_Play = 2332165935U,
		Play__Robot_Sfx__Scrn_Angry_Short = 105427450U,
		Play__Robot_Sfx__Scrn_Angry_Single = 1286585712U,
		Play__Robot_Sfx__Scrn_Blink = 2666670780U,
		Play__Robot_Sfx__Scrn_Curious = 1701725212U,
		Play__Robot_Sfx__Scrn_Curious_Long = 3031263429U,
		Play__Robot_Sfx__Scrn_Curious_Loop_Play = 1038670390U,
		Play__Robot_Sfx__Scrn_Curious_Pitch_Up = 3559153577U,
		Play__Robot_Sfx__Scrn_Curious_Short = 2929211683U,
		Play__Robot_Sfx__Scrn_Curious_Single = 2347235575U,
		Play__Robot_Sfx__Scrn_Go_To_Sleep = 2177539960U,
		Play__Robot_Sfx__Scrn_Happy = 302804072U,
		Play__Robot_Sfx__Scrn_Happy_Long = 1961931745U,
		Play__Robot_Sfx__Scrn_Happy_Loop_Play = 2681596674U,
		Play__Robot_Sfx__Scrn_Happy_Short = 3678808343U,
		Play__Robot_Sfx__Scrn_Happy_Single = 1484658355U,
		Play__Robot_Sfx__Scrn_Look = 3560778311U,
		Play__Robot_Sfx__Scrn_Sad = 2370771958U,
		Play__Robot_Sfx__Scrn_Sad_Long = 1620542011U,
		Play__Robot_Sfx__Scrn_Sad_Short = 2584633397U,
		Play__Robot_Sfx__Scrn_Sad_Single = 775385813U,
		Play__Robot_Sfx__Scrn_Surprised = 3774252557U,
		Play__Robot_Sfx__Scrn_Surprised_Long = 1923508322U,
		Play__Robot_Sfx__Scrn_Surprised_Short = 3952553918U,
		Play__Robot_Sfx__Scrn_Surprised_Single = 3984545916U,
		/// <summary>
		/// Play__Robot_Sfx__Spark_Launch (771536042) and Play__Sfx__Spark_Launch (38276463) end in
		/// the same words but are different IDs. The same holds for Play__Sfx__Game_End and
		/// Play__Sfx__Gp_Shared_Game_End, so members must be chosen by their full name.
		/// </summary>
		Play__Robot_Sfx__Spark_Launch = 771536042U,
		Play__Robot_Sfx__Sparked_Workout_Break = 1558032299U,
		Play__Robot_Sfx__Sparked_Workout_Break_Loop = 2454903272U,
		Play__Robot_Sfx__Srv_Angry = 1322826570U,
		Play__Robot_Sfx__Srv_Angry_Long = 3491658847U,
		Play__Robot_Sfx__Srv_Angry_Loop_Play = 817116172U,
		Play__Robot_Sfx__Srv_Angry_Short = 3765708529U,
		Play__Robot_Sfx__Srv_Curious = 1279900047U,
		Play__Robot_Sfx__Srv_Curious_Long = 3969150064U,
		Play__Robot_Sfx__Srv_Curious_Loop_Play = 3522657877U,
		Play__Robot_Sfx__Srv_Curious_Short = 974094096U,
		Play__Robot_Sfx__Srv_Happy = 2128944011U,
		Play__Robot_Sfx__Srv_Happy_Long = 2435936364U,
		Play__Robot_Sfx__Srv_Happy_Loop_Play = 1644950641U,
		Play__Robot_Sfx__Srv_Happy_Short = 105551732U,
		Play__Robot_Sfx__Srv_Sad = 3613386685U,
		Play__Robot_Sfx__Srv_Sad_Long = 25316626U,
		Play__Robot_Sfx__Srv_Sad_Short = 3699079406U,
		Play__Robot_Sfx__Srv_Surprised = 1907152766U,
		Play__Robot_Sfx__Srv_Surprised_Long = 3606017555U,
		Play__Robot_Sfx__Srv_Surprised_Short = 4054065165U,
		Play__Robot_Sfx__Wink = 3564343056U,
		/// <summary>
		/// Coz_Word_Cube_Neutral (2117050142) and Word_Cube_Neutral (740915407) are separate
		/// members with separate IDs, not aliases of one value.
		/// </summary>
		Play__Robot_Vo__Coz_Word_Cube_Neutral = 2117050142U,
		Play__Robot_Vo__External_Cozmo_Processing = 3205213409U,
		Play__Robot_Vo__External_Unprocessed = 2742937278U,
		Play__Robot_Vo__Fist_Bump_Giggle = 1531806306U,
		Play__Robot_Vo__Gp_Cs_Cuss_Nope = 3018392957U,
		Play__Robot_Vo__Gp_Cs_Cuss_React = 1772137818U,
		Play__Robot_Vo__Gp_Cs_Cuss_Squint = 141123577U,
		/// <summary>
		/// Members ending in _P1, _P2 or _P3 are independent entries with their own explicit
		/// values. Nothing in the enum derives one part from another.
		/// </summary>
		Play__Robot_Vo__Gp_Cs_Getout_Confused_P1 = 2151470956U,
		Play__Robot_Vo__Gp_Cs_Getout_Confused_P2 = 2151470959U,
		Play__Robot_Vo__Gp_Cs_Thinking_Long = 3183384229U,
		Play__Robot_Vo__Gp_Cs_Thinking_Long_Got_It = 726115194U,
		Play__Robot_Vo__Gp_Cs_Thinking_Medium = 448600270U,
		Play__Robot_Vo__Gp_Cs_Thinking_Medium_Got_It = 1735580995U,
		Play__Robot_Vo__Gp_Explorer_Backup_Beep = 1939604322U,
		Play__Robot_Vo__Gp_Explorer_Drive_Curious = 1093526092U,
		Play__Robot_Vo__Gp_Explorer_Drive_Start = 746725306U,
		Play__Robot_Vo__Gp_Explorer_Drive_Start_Turbo = 403916659U,
		Play__Robot_Vo__Gp_Explorer_Drive_Stop = 2294544082U,
		Play__Robot_Vo__Gp_Explorer_Getin = 821905486U,
		Play__Robot_Vo__Gp_Explorer_Shake_Out = 2327316800U,
		Play__Robot_Vo__Gp_Keepaway_Fakeout_Pounce_Fast = 1992185148U,
		Play__Robot_Vo__Gp_Keepaway_Fakeout_Pounce_Scare = 888370506U,
		Play__Robot_Vo__Gp_Keepaway_Fakeout_Sneaky_Start = 2606311637U,
		Play__Robot_Vo__Gp_Keepaway_Get_In_Ready = 2743085071U,
		Play__Robot_Vo__Gp_Keepaway_Win_Dance = 4061224253U,
		Play__Robot_Vo__Gp_Mm_Pattern_Struggle_Focused = 624174194U,
		Play__Robot_Vo__Gp_Mm_Pattern_Struggle_Shocked = 3286982676U,
		Play__Robot_Vo__Gp_Mm_Pattern_Struggle_Um = 3700907145U,
		Play__Robot_Vo__Gp_Mm_Pattern_Taunt_Derr = 3651300059U,
		Play__Robot_Vo__Gp_Mm_Pattern_Turn_Big = 900238575U,
		Play__Robot_Vo__Gp_Mm_Pattern_Turn_Short = 928871515U,
		Play__Robot_Vo__Gp_Mm_Pattern_Win_Giggle = 1101765759U,
		Play__Robot_Vo__Gp_Mm_Pattern_Win_Laugh_Short = 2208086756U,
		Play__Robot_Vo__Gp_Qt_Tap_Effort = 2222654907U,
		Play__Robot_Vo__Gp_Shared_Fakeout = 543301532U,
		Play__Robot_Vo__Gp_Shared_Humph = 2079303U,
		Play__Robot_Vo__Gp_Shared_Lose_Fit_Medium = 3218891970U,
		Play__Robot_Vo__Gp_Shared_Lose_Fit_Short = 876073127U,
		Play__Robot_Vo__Gp_Shared_Lose_Growl_Medium = 2046364900U,
		Play__Robot_Vo__Gp_Shared_Lose_Growl_Short = 3207916529U,
		Play__Robot_Vo__Gp_Shared_Lose_Growl_Short_01 = 1671409981U,
		/// <summary>
		/// Level_1 to Level_3 are not numbered 1, 2 and 3, and their values do not ascend with the
		/// level (420891483, 420891480, 420891481). A level index therefore cannot be turned into a
		/// member by adding to a base value; a switch or an array of the three members is needed.
		/// The Win_Level members below behave the same way.
		/// </summary>
		Play__Robot_Vo__Gp_Shared_Lose_Level_1 = 420891483U,
		Play__Robot_Vo__Gp_Shared_Lose_Level_2 = 420891480U,
		Play__Robot_Vo__Gp_Shared_Lose_Level_3 = 420891481U,
		Play__Robot_Vo__Gp_Shared_Lose_Look_Up = 361519622U,
		Play__Robot_Vo__Gp_Shared_Lose_Look_Up_Surprised = 2413162080U,
		Play__Robot_Vo__Gp_Shared_Lose_Surprised_Short = 291687249U,
		Play__Robot_Vo__Gp_Shared_Lose_Throw_Cube = 247758371U,
		Play__Robot_Vo__Gp_Shared_Win_Chachacha = 2184979880U,
		Play__Robot_Vo__Gp_Shared_Win_Laugh = 2763212437U,
		Play__Robot_Vo__Gp_Shared_Win_Level_1 = 430910432U,
		Play__Robot_Vo__Gp_Shared_Win_Level_2 = 430910435U,
		Play__Robot_Vo__Gp_Shared_Win_Level_3 = 430910434U,
		Play__Robot_Vo__Gp_Shared_Win_Medium = 3810035423U,
		Play__Robot_Vo__Gp_Shared_Win_Short = 943980464U,
		Play__Robot_Vo__Gp_Shared_Win_Wow_Short = 771576844U,
		Play__Robot_Vo__Hiking_Hum_Happy = 1163200773U,
		Play__Robot_Vo__Hiking_Hum_Happy_Short = 3113369638U,
		Play__Robot_Vo__Meet_Cozmo_Got_It = 4040383078U,
		Play__Robot_Vo__Meet_Cozmo_Thinking = 1307500180U,
		Play__Robot_Vo__Onboarding_Cube_Lift_First = 1219220413U,
		Play__Robot_Vo__Onboarding_Cube_Lifted_React = 1564490581U,
		Play__Robot_Vo__Onboarding_Cube_Lifted_React_Taka = 3320332885U,
		Play__Robot_Vo__Onboarding_Cube_Lifted_React_Whoa = 124760265U,
		Play__Robot_Vo__Onboarding_Cube_Lifted_React_Woohoo = 2259447157U,
		Play__Robot_Vo__Onboarding_Cube_Set_Celebrate = 1518322125U,
		Play__Robot_Vo__Onboarding_Cube_Set_First = 2694671152U,
		Play__Robot_Vo__Onboarding_Cube_Set_Wow = 3560671663U,
		Play__Robot_Vo__Onboarding_Curious_Huh = 555367759U,
		Play__Robot_Vo__Onboarding_Curious_Look_Around = 3020031119U,
		Play__Robot_Vo__Onboarding_Curious_Look_Up = 2784611827U,
		Play__Robot_Vo__Onboarding_Eyes_Open = 1462474442U,
		Play__Robot_Vo__Onboarding_Happy = 142998609U,
		Play__Robot_Vo__Onboarding_See_Cube_First = 3651618653U,
		Play__Robot_Vo__Onboarding_See_Face_First = 3734844721U,
		Play__Robot_Vo__Pet_Detection_Bark = 3056349377U,
		Play__Robot_Vo__Pet_Detection_Cat_Meow = 629947316U,
		Play__Robot_Vo__Pet_Detection_Growl = 2361443718U,
		Play__Robot_Vo__Pet_Detection_Howl = 1083767857U,
		Play__Robot_Vo__Pet_Detection_Roar = 4176723711U,
		Play__Robot_Vo__Pet_Detection_Roar_End = 4112591521U,
		Play__Robot_Vo__Pet_Detection_Sneeze = 501972637U,
		Play__Robot_Vo__Pet_Detection_Sneeze_Shake = 593425994U,
		/// <summary>
		/// Robot_Vo, Sfx and Ui each have their own Placeholder member with a different number
		/// (668634652, 3278074531 and 1840201236). Which group's placeholder is used determines
		/// which ID results.
		/// </summary>
		Play__Robot_Vo__Placeholder = 668634652U,
		Play__Robot_Vo__React_3_Cube_Topple_P1 = 3537517197U,
		Play__Robot_Vo__React_3_Cube_Topple_P2 = 3537517198U,
		Play__Robot_Vo__React_Cliff = 3202816225U,
		Play__Robot_Vo__React_Face_Suspicious = 3698170420U,
		Play__Robot_Vo__React_Pickup = 2638083869U,
		Play__Robot_Vo__React_Pickup_Angry_P1 = 703918427U,
		Play__Robot_Vo__React_Pickup_Angry_P2 = 703918424U,
		Play__Robot_Vo__React_Stuck_Angry_P1 = 1511466269U,
		Play__Robot_Vo__React_Stuck_Angry_P2 = 1511466270U,
		Play__Robot_Vo__React_Stuck_Turtle_Roll_Fail_P1 = 3446648261U,
		Play__Robot_Vo__React_Stuck_Turtle_Roll_Fail_P2 = 3446648262U,
		Play__Robot_Vo__React_Stuck_Turtle_Roll_Fail_P3 = 3446648263U,
		Play__Robot_Vo__React_Wheely_Spin = 1957283066U,
		Play__Robot_Vo__Shared_Align_Grunt = 254819395U,
		Play__Robot_Vo__Shared_Angry = 1580670828U,
		Play__Robot_Vo__Shared_Angry_Muttering_Loop_Play = 3743522050U,
		Play__Robot_Vo__Shared_Angry_Short = 622779059U,
		Play__Robot_Vo__Shared_Awe = 4199618846U,
		Play__Robot_Vo__Shared_Bored_Look_Side = 751598833U,
		Play__Robot_Vo__Shared_Bored_Look_Up = 2589648919U,
		Play__Robot_Vo__Shared_Bored_Sigh_Long = 412109486U,
		Play__Robot_Vo__Shared_Bored_Sigh_Short = 2741090610U,
		Play__Robot_Vo__Shared_Celebrate_Spin = 2159643843U,
		Play__Robot_Vo__Shared_Curious = 3556785413U,
		Play__Robot_Vo__Shared_Curious_Mutter = 2721235403U,
		Play__Robot_Vo__Shared_Curious_Short = 4047754278U,
		Play__Robot_Vo__Shared_Disappointed_Short = 327662522U,
		Play__Robot_Vo__Shared_Effort_Lift = 3824979789U,
		Play__Robot_Vo__Shared_Effort_Lift_Heavy = 3398455981U,
		Play__Robot_Vo__Shared_Effort_Pounce = 3727241044U,
		Play__Robot_Vo__Shared_Effort_Pounce_Heavy = 738969844U,
		Play__Robot_Vo__Shared_Effort_Set = 1467890010U,
		Play__Robot_Vo__Shared_Effort_Set_Heavy = 606158106U,
		Play__Robot_Vo__Shared_Effort_Short = 3200991712U,
		Play__Robot_Vo__Shared_Excited = 2884456673U,
		Play__Robot_Vo__Shared_Excited_Loop_Play = 2679819871U,
		Play__Robot_Vo__Shared_Fall_Asleep = 3524061431U,
		Play__Robot_Vo__Shared_Fall_Cliff_Scream = 3144703383U,
		Play__Robot_Vo__Shared_Frantic_Muttering_Play = 1232954797U,
		Play__Robot_Vo__Shared_Frustrated_Low = 1701937252U,
		Play__Robot_Vo__Shared_Fussy = 3400453885U,
		Play__Robot_Vo__Shared_Fussy_Loop_Play = 756640443U,
		Play__Robot_Vo__Shared_Fussy_Short = 297407534U,
		Play__Robot_Vo__Shared_Giggle_Happy_Loop_Play = 1488458019U,
		Play__Robot_Vo__Shared_Giggle_Short = 3928693597U,
		Play__Robot_Vo__Shared_Happy = 3531557633U,
		Play__Robot_Vo__Shared_Happy_Long = 174359366U,
		Play__Robot_Vo__Shared_Happy_Loop_Play = 3025145855U,
		Play__Robot_Vo__Shared_Happy_Short = 1066816362U,
		Play__Robot_Vo__Shared_Idea = 2993967144U,
		Play__Robot_Vo__Shared_Idea_Loop_Play = 1684239554U,
		Play__Robot_Vo__Shared_Idea_Short = 1143549143U,
		Play__Robot_Vo__Shared_Inhale = 237432456U,
		Play__Robot_Vo__Shared_Interested = 1609212516U,
		Play__Robot_Vo__Shared_Interested_Long = 3957181661U,
		Play__Robot_Vo__Shared_Pain = 3089977461U,
		Play__Robot_Vo__Shared_Pounce_Fail = 4228327806U,
		Play__Robot_Vo__Shared_Raspberry = 717035989U,
		Play__Robot_Vo__Shared_React_Face = 60844582U,
		Play__Robot_Vo__Shared_Sad = 69470719U,
		/// <summary>
		/// 2147481440 is just below int.MaxValue, so this member keeps its value when cast to int,
		/// unlike the many members above 2147483647.
		/// </summary>
		Play__Robot_Vo__Shared_Sad_Long = 2147481440U,
		Play__Robot_Vo__Shared_Snobby = 2457314414U,
		Play__Robot_Vo__Shared_Snore = 654990394U,
		Play__Robot_Vo__Shared_Snore_Fade_Out = 3606041598U,
		Play__Robot_Vo__Shared_Snore_Short = 2130053793U,
		Play__Robot_Vo__Shared_Squint = 2057205297U,
		Play__Robot_Vo__Shared_Surprised = 2054953516U,
		Play__Robot_Vo__Shared_Surprised_Short = 1145334899U,
		Play__Robot_Vo__Shared_Suspicious = 844374444U,
		Play__Robot_Vo__Shared_Suspicious_Short = 35665907U,
		Play__Robot_Vo__Shared_Take_Damage_Light = 3078492749U,
		Play__Robot_Vo__Shared_Thinking_Short = 3456819050U,
		Play__Robot_Vo__Shared_Upgrade_Curious = 2081938528U,
		Play__Robot_Vo__Shared_Upgrade_Impressed = 1733627270U,
		Play__Robot_Vo__Shared_Upgrade_Surprised = 954550705U,
		/// <summary>
		/// Wake_Up_1 to Wake_Up_4 and Wake_Up_P1/P2 are two separate sets of members with unrelated
		/// values. As with the level members, the numeric suffix in a name is not the member's
		/// value.
		/// </summary>
		Play__Robot_Vo__Shared_Wake_Up_1 = 67470331U,
		Play__Robot_Vo__Shared_Wake_Up_2 = 67470328U,
		Play__Robot_Vo__Shared_Wake_Up_3 = 67470329U,
		Play__Robot_Vo__Shared_Wake_Up_4 = 67470334U,
		Play__Robot_Vo__Shared_Wake_Up_P1 = 246308351U,
		Play__Robot_Vo__Shared_Wake_Up_P2 = 246308348U,
		Play__Robot_Vo__Shared_Wake_Up_Snort = 781027234U,
		Play__Robot_Vo__Sparked_Driving = 3606845375U,
		Play__Robot_Vo__Sparked_Driving_Look = 2670470879U,
		Play__Robot_Vo__Sparked_Driving_Start = 1233493330U,
		Play__Robot_Vo__Sparked_Fail = 2861844754U,
		Play__Robot_Vo__Sparked_Out = 2452343422U,
		Play__Robot_Vo__Sparked_Pyramid_Complete = 1438874844U,
		Play__Robot_Vo__Sparked_Ready_To_Go = 4268262662U,
		Play__Robot_Vo__Sparked_Succeed = 4231360462U,
		Play__Robot_Vo__Sparked_Succeed_Tada = 2693760973U,
		Play__Robot_Vo__Sparked_Surprise = 3822640315U,
		Play__Robot_Vo__Sparked_Workout_Break_Lift_Pain = 492094136U,
		Play__Robot_Vo__Sparked_Workout_Break_Lift_Startled = 1138165379U,
		Play__Robot_Vo__Sparked_Workout_Break_Lift_Struggle = 9918389U,
		Play__Robot_Vo__Sparked_Workout_Lift_Fail = 1101180372U,
		Play__Robot_Vo__Sparked_Workout_Lift_Fail_Struggle = 835476802U,
		Play__Robot_Vo__Sparked_Workout_Lift_Fail_Struggle_Long = 1462283623U,
		Play__Robot_Vo__Sparked_Workout_Lift_Fail_Struggle_Longest = 2885068477U,
		Play__Robot_Vo__Sparked_Workout_Lift_Fail_Tired = 3312564867U,
		Play__Robot_Vo__Sparked_Workout_Lift_Success_Showoff = 2247677502U,
		Play__Robot_Vo__Sparked_Workout_Lift_Success_Strong = 1844409553U,
		Play__Robot_Vo__Sparked_Workout_Lift_Success_Throw_Block = 3296787010U,
		Play__Robot_Vo__Sparked_Workout_Lift_Success_Weak = 2216609612U,
		Play__Robot_Vo__Word_Cat = 743962600U,
		Play__Robot_Vo__Word_Cube_Happy = 1400293052U,
		Play__Robot_Vo__Word_Cube_Neutral = 740915407U,
		Play__Robot_Vo__Word_Cube_Request = 3660085349U,
		Play__Robot_Vo__Word_Cube_Sad = 3995541618U,
		Play__Robot_Vo__Word_Dog = 843495306U,
		Play__Robot_Vo__Word_Fist_Bump = 1089575137U,
		Play__Robot_Vo__Word_Fist_Bump_Request = 3296388559U,
		Play__Robot_Vo__Word_Keepaway_Excited = 3097808214U,
		Play__Robot_Vo__Word_Keepaway_Request = 3460255911U,
		Play__Robot_Vo__Word_Keepaway_Sad = 2098273712U,
		Play__Robot_Vo__Word_Memory_Match_Happy = 2694835404U,
		Play__Robot_Vo__Word_Memory_Match_Request = 4090420021U,
		Play__Robot_Vo__Word_Memory_Match_Sad = 1881407426U,
		Play__Robot_Vo__Word_Quick_Tap = 444948971U,
		Play__Robot_Vo__Word_Speedtap_Excited = 2751243663U,
		Play__Robot_Vo__Word_Speedtap_Request = 919083726U,
		/// <summary>
		/// Members from here through the Ui group carry no Robot_ prefix but are in the same enum
		/// and share one value space with the robot events. Each number must therefore stay
		/// distinct from every other member's number to keep its own name.
		/// </summary>
		Play__Sfx__Banner_Wipe = 3247701492U,
		Play__Sfx__Code_Fragment_Collected = 2587766166U,
		Play__Sfx__Code_Fragment_Released = 1918333736U,
		Play__Sfx__Daily_Goal = 3010549659U,
		Play__Sfx__Daily_Reward_Calendar_Disappear = 2897417442U,
		Play__Sfx__Daily_Reward_Collect = 878067460U,
		Play__Sfx__Daily_Reward_Disappear = 2538266513U,
		Play__Sfx__Daily_Reward_Goal_Collect = 2962215520U,
		Play__Sfx__Daily_Reward_Open = 1796529350U,
		Play__Sfx__Daily_Reward_Status = 2202351196U,
		Play__Sfx__Emotion_Chip_Charged_Start = 2709491700U,
		Play__Sfx__Emotion_Chip_Charged_Tap = 53415191U,
		Play__Sfx__Game_End = 3871304392U,
		Play__Sfx__Game_Start = 126137843U,
		Play__Sfx__Gp_Explorer_Night_Vision_Off = 132505315U,
		Play__Sfx__Gp_Explorer_Night_Vision_On = 4183101071U,
		Play__Sfx__Gp_Mm_Light_Blue = 944508478U,
		Play__Sfx__Gp_Mm_Light_Red = 153648099U,
		Play__Sfx__Gp_Mm_Light_Yellow = 771679342U,
		Play__Sfx__Gp_Mm_Pattern_Start = 2601428284U,
		Play__Sfx__Gp_Shared_Block_Connect = 3790068130U,
		Play__Sfx__Gp_Shared_Game_End = 2218318430U,
		Play__Sfx__Gp_Shared_Request_Game = 1936634046U,
		Play__Sfx__Gp_Shared_Round_End = 3799430148U,
		Play__Sfx__Gp_St_Cube_Cozmo_Tap = 2843679148U,
		Play__Sfx__Gp_St_Lightup = 231361703U,
		Play__Sfx__Gp_St_Lose = 4278097031U,
		Play__Sfx__Gp_St_Tap_Red = 600994811U,
		Play__Sfx__Gp_St_Win = 2704467806U,
		Play__Sfx__Onboarding_Test_Tone = 1823946677U,
		Play__Sfx__Placeholder = 3278074531U,
		Play__Sfx__Relationship_Gain = 1770649520U,
		Play__Sfx__Relationship_Gain_Collect = 447401587U,
		Play__Sfx__Spark_Launch = 38276463U,
		Play__Sfx__Spark_Success = 3587224415U,
		/// <summary>
		/// Play__Ui__Click_General (902542) is one of the smallest values in the enum. Small and
		/// large values are equally valid IDs; their size carries no meaning the code relies on.
		/// </summary>
		Play__Ui__Attention_Device = 796149778U,
		Play__Ui__Click_Back = 3218349115U,
		Play__Ui__Click_General = 902542U,
		Play__Ui__Cozmo_Connect = 647774144U,
		Play__Ui__Cozmo_Connect_Fail = 1743202231U,
		Play__Ui__Cozmo_Connect_Scan_Loop = 1356238993U,
		Play__Ui__Cozmo_Connect_Scan_Loop_Stop = 698059508U,
		Play__Ui__Cozmo_Disconnect = 2439191052U,
		Play__Ui__Cozmo_Upgrade = 1233383102U,
		Play__Ui__Placeholder = 1840201236U,
		Play__Ui__Window_Close = 974187556U,
		Play__Ui__Window_Open = 1763539616U,
		Play__Ui__Window_Vertical_Wipe = 931790836U,
		/// <summary>
		/// Stop__ members start here. Each one is an event with its own number, not a bit pattern
		/// derived from the matching Play__ member, so OR-ing a stop into a play value does not
		/// yield another member.
		/// </summary>
		Stop__Music__Stop = 148746486U,
		Stop__Robot_Sfx__Bpk_Blue_Loop_Stop = 3465206791U,
		Stop__Robot_Sfx__Bpk_Green_Loop_Stop = 1179892788U,
		Stop__Robot_Sfx__Bpk_Red_Loop_Stop = 1319205172U,
		Stop__Robot_Sfx__Bpk_White_Loop_Stop = 3518231466U,
		Stop__Robot_Sfx__Effort_Long_Stop = 809545185U,
		Stop__Robot_Sfx__Mvt_Tread_Backward_Loop_Stop = 1804693497U,
		Stop__Robot_Sfx__Mvt_Tread_Forward_Loop_Stop = 2726200329U,
		Stop__Robot_Sfx__Mvt_Tread_Spin_Loop_Stop = 3541928210U,
		Stop__Robot_Sfx__Scan_Loop_Stop = 3944269316U,
		Stop__Robot_Sfx__Scrn_Angry_Loop_Stop = 135679235U,
		Stop__Robot_Sfx__Scrn_Curious_Loop_Stop = 3150837778U,
		Stop__Robot_Sfx__Scrn_Happy_Loop_Stop = 3894707430U,
		Stop__Robot_Sfx__Sparked_Workout_Break_Loop_Stop = 2283733205U,
		Stop__Robot_Sfx__Srv_Angry_Loop_Stop = 3852925444U,
		Stop__Robot_Sfx__Srv_Curious_Loop_Stop = 157449021U,
		Stop__Robot_Sfx__Srv_Happy_Loop_Stop = 1264167769U,
		Stop__Robot_Vo__Shared_Angry_Muttering_Loop_Stop = 3111285294U,
		Stop__Robot_Vo__Shared_Excited_Loop_Stop = 1864261839U,
		/// <summary>
		/// This stop matches Play__Robot_Vo__Shared_Frantic_Muttering_Play, although neither name
		/// contains Loop. Matching by the word Loop alone would miss this pair.
		/// </summary>
		Stop__Robot_Vo__Shared_Frantic_Muttering_Stop = 2031162697U,
		Stop__Robot_Vo__Shared_Fussy_Loop_Stop = 3912485995U,
		Stop__Robot_Vo__Shared_Giggle_Happy_Loop_Stop = 3962033227U,
		Stop__Robot_Vo__Shared_Happy_Loop_Stop = 4286366971U,
		Stop__Robot_Vo__Shared_Idea_Loop_Stop = 273762158U,
		/// <summary>
		/// Every member has an explicit value, so a new member can go anywhere in the list. A
		/// number already used by another member would make the two names aliases of one value, and
		/// Enum.GetName or ToString would then return only one of those names.
		/// </summary>
		Stop__Robot_Vo__Sparked_Workout_Lift_Fail_Struggle_Longest_Stop = 1084850966U,
	}

	/// <summary>
	/// A narrower enum that covers only the music events. Its two values equal
	/// GenericEvent.Play__Music__Play and GenericEvent.Stop__Music__Stop, which lets a value cast
	/// from one enum to the other keep its ID.
	/// </summary>
	[System.FlagsAttribute]
	public enum Music : uint
	{
		/// <summary>
		/// As in GenericEvent, zero is the default value, so an unset Music field reads as Invalid.
		/// Under Flags, HasFlag(Music.Invalid) is true for any value, so == is how to test for it.
		/// </summary>
		Invalid = 0,
		/// <summary>
		/// Must stay equal to GenericEvent.Play__Music__Play (2748524418). This value is above
		/// int.MaxValue, so it becomes negative if cast to int.
		/// </summary>
		Play = 2748524418U,
		/// <summary>
		/// Must stay equal to GenericEvent.Stop__Music__Stop (148746486) for casts between the two
		/// enums to keep the same stop ID.
		/// </summary>
		Stop = 148746486U,
	}
}
