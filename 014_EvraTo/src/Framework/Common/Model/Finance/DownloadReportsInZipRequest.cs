/*
 * Request payload with no behaviour of its own. FinancialYearStart, Year and Month are nullable,
 * so a caller can leave any of them unset. ReportLights and SelectedBank are lists that may be
 * null or empty. IsForVessel is a plain flag that sits beside CoyId and FleetId.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class DownloadReportsInZipRequest
    {
        public List<ReportsPackageReportsDetailsRequest> ReportLights { get; set; }
        public List<string> SelectedBank { get; set; }
        public string FileName { get; set; }
        public string SelectedItemIdentifier { get; set; }
        public string SelectedItemDescription { get; set; }
        public string CoyCurrency { get; set; }
        public DateTime? FinancialYearStart { get; set; }
        public bool IsForVessel { get; set; }
        public int? Year { get; set; }
        public int? Month { get; set; }
        public string CoyId { get; set; }
        public string FleetId { get; set; }
    }
}
