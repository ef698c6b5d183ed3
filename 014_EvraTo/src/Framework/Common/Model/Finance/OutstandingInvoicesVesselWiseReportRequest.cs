/*
 * Parameters for an outstanding invoices report by vessel: company, fleet and currency filters, a
 * report date, status and posting switches, tier, aged days and display options such as summary,
 * logo and client name.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class OutstandingInvoicesVesselWiseReportRequest
    {
        public string VesselReportName { get; set; }
        public string SupplierType { get; set; }
        public string CoyId { get; set; }//filter
        public string FleetId { get; set; }//filter
        public DateTime? ReportDate { get; set; }
        public string Currency { get; set; }//filter
        /// <summary>
        /// These three switches are ints rather than bools, so callers pass numeric flag values.
        /// </summary>
        public int IsExcludeStatus26 { get; set; }
        public int IsExcludeUnPosted { get; set; }
        public int IsOnlyUnPosted { get; set; }
        public int Tier { get; set; }
        /// <summary>
        /// Nullable bools here add an unset state besides true and false.
        /// </summary>
        public bool? IsSummary { get; set; }
        public string OfficeId { get; set; }
        public bool? IsShowLogo { get; set; }
        public int AgedDays { get; set; }
        public bool? IsIncludeClientName { get; set; }
        public bool IsExcel { get; set; }
        public bool IsSeparateReport { get; set; }
    }
}
