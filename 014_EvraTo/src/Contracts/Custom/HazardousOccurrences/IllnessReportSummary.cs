/*
 * Plain class summarising an illness report: identifiers for the report, vessel, classification
 * and parent report, who created it, the safety officer, master and investigator, MsqComments and
 * FleetManagerComments with their dates, linked Mmr reference fields and the report's created,
 * updated and closed dates.
 */
using System;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class IllnessReportSummary
    {
        public string ImrId { get; set; }
        public string VesselId { get; set; }
        public DateTime? ReportDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? AccidentDateTime { get; set; }
        public string SafetyOfficer { get; set; }
        public string ClassificationId { get; set; }
        public string Classification { get; set; }
        public string MasterName { get; set; }
        public string ShipRefNo { get; set; }
        public string Description { get; set; }
        public string InvestigateName { get; set; }
        public string InvestigateRank { get; set; }
        public string InvestigateRankName { get; set; }
        /// <summary>
        /// Every date here is a nullable DateTime, so any stage without a recorded date stays null
        /// instead of defaulting to DateTime.MinValue.
        /// </summary>
        public DateTime? InvestigateDate { get; set; }
        public DateTime? ClosedDate { get; set; }
        public string MsqComments { get; set; }
        public string FleetManagerComments { get; set; }
        public string ReportTypeId { get; set; }
        public DateTime? MsqCommentDate { get; set; }
        public DateTime? FleetManagerCommentDate { get; set; }
        public string MmrId { get; set; }
        public string MmrRefNo { get; set; }
        public string MmrType { get; set; }
        public string ActualSeverityId { get; set; }
        public string ParentReportId { get; set; }
        public string ReportTitle { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string ImrMSQ { get; set; }
        public string ImrFleetManager { get; set; }
    }
}
