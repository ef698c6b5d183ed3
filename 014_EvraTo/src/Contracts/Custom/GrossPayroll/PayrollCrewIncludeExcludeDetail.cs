/*
 * Describes one crew row for payroll inclusion or exclusion: PpcId, crew name, nationality and
 * status, leaver and exclusion flags, rank, department, vessel, CcdId, and the SetId with its
 * dates and a nullable PpiValue.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewIncludeExcludeDetail
    {
        public string PpcId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string NatId { get; set; }
        public string CrewStatus { get; set; }
        /// <summary>
        /// Non-nullable here, so both flags default to false when not populated.
        /// </summary>
        public bool IsLeaver { get; set; }
        public bool IsExcluded { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public string CrwId { get; set; }
        public string SetId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        public string StsId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string CrewStatusDescription { get; set; }
        public string CcdId { get; set; }
        /// <summary>
        /// Nullable dates, so a missing start, end or paid-up-to date stays distinct from
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? SetStartDate { get; set; }
        public DateTime? SetEndDate { get; set; }
        public decimal? PpiValue { get; set; }
        public DateTime? SetPaidUpToDate { get; set; }
        public string RankId { get; set; }

    }
}
