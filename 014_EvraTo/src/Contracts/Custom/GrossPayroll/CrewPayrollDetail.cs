/*
 * Holds one crew member's row in a payroll: identity, service and contract ids, rank and
 * department, nullable dates, leaver and extra-crew flags, rollover balance and transaction lines.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewPayrollDetail
    {
        public string PpcId { get; set; }

        public string CrewId { get; set; }

        public string CrewName { get; set; }

        public string ServiceId { get;  set; }

        public string ContractId { get;  set; }

        public string RankId { get; set; }

        public string RankDescription { get; set; }

        public string DepartmentId { get; set; }

        public string DepartmentDescription { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public DateTime? SignOnDate { get; set; }

        public DateTime? SignOffDate { get; set; }

        public bool IsLeaver { get; set; }

        /// <summary>
        /// RollOverBalance and IsRollOverBalance are independent fields; a false flag does not
        /// clear the amount here.
        /// </summary>
        public decimal? RollOverBalance { get; set; }

        public bool IsRollOverBalance { get; set; }

        public bool IsExtraCrew { get; set; }

        public List<CrewTransactionDetail> CrewTransactionsDetail { get; set; }
        /// <summary>
        /// SerialNumber is a plain int and reads 0 until set.
        /// </summary>
        public int SerialNumber { get; set; }
    }
}
