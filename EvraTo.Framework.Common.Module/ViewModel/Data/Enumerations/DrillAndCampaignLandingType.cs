/*
 * Tags each landing count with EnumValueData, giving it a spaced display Name and a KeyValue equal
 * to its own member name. No member has an explicit number, so NotPlanned is 0 and DueIn90DayD is
 * 11.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Which count of a vessel's drill and campaign overview a landing page cell shows.
    /// </summary>
    public enum DrillAndCampaignLandingType
    {
        [EnumValueData(Name = "Not Planned", KeyValue = "NotPlanned")]
        NotPlanned,

        [EnumValueData(Name = "Due", KeyValue = "Due")]
        Due,

        [EnumValueData(Name = "Overdue", KeyValue = "Overdue")]
        Overdue,

        /// <summary>
        /// The Drill-prefixed members repeat the 7, 30, 60 and 90 day windows of the plain Due
        /// members below, each with its own key, so a drill count and a plain count never share a
        /// key.
        /// </summary>
        [EnumValueData(Name = "Drill Overdue", KeyValue = "DrillOverdue")]
        DrillOverdue,

        [EnumValueData(Name = "Drill Due In 7 Days", KeyValue = "DrillDueIn7Days")]
        DrillDueIn7Days,

        [EnumValueData(Name = "Drill Due In 30 Days", KeyValue = "DrillDueIn30Days")]
        DrillDueIn30Days,

        [EnumValueData(Name = "Drill Due In 60 Days", KeyValue = "DrillDueIn60Days")]
        DrillDueIn60Days,

        [EnumValueData(Name = "Drill Due In 90 Days", KeyValue = "DrillDueIn90Days")]
        DrillDueIn90Days,

        [EnumValueData(Name = "Due In 7 Days", KeyValue = "DueIn7Days")]
        DueIn7Days,

        [EnumValueData(Name = "Due In 30 Days", KeyValue = "DueIn30Days")]
        DueIn30Days,

        [EnumValueData(Name = "Due In 60 Days", KeyValue = "DueIn60Days")]
        DueIn60Days,

        [EnumValueData(Name = "Due In 90 Day D", KeyValue = "DueIn90DayD")]
        DueIn90DayD
    }
}
