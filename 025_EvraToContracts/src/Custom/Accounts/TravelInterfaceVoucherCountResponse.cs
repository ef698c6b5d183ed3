/*
 * Returns three voucher counts. Each is a nullable int, so a count that is never set is serialized
 * as null rather than 0.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class TravelInterfaceVoucherCountResponse
    {
        [DataMember]
        public int? PendingVouchersCount { get; set; }
        [DataMember]
        public int? ErrorVouchersCount { get; set; }
        [DataMember]
        public int? RevalidateVouchersCount { get; set; }
    }
}
