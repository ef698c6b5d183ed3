/*
 * Describes one lube oil report in a summary list: vessel, LosId, reading date and status, plus
 * who created, submitted and approved it, with the time and remarks for each step, and the last
 * sample landing and analysis dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class LubeOilSummaryDetail
    {
        public string VesId { get; set; }
        public string LosId { get; set; }
        /// <summary>
        /// ReadingDate is a non-nullable DateTime, so an unset value is DateTime.MinValue, while
        /// every other date here is nullable.
        /// </summary>
        public DateTime ReadingDate { get; set; }
        public string StatusId { get; set; }
        public string Status { get; set; }
        public string StatusShortCode { get; set; }
        public string ApprovedByUserName { get; set; }
        public string ApprovedByUserRole { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public bool HasOpeningStockEntry { get; set; }        
        public DateTime? ToDate { get; set; }

        public DateTime? LastSampleLandedDate { get; set; }
        public DateTime? LastAnalysisReportOnboardDate { get; set; }
        public string CreatedByUserName { get; set; }
        public string CreatedByUserRole { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string Remarks { get; set; }
        public string ApprovalRemarks { get; set; }
        public string SubmitedByUserName { get; set; }
        public string SubmitedByUserRole { get; set; }
        public DateTime? SubmitedOn { get; set; }
        public string SubmitForApprovalRemarks { get; set; }
    }
}
