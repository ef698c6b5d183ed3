/*
 * Pairs a CoyId with its voucher count; because VoucherCount is nullable, a missing count stays
 * distinct from zero.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class GlAwaitingApprovalVoucherCountResponse
    {
        public string CoyId { get; set; }
        public int? VoucherCount { get; set; }
    }
}
