/*
 * Carries one document or certificate row as plain auto-properties with no change notification of
 * its own. The nullable dates stay null when no issue or expiry date is given.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewComplianceDummy : BaseViewModel
    {
        public string DocumentName { get; set; }
        public string CertificateName { get; set; }
        public string Type { get; set; }
        public bool SignOn { get; set; }
        public bool SignOff { get; set; }
        public string Notes { get; set; }
        public string Country { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string StatusId { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// TotalStatusCount is stored on its own and is not computed from Status1, Status2 or
        /// Status3, so changing one count leaves the total as it was.
        /// </summary>
        public int Status1 { get; set; }
        public int Status2 { get; set; }
        public int Status3 { get; set; }
        public string StatusValue { get; set; }
        public int TotalStatusCount { get; set; }
    }
}
