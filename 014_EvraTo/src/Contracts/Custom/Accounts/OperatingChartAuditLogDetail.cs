using System;
namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The operating chart audit log detail returned by GetOperatingChartAuditLogs.
    /// </summary>
    public class OperatingChartAuditLogDetail
    {
        public string Event { get; set; }
        public string ActionMessage { get; set; }
        public DateTime LogDate { get; set; }
        public DateTime LogDateUTC { get; set; }
        public string UpdatedBy { get; set; }
        public string UpdatorRole { get; set; }
    }
}
