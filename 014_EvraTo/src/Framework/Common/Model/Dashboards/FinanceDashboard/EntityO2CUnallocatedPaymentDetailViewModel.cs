/*
 * Carries a single CoyId string as a finance dashboard detail row.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class EntityO2CUnallocatedPaymentDetailViewModel
    {
        public string CoyId { get; set; }
    }
}
