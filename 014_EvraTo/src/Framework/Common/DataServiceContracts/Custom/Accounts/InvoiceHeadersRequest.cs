/*
 * Request listing company IDs and a FetchInvoicesFor string; both start null when not set.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class InvoiceHeadersRequest
    {
        public List<string> CoyIds { get; set; }
        public string FetchInvoicesFor { get; set; }
    }
}
