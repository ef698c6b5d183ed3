using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Enum which defines the Status for reschedulestatus
    /// </summary>
    public enum WorkOrderRescheduleStatus
    {
        /// <summary>
        /// Represents the Status of Pending reschedule.
        /// </summary>
        [EnumValueData(Name = "Pending", KeyValue = "SYST00000007")]
        Pending,
        /// <summary>
        ///  Represents the Status of Approved reschedule.
        /// </summary>
        [EnumValueData(Name = "Approved", KeyValue = "SYST00000008")]
        Approved,
        /// <summary>
        /// Represents the Status of Rejected reschedule.
        /// </summary>
        [EnumValueData(Name = "Rejected", KeyValue = "SYST00000009")]
        Rejected,
        /// <summary>
        /// Represents the Status of Draft reschedule.
        /// </summary>
        [EnumValueData(Name = "Draft", KeyValue = "SYST00000159")]
        Draft,
        /// <summary>
        /// Represents the Status of Revised reschedule.
        /// </summary>
        [EnumValueData(Name = "Revised", KeyValue = "SYST00000160")]
        Revised,
        /// <summary>
        ///Represents the Status of Acknowledged reschedule.
        /// </summary>
        [EnumValueData(Name = "Acknowledged", KeyValue = "SYST00000161")]
        Acknowledged,
        /// <summary>
        /// Represents the Status of Cancelled reschedule.
        /// </summary>
        [EnumValueData(Name = "Cancelled", KeyValue = "SYST00000162")]
        Cancelled,
        [EnumValueData(Name = "PENDING", KeyValue = "PENDING")]
        PENDING
    }
}
