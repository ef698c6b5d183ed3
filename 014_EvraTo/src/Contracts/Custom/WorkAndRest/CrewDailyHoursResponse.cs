/*
 * Flat row for one crew member in a work-and-rest period. It holds identifiers, names, department
 * and rank text, dates, sync and activity flags, and a nested month-history object.
 */
using System;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class CrewDailyHoursResponse
    {
        public string WrkId { get; set; }
        public string CrewId { get; set; }
        public string CrewIdTp { get; set; }
        public string DepId { get; set; }
        public string RnkId { get; set; }
        public string RgmId { get; set; }
        public string RegimeName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string Surname { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so a value missing from JSON deserializes to
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Department { get; set; }
        public string DepartmentShortCode { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public bool IsSyncedCrewMember { get; set; }
        /// <summary>
        /// Nullable, so an unknown week-error state stays distinct from false.
        /// </summary>
        public bool? IsWeekError { get; set; }
        public CrewMonthHistoryResponse CrewMonthHistory { get; set; }
        public bool IsActive { get; set; }

        /// <summary>
        /// SetId, SvlId and TeamName form a separate group carried alongside the crew fields.
        /// </summary>
        public string SetId { get; set; }
        public string SvlId { get; set; }
        public string TeamName { get; set; }
    }
}
