/*
 * Carries a list of invoice ids, a requested InvoiceStatus and a MatchReason text. RequestedStatus
 * holds the enum's zero value if not set.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PFDeleteInvoiceRequest
    {
        public List<string> InvoiceIds { get; set; }
        public InvoiceStatus RequestedStatus { get; set; }
        public string MatchReason { get; set; }
    }
}
