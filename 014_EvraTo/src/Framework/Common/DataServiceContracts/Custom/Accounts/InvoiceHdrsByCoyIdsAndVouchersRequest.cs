/*
 * Request shapes for fetching invoice headers. Each InvoiceHdrRequest pairs one CoyId with its
 * voucher list, and InvoiceHdrsByCoyIdsAndVouchersRequest collects them with an optional CurId.
 * InvoiceHdrDetails is a header row with an integer status.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class InvoiceHdrDetails
    {
        public string CoyId { get; set; }
        public string CurId { get; set; }
        public string INHVoucher { get; set; }
        public int INHStatus { get; set; }
    }
    public class InvoiceHdrRequest
    {
        public string CoyId { get; set; }
        public List<string> Vouchers { get; set; }
    }

    public class InvoiceHdrsByCoyIdsAndVouchersRequest
    {
        public List<InvoiceHdrRequest> InvoiceHdrRequests { get; set; }

        public string? CurId { get; set; }
    }
}
