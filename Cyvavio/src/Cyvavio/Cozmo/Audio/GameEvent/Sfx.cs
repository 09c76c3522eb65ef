/*
 * Gives each named sound effect a fixed unsigned 32-bit id, so a caller can hold a typed member
 * and cast it to uint when it needs the raw id. The numbers are explicit and unrelated to
 * declaration order, which is alphabetical. Reordering or inserting members changes no value, but
 * editing a number changes the id that member carries.
 */
using System;
namespace Cyvavio.AudioMetaData.GameEvent
{
    [Flags]
    public enum Sfx : uint
    {
        Banner_Wipe = 3247701492u,
        Code_Fragment_Collected = 2587766166u,
        Code_Fragment_Released = 1918333736u,
        Daily_Goal = 3010549659u,
        Daily_Reward_Calendar_Disappear = 2897417442u,
        Daily_Reward_Collect = 878067460u,
        Daily_Reward_Disappear = 2538266513u,
        Daily_Reward_Goal_Collect = 2962215520u,
        Daily_Reward_Open = 1796529350u,
        Daily_Reward_Status = 2202351196u,
        Emotion_Chip_Charged_Start = 2709491700u,
        Emotion_Chip_Charged_Tap = 53415191u,
        Game_End = 3871304392u,
        Game_Start = 126137843u,
        Gp_Explorer_Night_Vision_Off = 132505315u,
        Gp_Explorer_Night_Vision_On = 4183101071u,
        Gp_Mm_Light_Blue = 944508478u,
        Gp_Mm_Light_Red = 153648099u,
        Gp_Mm_Light_Yellow = 771679342u,
        Gp_Mm_Pattern_Start = 2601428284u,
        Gp_Shared_Block_Connect = 3790068130u,
        Gp_Shared_Game_End = 2218318430u,
        Gp_Shared_Request_Game = 1936634046u,
        Gp_Shared_Round_End = 3799430148u,
        Gp_St_Cube_Cozmo_Tap = 2843679148u,
        Gp_St_Lightup = 231361703u,
        Gp_St_Lose = 4278097031u,
        Gp_St_Tap_Red = 600994811u,
        Gp_St_Win = 2704467806u,
        /// <summary>
        /// Invalid is the only zero member, so default(Sfx) and an unset field both read as
        /// Invalid; because its mask is zero, HasFlag(Sfx.Invalid) is true for every value, so test
        /// for it with == instead.
        /// </summary>
        Invalid = 0u,
        Nurture_Meter_Down = 3230535882u,
        Nurture_Meter_Down_Connected = 2210253730u,
        Nurture_Meter_Up = 1865902409u,
        Nurture_Meter_Up_Disconnected = 3142067853u,
        Onboarding_Test_Tone = 1823946677u,
        Placeholder = 3278074531u,
        Relationship_Gain = 1770649520u,
        Relationship_Gain_Collect = 447401587u,
        Spark_Launch = 38276463u,
        Spark_Success = 3587224415u,
    }
}
