/*
 * Names the defect attribute categories. In every member the Name, the KeyValue and the member
 * name are the same text, so Enum.Parse on a key returns the matching member.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// AccessoryWork has underlying value 0 and is the default for an unset field. Adding members
    /// anywhere other than the end shifts the values stored for the members after them.
    /// </summary>
    public enum DefectAttribute
    {
        [EnumValueData(Name = "AccessoryWork", KeyValue = "AccessoryWork")]
        AccessoryWork,
        [EnumValueData(Name = "SiteType", KeyValue = "SiteType")]
        SiteType,
        [EnumValueData(Name = "StaffType", KeyValue = "StaffType")]
        StaffType,
        [EnumValueData(Name = "WorkOrderCategory", KeyValue = "WorkOrderCategory")]
        WorkOrderCategory,
        [EnumValueData(Name = "WorkOrderPriority", KeyValue = "WorkOrderPriority")]
        WorkOrderPriority,
        [EnumValueData(Name = "WorkOrderStatus", KeyValue = "WorkOrderStatus")]
        WorkOrderStatus,
        [EnumValueData(Name = "DefectImpact", KeyValue = "DefectImpact")]
        DefectImpact,
        [EnumValueData(Name = "OffHirePeriod", KeyValue = "OffHirePeriod")]
        OffHirePeriod,
        [EnumValueData(Name = "Specific", KeyValue = "Specific")]
        Specific
    }
}
