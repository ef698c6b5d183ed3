/*
 * A request carrying a CoyId, a list of Lookup entries for invoice vouchers, and a single nullable
 * promised date held once for the whole request.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class IHExtraInfoRequest
    {
        public string CoyId { get; set; }
        public List<Lookup> InvoiceVoucherIds { get; set; }
        public System.DateTime? InvoicePromisedDate { get; set; }
    }
}
