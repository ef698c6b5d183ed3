/*
 * Per-vessel report row, wider than HOBVesselReportDetailResponse. It adds report dates, a vessel
 * status id, update and generation times, HvsId, an invoice status id, the invoicing company,
 * WelnerenId and an in-between management flag. Most counts and dates are nullable.
 */
using System;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HobReportsVesselDetailsResponse
    {
        public string HrpId { get; set; }

        public string ReportName { get; set; }

        public string HobReportStatus { get; set; }

        public string HobGroupId { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        /// <summary>
        /// These counts are null, not 0, when unset. In C#, adding an int? that is null to 3 yields
        /// null, so a sum over unchecked counts can come out null.
        /// </summary>
        public int? OnboardCrewCount { get; set; }

        public int? ConfirmedCrewCount { get; set; }

        public int? ExcludedCrewCount { get; set; }

        public string ResponsiblePerson { get; set; }

        public DateTime? ConfirmedOn { get; set; }

        public string ConfirmedBy { get; set; }

        public DateTime? HobReportStartDate { get; set; }

        public DateTime? HobReportEndDate { get; set; }

        /// <summary>
        /// Both the id and the display name of the vessel status are carried, so callers can match
        /// on the id.
        /// </summary>
        public string VesselReportStatusId { get; set; }

        public string VesselReportStatus { get; set; }

        public DateTime? UpdatedOn { get; set; }

        public DateTime? ReportGenerated { get; set; }

        public string HvsId { get; set; }

        public string VesselInvoiceType { get; set; }

        public string VesselInvoiceTypeId { get; set; }

        public int? VesselBudgetCount { get; set; }

        public string VesselInvoiceStatus { get; set; }

        /// <summary>
        /// Unlike HOBVesselReportDetailResponse, this row also carries the invoice status id.
        /// </summary>
        public string VesselInvoiceStatusId { get; set; }

        public string InvoicingCompanyId { get; set; }

        public string InvoicingCompany { get; set; }

        public string WelnerenId { get; set; }

        /// <summary>
        /// Non-nullable, so it reads false unless set.
        /// </summary>
        public bool IsInBetweenManagmentAvailable { get; set; }
    }
}
