/*
 * One vessel report detail row: report and group ids and names, vessel status, crew counts,
 * confirmation info and invoice fields.
 */
using System;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HOBVesselReportDetailResponse
    {
        public string HrpId { get; set; }

        public string HobGroupId { get; set; }

        public string VesselId { get; set; }

        public string HobGroupName { get; set; }

        public string ReportName { get; set; }

        public string VesselName { get; set; }

        public string VesselReportStatus { get; set; }

        /// <summary>
        /// The three crew counts are nullable, so an unset count stays null rather than 0, and
        /// callers must check HasValue before doing arithmetic.
        /// </summary>
        public int? OnboardCrewCount { get; set; }

        public int? ConfirmedCrewCount { get; set; }

        public int? ExcludedCrewCount { get; set; }

        public string ResponsiblePerson { get; set; }

        /// <summary>
        /// ConfirmedOn and ConfirmedBy are separate fields, and neither requires the other here.
        /// </summary>
        public DateTime? ConfirmedOn { get; set; }

        public string ConfirmedBy { get; set; }

        /// <summary>
        /// The invoice type comes as both display text and VesselInvoiceTypeId, while the invoice
        /// status has no id field in this type.
        /// </summary>
        public string VesselInvoiceType { get; set; }

        public string VesselInvoiceTypeId { get; set; }

        public int? VesselBudgetCount { get; set; }

        public string VesselInvoiceStatus { get; set; }
    }
}
