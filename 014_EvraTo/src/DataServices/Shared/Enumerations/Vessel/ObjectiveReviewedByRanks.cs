/*
 * Defines reviewer ranks as an enum of 13 members, each tagged with an EnumValueData Name and
 * KeyValue. The first nine carry GLAS codes, and the last four use their member names as keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for Objective Reviewed By Ranks.
    /// Key,Value pair of key as lookup code and value as the description of each ranks
    /// </summary>   
    public enum ObjectiveReviewedByRanks
    {
        /// <summary>
        /// Master is 0 and therefore the default value. Its Name is 'Vessel Master', so ToString
        /// gives different text. Its key, GLAS00000022, is also the key of
        /// OBAuditEventType.AppraisalDueDateUpdated.
        /// </summary>
        [EnumValueData(Name = "Vessel Master", KeyValue = "GLAS00000022")]
        Master,

        [EnumValueData(Name = "Seafarer", KeyValue = "GLAS00000023")]
        Seafarer,

        [EnumValueData(Name = "Superintendent", KeyValue = "GLAS00000024")]
        Superintendent,

        /// <summary>
        /// The Name of HODorAppraiser keeps the slash ('HOD/Appraiser'), which the member name
        /// cannot contain.
        /// </summary>
        [EnumValueData(Name = "HOD/Appraiser", KeyValue = "GLAS00000028")]
        HODorAppraiser,

        [EnumValueData(Name = "Staff Captain", KeyValue = "GLAS00000036")]
        StaffCaptain,

        [EnumValueData(Name = "Planning Manager", KeyValue = "GLAS00000045")]
        PlanningManager,

        [EnumValueData(Name = "Crew Manager", KeyValue = "GLAS00000046")]
        CrewManager,

        [EnumValueData(Name = "Crew Coordinator", KeyValue = "GLAS00000053")]
        CrewCoordinator,

        [EnumValueData(Name = "Vessel Coordinator", KeyValue = "GLAS00000054")]
        VesselCoordinator,
        [EnumValueData(Name = "Company Officer", KeyValue = "CompanyOfficer")]
        CompanyOfficer,
        [EnumValueData(Name = "Vessel Manager", KeyValue = "VesselManager")]
        VesselManager,
        [EnumValueData(Name = "Fleet Manager", KeyValue = "FleetManager")]
        FleetManager,
        [EnumValueData(Name = "CEO", KeyValue = "CEO")]
        CEO
    }

}
