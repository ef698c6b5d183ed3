/*
 * A finance dashboard purchase order row carrying only the CoyId and its CoyName.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class EntitySrMgmtPurchaseOrderDetailViewModel
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
    }
}
