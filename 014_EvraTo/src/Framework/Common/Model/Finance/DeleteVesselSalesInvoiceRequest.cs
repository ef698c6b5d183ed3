/*
 * Carries a list of invoice ids, so several vessel sales invoices go in one request.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class DeleteVesselSalesInvoiceRequest
    {
        public List<string> InvoiceIds { get; set; }
    }
}
