/*
 * Supplier quote payload: one header detail plus a list of per-line quotes, both properties named
 * in lower camel case.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SupplierOrderQuoteRequest
    {       
        public SupplierOrderQuoteDetail supplierOrderQuoteDetail { get; set; }
        public List<SupplierOrderLineQuote> supplierOrderLineQuotes { get; set; }       
    }
}
