/*
 * Reschedule states. Pending is 0, so it is the default value of an uninitialised field.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DrillRescheduleStatus
    {
        [EnumValueData(Name = "Pending", KeyValue = "GLAS00000019")]
        Pending = 0,

        /// <summary>
        /// The Name reads "Approve", while the member reads Approved.
        /// </summary>
        [EnumValueData(Name = "Approve", KeyValue = "GLAS00000006")]
        Approved = 1,

        [EnumValueData(Name = "Reject", KeyValue = "GLAS00000007")]
        Reject = 2,
        [EnumValueData(Name = "No Status", KeyValue = "NoStatus")]
        NoStatus = 3


    }
}
