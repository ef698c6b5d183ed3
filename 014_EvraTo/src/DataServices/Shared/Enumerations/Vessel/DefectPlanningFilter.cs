/*
 * Lists planning filters for defects, where Name and KeyValue differ only in spacing. All has
 * underlying value 0 and is the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DefectPlanningFilter
    {
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,
        [EnumValueData(Name = "Exclude Due Reports", KeyValue = "ExcludeDueReports")]
        ExcludeDueReports,
        /// <summary>
        /// The day count in each DueIn member appears only in its strings. Nothing in this enum
        /// turns it into a number or a date.
        /// </summary>
        [EnumValueData(Name = "Due In 30 Days", KeyValue = "DueIn30Days")]
        DueIn30Days,
        [EnumValueData(Name = "Due In 60 Days", KeyValue = "DueIn60Days")]
        DueIn60Days,
        [EnumValueData(Name = "Due In 90 Days", KeyValue = "DueIn90Days")]
        DueIn90Days,
        [EnumValueData(Name = "Due In 120 Days", KeyValue = "DueIn120Days")]
        DueIn120Days,
        [EnumValueData(Name = "Due In 365 Days", KeyValue = "DueIn365Days")]
        DueIn365Days
    }
}
