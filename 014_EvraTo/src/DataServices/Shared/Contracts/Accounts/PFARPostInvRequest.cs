using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The pfar post inv request sent with PFARPostInvoice.
    /// </summary>
    public class PFARPostInvRequest
    {
        public string CoyId { get; set; }
        public DateTime? DatePost { get; set; }
        public DateTime? DateStateChange { get; set; }
        public string Voucher { get; set; }
    }
}
