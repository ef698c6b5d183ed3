/*
 * Report request settings: fleet, report and company identifiers, an optional date range, and
 * display and output options. Nothing here checks the values or how they combine; the caller sets
 * each one.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class RunningCostsFleetVesselWiseReportRequest
    {
        public string FleetId { get; set; }
        public string RdhId { get; set; }
        public string COY_ID { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public bool? IsActualsOnly { get; set; }
        public bool? IsShowAccountCode { get; set; }
        public bool? IsSupressZeroBalance { get; set; }
        public bool? IsShowLogo { get; set; }
        public bool? IsPublishReport { get; set; }
        public string VesselReportName { get; set; }
        /// <summary>
        /// Plain int, so 0 when not set.
        /// </summary>
        public int RoundOffTo { get; set; }
        public string RdmId { get; set; }
        public bool? IsExcel { get; set; }
        public bool? IsExcelWise { get; set; }
        /// <summary>
        /// The last four flags are non-nullable and default to false, while the earlier flags are
        /// bool? and start null.
        /// </summary>
        public bool IsShowRunningCostComments { get; set; }
        public bool IsCommentsReport { get; set; }
        public bool IsQuerterlyReport { get; set; }
        public bool IsMonthlyBudget { get; set; }
    }
}
