/*
 * Lists 23 drill campaign statuses, each tagged with a spaced display Name and a KeyValue equal to
 * the member name. Implicit values run from 0 for New to 22 for Closed in declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Drill Campaign Status.
    /// </summary>
    public enum DrillCampaignStatus
    {
        /// <summary>
        /// New is value 0, so an unset DrillCampaignStatus reads as New.
        /// </summary>
        [EnumValueData(Name = "New", KeyValue = "New")]
        New,

        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,

        [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
        Inactive,

        [EnumValueData(Name = "Refresh Due", KeyValue = "RefreshDue")]
        RefreshDue,

        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "Not Started", KeyValue = "NotStarted")]
        NotStarted,

        [EnumValueData(Name = "Not Planned", KeyValue = "NotPlanned")]
        NotPlanned,

        [EnumValueData(Name = "Scheduled", KeyValue = "Scheduled")]
        Scheduled,

        [EnumValueData(Name = "Overdue", KeyValue = "Overdue")]
        Overdue,

        /// <summary>
        /// OverDue (9) sits beside Overdue (8) as a separate member; their keys differ only in
        /// case, and Enum.Parse without ignoreCase keeps them apart.
        /// </summary>
        [EnumValueData(Name = "Over Due", KeyValue = "OverDue")]
        OverDue,

        [EnumValueData(Name = "Deleted", KeyValue = "Deleted")]
        Deleted,

        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected,

        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "Expired", KeyValue = "Expired")]
        Expired,

        /// <summary>
        /// None is value 14, not 0, so it is not the default of this enum.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted,

        [EnumValueData(Name = "Planned", KeyValue = "Planned")]
        Planned,

        [EnumValueData(Name = "Carried Out", KeyValue = "CarriedOut")]
        CarriedOut,

        [EnumValueData(Name = "Denied", KeyValue = "Denied")]
        Denied,

        /// <summary>
        /// Due (19) and Expired (13) are separate from the overdue pair; reordering any member here
        /// renumbers every later one.
        /// </summary>
        [EnumValueData(Name = "Due", KeyValue = "Due")]
        Due,

        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft,

        [EnumValueData(Name = "Established", KeyValue = "Established")]
        Established,

        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed
    }
}
