/*
 * Defines state groups and, for each group, the fixed unsigned 32-bit ids of its states. Each
 * StateGroupType member other than Invalid has an enum of the same name below listing its states.
 * Every enum here uses zero for Invalid, so default values read as Invalid.
 */
using System;
namespace Cyvavio.AudioMetaData.GameState
{
    [Flags]
    public enum StateGroupType : uint
    {
        Invalid = 0u,
        External_Name = 2869506494u,
        Mood = 3128647864u,
        Music = 3991942870u,
    }

    [Flags]
    public enum External_Name : uint
    {
        Invalid = 0u,
        Design_Pre_Generated_Name = 309148475u,
        External_Name_On = 4053302206u,
        Unit_Test_Mock = 3937202207u,
    }

    /// <summary>
    /// GenericState has only Invalid and, unlike the others, no Flags attribute; any nonzero id
    /// cast to it has no name, so ToString prints the bare number.
    /// </summary>
    public enum GenericState : uint
    {
        Invalid = 0u,
    }

    /// <summary>
    /// Happy and Neutral carry the same numbers as SwitchState.Freeplay_Mood.Happy and Neutral, but
    /// not those of SwitchState.Mood, whose members are Mood_Happy, Mood_Neutral and Mood_Sad.
    /// </summary>
    [Flags]
    public enum Mood : uint
    {
        Invalid = 0u,
        Happy = 1427264549u,
        Neutral = 670611050u,
        Sad = 443572635u,
    }

    [Flags]
    public enum Music : uint
    {
        Invalid = 0u,
        Alarm_Clock = 3653788539u,
        Connectivity = 1264085260u,
        Cozmo_Says = 2338198982u,
        Cozmo_Says_Speaking = 739906331u,
        Freeplay = 150865113u,
        Minigame__Generic = 713847863u,
        Minigame__Keep_Away = 579475288u,
        Minigame__Keep_Away_Between_Rounds = 274928299u,
        Minigame__Keep_Away_Player_Fail = 2987088935u,
        Minigame__Keep_Away_Pounce = 3317810949u,
        Minigame__Keep_Away_Tension = 22918831u,
        Minigame__Meet_Cozmo = 1580491744u,
        Minigame__Meet_Cozmo_Say_Name = 2582275442u,
        Minigame__Memory_Match = 1731176119u,
        Minigame__Memory_Match_Fanfare = 2262040721u,
        Minigame__Memory_Match_Full_Life = 1451808254u,
        Minigame__Memory_Match_No_Lives = 2282047959u,
        Minigame__Quick_Tap_Between_Rounds = 2865488202u,
        /// <summary>
        /// Round ids are not consecutive: Round1 + 1 is 3954622600, not Round2 (3954622596), so map
        /// a round number to its member explicitly rather than by arithmetic.
        /// </summary>
        Minigame__Quick_Tap_Round1 = 3954622599u,
        Minigame__Quick_Tap_Round2 = 3954622596u,
        Minigame__Quick_Tap_Round3 = 3954622597u,
        Minigame__Quick_Tap_Win = 2079381016u,
        Minigame__Ride_Along = 3234084100u,
        Minigame__Setup = 1317044071u,
        Onboarding = 3360093794u,
        Onboarding__Core_Upgrades = 102695299u,
        Onboarding__Meet_Cozmo = 4195748652u,
        Onboarding__Meet_Cozmo_Say_Name = 3775866302u,
        Onboarding__Play_Tab = 2360281734u,
        Onboarding__Show_Cube = 3253479049u,
        Pause = 3092587493u,
        Silent = 3160623154u,
        Sleep = 3671647190u,
        Spark = 155090436u,
    }
}
