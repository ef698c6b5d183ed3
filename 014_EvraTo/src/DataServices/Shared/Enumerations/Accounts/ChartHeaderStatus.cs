/*
 * Lists eleven chart header statuses, numbered 0 to 10, each keyed by its member name. ACTIVE (0)
 * and Active (3) form one pair, and Inactive (6) and InActive (7) another; within each pair the
 * keys differ only in case, so a lookup that ignores case cannot tell them apart.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Chart Header Status.
    /// </summary>
    public enum ChartHeaderStatus
    {
        /// <summary>
        /// ACTIVE is 0 and so is the value of an unset field.
        /// </summary>
        [EnumValueData(Name = "ACTIVE", KeyValue = "ACTIVE")]
        ACTIVE,

        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "Both", KeyValue = "Both")]
        Both,

        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,

        [EnumValueData(Name = "Suppressed", KeyValue = "Suppressed")]
        Suppressed,

        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
        Inactive,

        [EnumValueData(Name = "In Active", KeyValue = "InActive")]
        InActive,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "Request Sent", KeyValue = "RequestSent")]
        RequestSent
    }
}
