/*
 * One service a company holds: its name and ids, whether it needs vetting, its period, status,
 * category and remarks, who added it and when, and who closed or cancelled it, when and why.
 */
using System;
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class SearchCompanyServicesByCompanyIdResponse
    {
        public string ServiceName { get; set; }
        public string CMT_ID { get; set; }
        public string CSS_ID { get; set; }
        public string CMS_ID { get; set; }
        /// <summary>
        /// VettingRequired is nullable, unlike ServiceDetails.IsVettingRequired.
        /// </summary>
        public bool? VettingRequired { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Status { get; set; }
        public string StatusId { get; set; }
        public DateTime? AddedOn { get; set; }
        public string AddedBy { get; set; }
        public DateTime? ClosedOrCancelledOn { get; set; }
        public string ClosedOrCancelledBy { get; set; }
        public string Category { get; set; }
        public string Remarks { get; set; }
        public string CloseOrCalcellationRemarks { get; set; }
    }
}
