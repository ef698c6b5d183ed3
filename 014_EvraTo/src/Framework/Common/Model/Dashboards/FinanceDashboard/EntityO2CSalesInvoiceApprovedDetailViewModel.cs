/*
 * A finance dashboard detail row that holds just one CoyId string.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class EntityO2CSalesInvoiceApprovedDetailViewModel
    {
        public string CoyId { get; set; }
    }
}
