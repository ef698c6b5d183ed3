/*
 * Asks for a list of invoices to move to one TemporaryInvoiceHeaderAttribute value, with a
 * free-text comment attached to the change.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class ChangeAttributesForSalesRequest
    {
        public List<string> InvoiceIds { get; set; }

        public TemporaryInvoiceHeaderAttribute UpdateToStatus { get; set; }

        public string Comment { get; set; }
    }
}
