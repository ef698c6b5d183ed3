/*
 * Defines onboard crew ranks as an enum of eight members, numbered 0 to 7, each tagged with an
 * EnumValueData Name and KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for On Board Crew Ranks.
    /// </summary>
    public enum OnBoardCrewRank
    {
        [EnumValueData(Name = "Master", KeyValue = "VSHP00000002")]
        Master,

        [EnumValueData(Name = "Chief Engineer", KeyValue = "VSHP00000068")]
        ChiefEngineer,
        [EnumValueData(Name = "Chief Officer", KeyValue = "VSHP00000008")]
        ChiefOfficer,
        [EnumValueData(Name = "2nd Engineer", KeyValue = "VSHP00000072")]
        SecondEngineer,
        [EnumValueData(Name = "4th Engineer", KeyValue = "VSHP00000079")]
        FourthEngineer,
        [EnumValueData(Name = "Staff Captain", KeyValue = "VSHP00000004")]
        StaffCaptain,
        /// <summary>
        /// CHIEF_OFFICER (6) and SECOND_ENGINEER (7) are separate members from ChiefOfficer (2) and
        /// SecondEngineer (3). They use name-style keys instead of VSHP codes, so a lookup by each
        /// key form finds a different member.
        /// </summary>
        [EnumValueData(Name = "CHIEF OFFICER", KeyValue = "CHIEF_OFFICER")]
        CHIEF_OFFICER,
        [EnumValueData(Name = "SECOND ENGINEER", KeyValue = "SECOND_ENGINEER")]
        SECOND_ENGINEER
    }


}
