/*
 * Holds one crew member's personal details for a payroll: ids, crew and master email addresses,
 * status, rank, birth date, name parts, and flags for master and leaver.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewPeronalDetails
    {
        public string PpcId { get; set; }
        public string CrewId { get; set; }
        public string SetId { get; set; }
        public string CrewEmailId { get; set; }
        public string CrewMasterEmailId { get; set; }
        public string PalIdStatus { get; set; }
        public string CrewRankId { get; set; }
        public DateTime? CrewBirthDate { get; set; }
        public bool IsVesselMaster { get; set; }
        public string CrewPId { get; set; }
        public bool IsLeaver { get; set; }
        public string CrewPayslipEttIdForRegeneration { get; set; }
        public string CrewLastName { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        /// <summary>
        /// Pph_Id is the single-value counterpart of PphId in PayrollCrewPeronalDetails_MV.
        /// </summary>
        public string Pph_Id {get; set;}
    }
}
