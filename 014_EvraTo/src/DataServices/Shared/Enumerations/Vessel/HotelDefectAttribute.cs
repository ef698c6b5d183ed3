/*
 * Seven hotel defect attributes numbered implicitly, DefectFixType 0 through TypeOfDefect 6; for
 * every member both Name and KeyValue equal the member's own identifier.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum HotelDefectAttribute : int
    {
        [EnumValueData(Name = "DefectFixType", KeyValue = "DefectFixType")]
        DefectFixType,

        [EnumValueData(Name = "DefectPlannedFor", KeyValue = "DefectPlannedFor")]
        DefectPlannedFor,

        [EnumValueData(Name = "DefectPriority", KeyValue = "DefectPriority")]
        DefectPriority,

        [EnumValueData(Name = "DefectStatus", KeyValue = "DefectStatus")]
        DefectStatus,

        /// <summary>
        /// DefectType (4) and TypeOfDefect (6) are separate members with separate keys.
        /// </summary>
        [EnumValueData(Name = "DefectType", KeyValue = "DefectType")]
        DefectType,

        [EnumValueData(Name = "StaffType", KeyValue = "StaffType")]
        StaffType,

        [EnumValueData(Name = "TypeOfDefect", KeyValue = "TypeOfDefect")]
        TypeOfDefect
    }
}
