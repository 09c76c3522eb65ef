/*
 * Gives each named audio parameter a fixed unsigned 32-bit id, with Invalid as zero and so the
 * default value. Some numbers recur under the same name in other enums: Mood equals
 * StateGroupType.Mood and SwitchGroupType.Mood, and Relationship equals
 * SwitchGroupType.Relationship, so a cast between those enums keeps the name.
 */
using System;
namespace Cyvavio.AudioMetaData.GameParameter
{
    [Flags]
    public enum ParameterType : uint
    {
        Dev_Tone_Freq = 2324555758u,
        Event_Volume = 3530059848u,
        External_Name_Duration = 2145805753u,
        External_Process_Pitch = 2027863301u,
        Invalid = 0u,
        Mood = 3128647864u,
        Music_Mood = 1579946944u,
        Music_Volume = 1006694123u,
        Mvt_Effort_Pitch = 3281296278u,
        Mvt_Effort_Volume = 537268346u,
        Mvt_Speed = 3464961452u,
        Relationship = 3723222599u,
        Robot_Volume = 1669075520u,
        Sfx_Charge = 3433595557u,
        Sfx_Volume = 1564184899u,
        Ss_Air_Fear = 1351367891u,
        Ss_Air_Freefall = 3002758120u,
        Ss_Air_Fury = 1029930033u,
        Ss_Air_Month = 2648548617u,
        Ss_Air_Presence = 3847924954u,
        Ss_Air_Rpm = 822163944u,
        Ss_Air_Size = 3074696722u,
        Ss_Air_Storm = 3715662592u,
        Ss_Air_Timeofday = 3203397129u,
        Ss_Air_Turbulence = 4160247818u,
        Ui_Volume = 1719345792u,
        Vo_Volume = 2295491857u,
    }
}
