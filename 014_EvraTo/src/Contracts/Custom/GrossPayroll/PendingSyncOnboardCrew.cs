/*
 * Lists one onboard crew member with their ids, name, rank and department, day and hour counts,
 * and earning and deduction totals.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PendingSyncOnboardCrew
    {
        public string CrewId { get; set; }
        public string ServiceId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string DepartmentShortCode { get; set; }
        public string DepartmentName { get; set; }
        /// <summary>
        /// The counts are nullable but the two totals are not, so the totals read zero when unset.
        /// </summary>
        public decimal? OnboardDays { get; set; }
        public decimal? TravelDays { get; set; }
        public decimal? OvertimeHours { get; set; }
        public decimal TotalEarnings { get; set; }
        public decimal TotalDeductions { get; set; }
    }
}
