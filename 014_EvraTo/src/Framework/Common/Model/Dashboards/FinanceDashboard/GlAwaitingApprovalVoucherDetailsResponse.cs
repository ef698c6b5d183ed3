/*
 * One voucher row holding the CoyId, CreatedBy, GltVoucher and JrnType; it derives from
 * MvvmLight's ViewModelBase, but its plain auto-properties raise no change notifications.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class GlAwaitingApprovalVoucherDetailsResponse : ViewModelBase
    {
        public string CoyId { get; set; }
        public string CreatedBy { get; set; }
        public string GltVoucher { get; set; }
        public string JrnType { get; set; }
    }
}
