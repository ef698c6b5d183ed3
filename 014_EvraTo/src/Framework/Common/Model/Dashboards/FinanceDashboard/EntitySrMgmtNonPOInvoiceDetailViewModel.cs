/*
 * A finance dashboard invoice row naming its CoyId, CoyName and VoucherNumber; it has the same
 * shape as the PO invoice row.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class EntitySrMgmtNonPOInvoiceDetailViewModel
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string VoucherNumber { get; set; }
    }
}
