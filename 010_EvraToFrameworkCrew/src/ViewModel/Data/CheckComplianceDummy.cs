/*
 * Holds one compliance check row as plain auto-properties, so nothing here goes through Set; every
 * value stays at its default until a caller assigns it.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CheckComplianceDummy : BaseViewModel
    {
        public bool IsReliever { get; set; }
        public DateTime? ProposedSignOnDate { get; set; }
        public DateTime? ProposedSignOffDate { get; set; }
        public string Vessel { get; set; }
        public string CrewFullName { get; set; }
        public string CrewRank { get; set; }
        public int CertsTrainingValid { get; set; }
        public int CertsTrainingInvalid { get; set; }
        public string ProposedRank { get; set; }
        public string OverallCompliance { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        /// <summary>
        /// ContractDays and CompletedDays are stored separately, and nothing here derives either of
        /// them from the sign-on or sign-off dates.
        /// </summary>
        public int ContractDays { get; set; }
        public int CompletedDays { get; set; }
    }
}
