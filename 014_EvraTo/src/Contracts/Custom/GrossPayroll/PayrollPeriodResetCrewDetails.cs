/*
 * Lists one crew member's details for a payroll period reset: ids, rank, name parts, department,
 * and sign-on and sign-off dates.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollPeriodResetCrewDetails
    {
        public string PpcId { get; set; }
        public string CrwId { get; set; }
        public string SetId { get; set; }
        public string RnkId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string CrewForeName { get; set; }
        public string CrewSurName { get; set; }
        public string CrewMiddleName { get; set; }
        public string DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        /// <summary>
        /// Both dates are nullable, so either may be absent and read as null.
        /// </summary>
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }

        /// <summary>
        /// Nullable int, left null when no sequence is known.
        /// </summary>
        public int? RankSequenceNumber { get; set; }
    }
}
