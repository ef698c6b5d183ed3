/*
 * Describes one service record of a crew member: status, nullable start and end dates, vessel and
 * rank, payroll status, leaver flag, contract id and IsEmploymentRecord.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewMultiServicePayrollDetail
    {
        public string PPC_ID { get; set; }

        public string SET_ID { get; set; }

        public string STS_ID { get; set; }

        public string STS_Description { get; set; }
        public DateTime? Start_Date { get; set; }

        public DateTime? End_Date { get; set; }

        public string Vessel_Name { get; set; }

        public string Rank_Description { get; set; }

        public string Rank_ShortCode { get; set; }

        public string PayrollStatusId { get; set; }

        public string PayrollStatusDescription { get; set; }

        /// <summary>
        /// IsLeaver and IsEmploymentRecord are plain bools, so they read false when unset.
        /// </summary>
        public bool IsLeaver { get; set; }

        public string CrewContractId { get; set; }

        public bool IsEmploymentRecord { get; set; }
    }
}
