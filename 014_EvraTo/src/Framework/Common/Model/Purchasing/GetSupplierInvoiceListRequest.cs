/*
 * Carries a SupplierId and a non-nullable FromDate that reads DateTime.MinValue when unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing {
    public class GetSupplierInvoiceListRequest {
        public string SupplierId { get; set; }
        public DateTime FromDate { get; set; }
    }
}
