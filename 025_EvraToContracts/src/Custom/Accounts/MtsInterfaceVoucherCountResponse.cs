/*
 * Two nullable voucher counts returned over WCF. A null count is distinct from zero and must be
 * checked before it is used in arithmetic.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class MtsInterfaceVoucherCountResponse
    {
		[System.Runtime.Serialization.DataMember()]
		public int? PendingVouchersCount { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public int? ErrorVouchersCount { get; set; }
	}
}
