/*
 * Names invoices by id together with one InvoiceStatus and a reason text, and that single status
 * applies to the whole list.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntityInvoiceMatchOrDeleteRequest
    {
        public List<string> InvoiceIds { get; set; }
        public InvoiceStatus RequestedStatus { get; set; }
        public string MatchReason { get; set; }
    }
}
