/*
 * Names several invoices, the TemporaryInvoiceHeaderAttribute to set through UpdateToStatus and a
 * comment; an unset UpdateToStatus holds the enum's zero value.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ChangeSalesInvoiceAtrributeRequest
    {
        public List<string> InvoiceIds { get; set; }
        public TemporaryInvoiceHeaderAttribute UpdateToStatus { get; set; }
        public string Comment { get; set; }
    }
}
