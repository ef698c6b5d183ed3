using System;

namespace EvraTo.Contracts.Custom.DefectManager
{
    /// <summary>
    /// The project report header defect request sent with GetProjectReportDefectDetail.
    /// </summary>
    public class ProjectReportHeaderDefectRequest
    {
        public DateTime? FromDate { get; set; }
        public string PrjId { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
