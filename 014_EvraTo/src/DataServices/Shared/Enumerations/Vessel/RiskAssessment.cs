/*
 * Holds four enums: a broad list of risk assessment keys, two area codes, one-letter office review
 * actions, and the sources a risk assessment can come from.
 */
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Members take implicit values from 0 in declaration order, which puts HighRisk at 20 and
    /// MediumRisk at 21. Inserting a member moves the integer of every later one. Most keys equal
    /// their identifiers.
    /// </summary>
    public enum RiskAssessment
    {
        [EnumValueData(Name = "Total", KeyValue = "Total")]
        Total,
        [EnumValueData(Name = "MediumOrHigher", KeyValue = "MediumOrHigher")]
        MediumOrHigher,
        [EnumValueData(Name = "MediumOrHigherNoControl", KeyValue = "MediumOrHigherNoControl")]
        MediumOrHigherNoControl,
        [EnumValueData(Name = "Average", KeyValue = "Average")]
        Average,
        [EnumValueData(Name = "Overdue", KeyValue = "Overdue")]
        Overdue,
        [EnumValueData(Name = "Void", KeyValue = "Void")]
        Void,
        [EnumValueData(Name = "UpdatedInLast30Days", KeyValue = "UpdatedInLast30Days")]
        UpdatedInLast30Days,
        [EnumValueData(Name = "Reduced Risk", KeyValue = "ReducedRisk")]
        ReducedRisk,
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,
        [EnumValueData(Name = "Medium High", KeyValue = "MediumHigh")]
        MediumHigh,
        [EnumValueData(Name = "No Control", KeyValue = "NoControl")]
        NoControl,
        [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
        Inactive,
        [EnumValueData(Name = "New", KeyValue = "New")]
        New,
        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,
        [EnumValueData(Name = "Low", KeyValue = "Low")]
        Low,
        [EnumValueData(Name = "Additional Control", KeyValue = "AdditionalControl")]
        AdditionalControl,
        [EnumValueData(Name = "Work Activity List", KeyValue = "WorkActivityList")]
        WorkActivityList,
        [EnumValueData(Name = "External Changes", KeyValue = "ExternalChanges")]
        ExternalChanges,
        [EnumValueData(Name = "Is View Mode", KeyValue = "IsViewMode")]
        IsViewMode,
        [EnumValueData(Name = "Work Activity", KeyValue = "WorkActivity")]
        WorkActivity,
        // The vessel home page's names; no file gives the keys of the two risk levels, so the key is the name.
        [EnumValueData(Name = "High Risk", KeyValue = "HighRisk")]
        HighRisk,
        [EnumValueData(Name = "Medium Risk", KeyValue = "MediumRisk")]
        MediumRisk,
        /// <summary>
        /// RiskReduced is an alias carrying ReducedRisk's value 7, not a new member. The two
        /// compare equal and carry the same Name and key, so attribute data is the same whichever
        /// name ToString gives for 7. A member added after it would take 8, the value of All.
        /// </summary>
        [EnumValueData(Name = "Reduced Risk", KeyValue = "ReducedRisk")]
        RiskReduced = ReducedRisk
    }
    /// <summary>
    /// Two areas keyed by one letter: PAX is 0 and OMV is 1.
    /// </summary>
    public enum RiskAssessmentArea
    {
        [EnumValueData(Name = "PAX", KeyValue = "P")]
        PAX,
        [EnumValueData(Name = "OMV", KeyValue = "O")]
        OMV
    }
    /// <summary>
    /// Office review actions keyed by their initials I, U and D.
    /// </summary>
    public enum RiskAssessmentOfficeReviewStatus
    {
        [EnumValueData(Name = "Insert", KeyValue = "I")]
        Insert,
        [EnumValueData(Name = "Update", KeyValue = "U")]
        Update,
        [EnumValueData(Name = "Delete", KeyValue = "D")]
        Delete
    }
    /// <summary>
    /// Sources of a risk assessment. The member names overlap those of SafetyPrecautionSource, but
    /// the values differ: WorkOrder is 1 here and 0 there, and the keys differ too.
    /// </summary>
    public enum RiskAssessmentSource
    { 
        [EnumValueData(Name = "Reschedule Work Order", KeyValue = "SYST00000143")]
        RescheduleWorkOrder,
        [EnumValueData(Name = "Work Order", KeyValue = "SYST00000438")]
        WorkOrder,
        [EnumValueData(Name = "Work Order History", KeyValue = "SYST00000439")]
        WorkOrderHistory,
        [EnumValueData(Name = "Work Planning Adhoc Job", KeyValue = "SYST00000443")]
        WorkPlanningAdhocJob,
        [EnumValueData(Name = "Defect Work Order", KeyValue = "SYST00000449")]
        DefectWorkOrder,
        [EnumValueData(Name = "Round Job", KeyValue = "SYST00000494")]
        RoundJob,
    }
}
