/*
 * Holds one Vessaccomp row linking a VesId to a CoyId, with run, management, winter and summer
 * season and budget date ranges.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountVessaccompDetails
    {
        public string VesId { get; set; }
        public string CoyId { get; set; }
        
        /// <summary>
        /// Every date pair here is nullable and independent; nothing in this class checks that a
        /// start comes before its end.
        /// </summary>
        public DateTime? VccRunMgmtStart { get; set; }
        public DateTime? VccRunMgmtEnd { get; set; }
        public string VccShortCode { get; set; }
        public DateTime? VccWinterSeasonStart { get; set; }
        public DateTime? VccWinterSeasonEnd { get; set; }
        public DateTime? VccWinterBudgetStart { get; set; }
        public DateTime? VccWinterBudgetEnd { get; set; }
        public DateTime? VccSummerSeasonStart { get; set; }
        public DateTime? VccSummerSeasonEnd { get; set; }
        public DateTime? VccSummerBudgetStart { get; set; }
        public DateTime? VccSummerBudgetEnd { get; set; }
        /// <summary>
        /// The only non-nullable date in the class, so an unset instance holds DateTime.MinValue.
        /// </summary>
        public DateTime VccUpdatedOn { get; set; }
        public string VccUpdatedBy { get; set; }
        public string VccCmpid { get; set; }
        public DateTime? VccMgmtEnd { get; set; }
        public DateTime? VccMgmtStart { get; set; }
        public string VccVesName { get; set; }
        public string VccVcode { get; set; }
    }
}
