/*
 * Lists 18 attribute definition key names, each with EnumValueData giving a spaced Name and a
 * KeyValue equal to the identifier. Members carry no explicit numbers, so AirportTypes is 0 and
 * CrewCadetProgramType is 17. Where an identifier uses underscores, KeyValue keeps them and Name
 * swaps them for spaces.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Attribute Def Key Name.
    /// </summary>
    public enum AttributeDefKeyName
    {
        /// <summary>
        /// First member, so AirportTypes is 0 and is the default value.
        /// </summary>
        [EnumValueData(Name = "Airport Types", KeyValue = "AirportTypes")]
        AirportTypes,

        [EnumValueData(Name = "Crew Allotment Bank Code Type1", KeyValue = "CrewAllotmentBankCodeType1")]
        CrewAllotmentBankCodeType1,

        [EnumValueData(Name = "Crew Allotment Bank Code Type2", KeyValue = "CrewAllotmentBankCodeType2")]
        CrewAllotmentBankCodeType2,

        [EnumValueData(Name = "Account Pay Type", KeyValue = "AccountPayType")]
        AccountPayType,

        [EnumValueData(Name = "Nationality", KeyValue = "Nationality")]
        Nationality,

        /// <summary>
        /// The trailing 23 and 24 belong to the identifiers and keys; the enum numbers of these two
        /// members are 5 and 6.
        /// </summary>
        [EnumValueData(Name = "Master Lesson Title23", KeyValue = "MasterLessonTitle23")]
        MasterLessonTitle23,

        [EnumValueData(Name = "Master Lesson Title24", KeyValue = "MasterLessonTitle24")]
        MasterLessonTitle24,

        /// <summary>
        /// KeyValue keeps the underscores, for example "CREW_COMPLIANCE_LMS_NOTIFICATION_1", while
        /// Name reads "CREW COMPLIANCE LMS NOTIFICATION 1"; the members are 7 and 8.
        /// </summary>
        [EnumValueData(Name = "CREW COMPLIANCE LMS NOTIFICATION 1", KeyValue = "CREW_COMPLIANCE_LMS_NOTIFICATION_1")]
        CREW_COMPLIANCE_LMS_NOTIFICATION_1,

        [EnumValueData(Name = "CREW COMPLIANCE LMS NOTIFICATION 2", KeyValue = "CREW_COMPLIANCE_LMS_NOTIFICATION_2")]
        CREW_COMPLIANCE_LMS_NOTIFICATION_2,

        [EnumValueData(Name = "SFC Type", KeyValue = "SFCType")]
        SFCType,

        /// <summary>
        /// TblCrewInterviewOutcome (10) and CrewInterviewOutcome (12) are separate members with
        /// different keys.
        /// </summary>
        [EnumValueData(Name = "Tbl Crew Interview Outcome", KeyValue = "TblCrewInterviewOutcome")]
        TblCrewInterviewOutcome,

        [EnumValueData(Name = "Crew Onboard Briefing Type", KeyValue = "CrewOnboardBriefingType")]
        CrewOnboardBriefingType,

        /// <summary>
        /// Number 12, two after TblCrewInterviewOutcome.
        /// </summary>
        [EnumValueData(Name = "Crew Interview Outcome", KeyValue = "CrewInterviewOutcome")]
        CrewInterviewOutcome,

        [EnumValueData(Name = "Crew Recruit Sub Status", KeyValue = "CrewRecruitSubStatus")]
        CrewRecruitSubStatus,

        [EnumValueData(Name = "Recruitment Sub Status", KeyValue = "RecruitmentSubStatus")]
        RecruitmentSubStatus,

        [EnumValueData(Name = "Crew Travel Status", KeyValue = "CrewTravelStatus")]
        CrewTravelStatus,

        [EnumValueData(Name = "Joining Briefing Type", KeyValue = "JoiningBriefingType")]
        JoiningBriefingType,

        /// <summary>
        /// Last member, value 17.
        /// </summary>
        [EnumValueData(Name = "Crew Cadet Program Type", KeyValue = "CrewCadetProgramType")]
        CrewCadetProgramType
    }
}
