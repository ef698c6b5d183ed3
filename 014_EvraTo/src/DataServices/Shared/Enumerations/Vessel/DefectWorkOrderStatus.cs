using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Name holds a short code rather than display text. Keys 29 to 33 are consecutive, then
    /// Rejected jumps to 45.
    /// </summary>
    public enum DefectWorkOrderStatus
    {
        [EnumValueData(Name = "DWO", KeyValue = "GLAS00000029")]
        DefectWorkOrder,
        [EnumValueData(Name = "CP", KeyValue = "GLAS00000030")]
        Completed,
        [EnumValueData(Name = "CLS", KeyValue = "GLAS00000031")]
        Close,
        [EnumValueData(Name = "RO", KeyValue = "GLAS00000032")]
        Reopen,
        [EnumValueData(Name = "RS", KeyValue = "GLAS00000033")]
        Reschedule,
        [EnumValueData(Name = "RJ", KeyValue = "GLAS00000045")]
        Rejected,
        [EnumValueData(Name = "CA", KeyValue = "GLAS00000046")]
        ClaimAccepted,
    }
}
