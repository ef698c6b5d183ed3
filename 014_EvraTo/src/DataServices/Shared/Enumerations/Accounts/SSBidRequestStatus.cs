/*
 * Three bid request states, Approved 0, Rejected 1 and Won 2; Approved is the value of an
 * unassigned status.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The SS Bid Request Status.
    /// </summary>
    public enum SSBidRequestStatus
    {
        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected,

        [EnumValueData(Name = "Won", KeyValue = "Won")]
        Won
    }
}
