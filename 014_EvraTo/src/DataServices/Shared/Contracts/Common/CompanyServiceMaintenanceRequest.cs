/*
 * Holds three contracts for company services. The first describes a service for a company with its
 * type, vetting flag, dates, category and status. The second closes or cancels a service with
 * remarks, and the third extends the second with one more id.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CompanyServiceRequest
    {
        /// <summary>
        /// combination of the COMPANY MASTER and COMPANY CERTIFICATE Stored Procedures
        /// </summary>
        public string CmpId { get; set; }

        public string CmsId { get; set; }
        public string CssId { get; set; }
        public string CmsUpdatedBy { get; set; }
        public string CmtId { get; set; }
        public string CompType { get; set; }
        public bool IsVettingRequired { get; set; }
        /// <summary>
        /// Both dates are nullable, and nothing here checks their order.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Category { get; set; }
        public string Status { get; set; }
        public string Remarks { get; set; }
    }

    public class CompanyServiceStatusChangeRequest
    {
        public string CMS_ID { get; set; }
        public string CSS_ID { get; set; }
        /// <summary>
        /// A single remarks field serves both the close and the cancel outcome of this flag.
        /// </summary>
        public bool IsCancelled { get; set; }
        public string CloseCancelRemarks { get; set; }
        public string VR_ID { get; set; }
        public string CMP_Id { get; set; }
    }

    /// <summary>
    /// Inherits every status-change field and adds CMT_ID, so it can be passed wherever a
    /// CompanyServiceStatusChangeRequest is expected.
    /// </summary>
    public class CompanyServiceStatusChange : CompanyServiceStatusChangeRequest
    {
        public string CMT_ID { get; set; }
    }
}
