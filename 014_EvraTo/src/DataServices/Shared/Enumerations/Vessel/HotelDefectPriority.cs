/*
 * Three hotel defect priorities, Low (0), Medium (1) and High (2) by implicit numbering, so a
 * higher value goes with a higher priority label.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum HotelDefectPriority : int
    {
        [EnumValueData(Name = "Low", KeyValue = "GLAS00000006")]
        Low,

        [EnumValueData(Name = "Medium", KeyValue = "GLAS00000007")]
        Medium,

        [EnumValueData(Name = "High", KeyValue = "GLAS00000008")]
        High
    }
}
