/*
 * Holds one crew member's payroll validation result. It has vessel and pay ids, crew identity,
 * service dates, rank and department, and status. It also has counts of checks, errors and
 * warnings, extra info and movement type.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewValidationDetails
    {
        public string VesId { get; set; }
        public string VeselName { get; set; }
        public string PayId { get; set; }
        public string PPCID { get; set; }

        public string CrwId { get; set; }
        public string SetId { get; set; }

        public string CcdId { get; set; }
        public bool IsApproved { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        /// <summary>
        /// Non-nullable sign-on and sign-off dates read DateTime.MinValue when unset, while FDS and
        /// LDS below are nullable.
        /// </summary>
        public DateTime SignOnDate { get; set; }
        public DateTime SignOffDate { get; set; }
        public string Nationality { get; set; }

        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string Department { get; set; }
        public DateTime? FDS { get; set; }
        public DateTime? LDS { get; set; }
        public decimal? OnboardDays { get; set; }
        /// <summary>
        /// A single string field, not a list.
        /// </summary>
        public string PvlIds { get; set; }
        public string CrewStatus { get; set; }
        /// <summary>
        /// ValidationCheckCount, ErrorCount and WarningCount are plain ints that start at 0.
        /// </summary>
        public int ValidationCheckCount { get; set; }
        public int ErrorCount { get; set; }
        public int WarningCount { get; set; }
        public string AdditionalInfo { get; set; }
        public string MovementTypeId { get; set; }
        public string MovementTypeDescription { get; set; }

    }
}
