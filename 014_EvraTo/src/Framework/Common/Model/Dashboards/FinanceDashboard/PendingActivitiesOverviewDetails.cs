/*
 * A pending activity row for one CoyId and AccountingCompanyId. It holds nullable counts of
 * unrecorded assets by invoice and by ledger, and selection flags for each of those and for
 * purchase orders; the flags start false.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class PendingActivitiesOverviewDetails
    {
        public string CoyId { get; set; }
        public string AccountingCompanyId { get; set; }
        public bool UnrecordedAssetsInvoiceSelected { get; set; }
        public bool UnrecordedAssetsLedgerSelected { get; set; }
        public bool PurchaseOrderSelected { get; set; }
        public int? UnrecordedAssetsInvoiceCount { get; set; }
        public int? UnrecordedAssetsLedgerCount { get; set; }
    }
}
