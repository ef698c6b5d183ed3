/*
 * A list of invoice header ids and one DepartmentId; the same shape as
 * ChangeInvoiceRoutingRequest.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ChangeInvoiceRoutingForEntityRequest
    {
        public List<string> InvoiceHeaderIds { get; set; }
        public string DepartmentId { get; set; }
    }
}
