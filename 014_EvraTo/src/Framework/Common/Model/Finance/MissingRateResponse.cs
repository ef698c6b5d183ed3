/*
 * One row reporting a missing rate, with supplier and customer ids, report and schedule names, a
 * rate status, nationality and crew category and rank, a nullable crew count and a confirmation
 * date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class MissingRateResponse
    {
        public string SupplierCoyID { get; set; }
        public string ReportName { get; set; }
        public string ScheduleName { get; set; }
        public string RateStatus { get; set; }
        public string CustCoyID { get; set; }
        public string CustCMPName { get; set; }
        public string NatDesc { get; set; }
        public string NatID { get; set; }
        public string CrwCategory { get; set; }
        public string CrwRank { get; set; }		
        public int? CrwCount { get; set; }	
        public DateTime? RptConfirmDate { get; set; } 
        public string FormattedRptConfirmDate
        {
            get
            {
                // Null when RptConfirmDate is null; otherwise the date is written as a two-digit
                // day, an abbreviated month name from the current culture and a four-digit year.
                return RptConfirmDate?.ToString("dd MMM yyyy");
            }
        }
    }
}
