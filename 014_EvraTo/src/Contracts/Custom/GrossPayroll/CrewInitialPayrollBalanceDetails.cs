/*
 * Lists one crew member's opening payroll position with personal and service details, nullable
 * sign-on and sign-off dates, a rollover balance and named accumulator amounts.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewInitialPayrollBalanceDetails
    {
        public string PPCId { get; set; }

        public string ServiceId { get; set; }

        public string CrewFirstName { get; set; }

        public string CrewMiddleName { get; set; }

        public string CrewLastName { get; set; }

        public string RankDescription { get; set; }

        public string DepartmentShortCode { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public DateTime? SignOnDate { get; set; }

        public DateTime? SignOffDate { get; set; }

        public decimal? RolloverBalance { get; set; }

        /// <summary>
        /// This is a list of KeyValuePair rather than a dictionary, so it keeps insertion order and
        /// allows repeated keys.
        /// </summary>
        public List<KeyValuePair<string, decimal?>> Acummulators { get; set; }
    }
}
