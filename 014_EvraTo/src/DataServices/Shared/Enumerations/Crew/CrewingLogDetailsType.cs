/*
 * Defines the crewing log detail types with explicit values 1 to 13, each tagged by EnumValueData
 * with a display Name and a string KeyValue. Because numbering starts at 1,
 * default(CrewingLogDetailsType) is 0, which matches no member.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crewing Log Details Type.
    /// </summary>
    public enum CrewingLogDetailsType
    {
        /// <summary>
        /// The first seven members use fixed code strings as keys and their unspaced member names
        /// as display names. From CrewPromotionDetails (8) on, the key is the member name and the
        /// display name is spaced.
        /// </summary>
        [EnumValueData(Name = "ComplianceSetup", KeyValue = "GLAS00000001")]
        ComplianceSetup = 1,

        [EnumValueData(Name = "CrewRiskAssessmentVesselView", KeyValue = "GLAS00000002")]
        CrewRiskAssessmentVesselView = 2,

        [EnumValueData(Name = "CrewMobilisationChecklist", KeyValue = "GLAS00000003")]
        CrewMobilisationChecklist = 3,

        [EnumValueData(Name = "VesselPlanningConfiguration", KeyValue = "GLAS00000004")]
        VesselPlanningConfiguration = 4,

        [EnumValueData(Name = "CRWPromotionHeader", KeyValue = "GLAS00000005")]
        CRWPromotionHeader = 5,

        [EnumValueData(Name = "CRWRecruitmentTracking", KeyValue = "GLAS00000006")]
        CRWRecruitmentTracking = 6,

        [EnumValueData(Name = "CRWCadetProgramDetails", KeyValue = "GLAS00000007")]
        CRWCadetProgramDetails = 7,

        [EnumValueData(Name = "Crew Promotion Details", KeyValue = "CrewPromotionDetails")]
        CrewPromotionDetails = 8,

        [EnumValueData(Name = "LINEUP", KeyValue = "LINEUP")]
        LINEUP = 9,

        [EnumValueData(Name = "Crewing Onboard Appraisal", KeyValue = "CrewingOnboardAppraisal")]
        CrewingOnboardAppraisal = 10,

        /// <summary>
        /// Lineup (11) and LINEUP (9) are distinct members whose names and keys differ only in
        /// letter case.
        /// </summary>
        [EnumValueData(Name = "Lineup", KeyValue = "Lineup")]
        Lineup = 11,

        [EnumValueData(Name = "Vessel Configuration", KeyValue = "VesselConfiguration")]
        VesselConfiguration = 12,

        [EnumValueData(Name = "Crew Appraisal", KeyValue = "CrewAppraisal")]
        CrewAppraisal = 13
    }
}
