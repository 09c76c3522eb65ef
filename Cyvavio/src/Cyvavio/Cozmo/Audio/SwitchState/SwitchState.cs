/*
 * Defines switch groups and, for each group, the fixed unsigned 32-bit ids of its switch values.
 * Each SwitchGroupType member other than Invalid has an enum of the same name below. Every enum
 * here gives Invalid the value zero, so an unset value reads as Invalid.
 */
using System;
namespace Cyvavio.AudioMetaData.SwitchState
{
    [Flags]
    public enum SwitchGroupType : uint
    {
        Cozmo_Voice_Processing = 366280094u,
        External = 1442075084u,
        Freeplay_Mood = 2205807877u,
        Gameplay_Round = 2536359484u,
        Invalid = 0u,
        Mood = 3128647864u,
        Relationship = 3723222599u,
        Sparked = 62349551u,
    }
    [Flags]
    public enum Cozmo_Voice_Processing : uint
    {
        Invalid = 0u,
        Name = 797654004u,
        Sentence = 906532866u,
        Unprocessed = 860658140u,
    }

    [Flags]
    public enum External : uint
    {
        External_Long = 3001056757u,
        External_Maximum = 1931150551u,
        External_Medium = 3619992510u,
        External_Short = 1727626579u,
        Invalid = 0u,
    }

    /// <summary>
    /// Happy, Neutral and Sleep carry the same numbers as GameState.Mood.Happy,
    /// GameState.Mood.Neutral and GameState.Music.Sleep, so casts between these enums keep those
    /// names.
    /// </summary>
    [Flags]
    public enum Freeplay_Mood : uint
    {
        Bored = 2890913445u,
        Busy = 1427625958u,
        Chill = 4294400669u,
        Cubeinteract = 889740396u,
        Frustrated = 1309079467u,
        Happy = 1427264549u,
        Hiking = 296159617u,
        Invalid = 0u,
        Neutral = 670611050u,
        Sleep = 3671647190u,
    }

    [Flags]
    public enum Gameplay_Round : uint
    {
        Invalid = 0u,
        /// <summary>
        /// Round ids do not follow the round number: Round_00 + 1 gives Round_01 (4039654995), but
        /// Round_00 + 2 gives 4039654996, which is Round_06, and Round_10 lies far away. Pick
        /// members by name or through an explicit table.
        /// </summary>
        Round_00 = 4039654994u,
        Round_01 = 4039654995u,
        Round_02 = 4039654992u,
        Round_03 = 4039654993u,
        Round_04 = 4039654998u,
        Round_05 = 4039654999u,
        Round_06 = 4039654996u,
        Round_07 = 4039654997u,
        Round_08 = 4039655002u,
        Round_09 = 4039655003u,
        Round_10 = 4056432581u,
    }
    public enum GenericSwitch : uint
    {
        Invalid = 0u,
    }

    [Flags]
    public enum Mood : uint
    {
        Invalid = 0u,
        Mood_Happy = 457607035u,
        Mood_Neutral = 3970296952u,
        Mood_Sad = 777739821u,
    }

    [Flags]
    public enum Relationship : uint
    {
        Invalid = 0u,
        Realtionship_Bff = 743952678u,
        Realtionship_Friend = 1061927592u,
        Relationship_Stranger = 3087192196u,
    }

    [Flags]
    public enum Sparked : uint
    {
        Fun = 982472036u,
        Invalid = 0u,
        Pyramid = 797712787u,
        Sneaky = 468648200u,
        Workout = 1875882538u,
    }
}
