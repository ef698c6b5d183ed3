/*
 * Report request settings: a fleet id, an optional date range, a report name and output flags,
 * with no logic of its own.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class TrialBalFleetVesselWiseReportRequest
    {
        public string FleetId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public bool? IsSuppressZeroBalances { get; set; }
        public bool? IsCreditorSplit { get; set; }
        public bool? IsAnalysisByAux { get; set; }
        public bool? IsShowLogo { get; set; }
        public string VesselReportName { get; set; }
        /// <summary>
        /// IsExcel is a plain bool that defaults to false; every other flag is bool? and starts
        /// null.
        /// </summary>
        public bool IsExcel { get; set; }
        public bool? IsSeparateReport { get; set; }
    }
}
