/*
 * Audit log row for a chart: two nullable timestamps, one named as UTC, plus action, description,
 * and the user's role and name.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class ProtoClientChartAuditLogEntity : BaseViewModel
    {
        public DateTime? LogDateUTC { get; set; }
        public DateTime? LogDate { get; set; }
        public string Action { get; set; }
        public string Description { get; set; }
        public string UserRole { get; set; }
        public string UserName { get; set; }
    }
}
