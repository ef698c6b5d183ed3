/*
 * Lists five association types for the marine maintainer, each identified by a coded KeyValue of
 * the same fixed form.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    public enum MarineMaintainerAssociationType
    {
        [EnumValueData(Name = "Work Planning Checklist Performance Authority", KeyValue = "GLAS00000339")]
        WorkPlanningChecklistPerformanceAuthority,

        [EnumValueData(Name = "Work Planning Checklist Workflow Location", KeyValue = "GLAS00000348")]
        WorkPlanningChecklistWorkflowLocation,

        [EnumValueData(Name = "E-Permit Other Permits", KeyValue = "GLAS00000349")]
        EPermitOtherPermits,

        /// <summary>
        /// This member and the next differ only in Rank versus Role, so choose between them by
        /// KeyValue or exact Name rather than by a partial Name match.
        /// </summary>
        [EnumValueData(Name = "Inspection Type And Rank Mapping", KeyValue = "GLAS00000506")]
        InspectionTypeAndRankMapping,

        /// <summary>
        /// A trailing comma is legal in C#, so a new member can be appended without editing this
        /// line. It would take integer 5.
        /// </summary>
        [EnumValueData(Name = "Inspection Type And Role Mapping", KeyValue = "GLAS00000507")]
        InspectionTypeAndRoleMapping,
    }
}
