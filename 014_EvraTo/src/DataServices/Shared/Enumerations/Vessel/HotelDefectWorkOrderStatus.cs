/*
 * Lists four hotel defect work order statuses with values 0 to 3. CLOSED and COMPLETED keep
 * upper-case Names and keys, so a case-sensitive match on Closed or Completed does not find them.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Hotel Defect Work Order Status.
    /// </summary>
    public enum HotelDefectWorkOrderStatus
    {
        [EnumValueData(Name = "CLOSED", KeyValue = "CLOSED")]
        CLOSED,

        [EnumValueData(Name = "COMPLETED", KeyValue = "COMPLETED")]
        COMPLETED,

        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,

        [EnumValueData(Name = "Fix Requested", KeyValue = "FixRequested")]
        FixRequested
    }
}
