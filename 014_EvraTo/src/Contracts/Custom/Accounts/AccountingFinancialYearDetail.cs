/*
 * Holds one financial year for a CoyId; the start and end dates are required values, while
 * AfyPeriod may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountingFinancialYearDetail
    {
        public string AfyId { get; set; }
        public DateTime AfyEndDate { get; set; }
        public DateTime AfyStartDate { get; set; }
        public int? AfyPeriod { get; set; }
        public string CoyId { get; set; }
        public DateTime AfyUpdatedOn { get; set; }
        public string AfyUpdatedBy { get; set; }
    }

}
