/*
 * A list of invoice header ids paired with one DepartmentId; the list starts null.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ChangeInvoiceRoutingRequest
    {
        public List<string> InvoiceHeaderIds { get; set; }
        public string DepartmentId { get; set; }
    }
}
