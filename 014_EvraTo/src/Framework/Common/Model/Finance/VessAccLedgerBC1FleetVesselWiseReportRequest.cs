/*
 * Ledger report request for a fleet or vessel. It carries optional date and account ranges, a
 * financial year start, an account code list, the company currency and many switches for report
 * content and layout.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VessAccLedgerBC1FleetVesselWiseReportRequest
    {
        public string FleetId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string FromAcc { get; set; }
        public string ToAcc { get; set; }
        public string VesselReportName { get; set; }
        public DateTime? FinancialCurrentYearStart { get; set; }
        /// <summary>
        /// Account codes travel as one string, not a list.
        /// </summary>
        public string AccountCodeListCSV { get; set; }
        public string VesselName { get; set; }
        public string CoyCurr { get; set; }
        public bool IsVessel { get; set; }
        public bool ExcludeIntermediateAccruals { get; set; }
        public string ReportType { get; set; }
        public string LedgerType { get; set; }
        public bool IsIncludeAllAccounts { get; set; }
        public bool IsSummary { get; set; }
        /// <summary>
        /// The generating user and time are carried inside the request itself.
        /// </summary>
        public string GeneratedBy { get; set; }
        public DateTime? GeneratedOn { get; set; }
        public bool IsEagleVesselWise { get; set; }
        /// <summary>
        /// IsEagleVesselWise is not nullable, but IsEagle is; IsBC1ClientReport is nullable as
        /// well.
        /// </summary>
        public bool? IsEagle { get; set; }
        public bool IsBudgetedOrUnBudgeted { get; set; }
        public bool IsIncludeComments { get; set; }
        public bool? IsBC1ClientReport { get; set; }
        public bool IsVesName { get; set; }
        public bool IsMonthlyDistribution { get; set; }
        public bool IsShowRunningCostComments { get; set; }
    }
}
