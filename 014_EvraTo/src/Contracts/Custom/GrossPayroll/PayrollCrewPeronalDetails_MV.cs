/*
 * Holds the same crew personal details as PayrollCrewPeronalDetails, but it is keyed by PphId and
 * carries a list of PpcIds instead of one PpcId, with no SetId or master flag.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewPeronalDetails_MV
    {
        public string PphId { get; set; }
        public string CrewId { get; set; }
        public string CrewEmailId { get; set; }
        public string CrewMasterEmailId { get; set; }
        public string PalIdStatus { get; set; }
        public string CrewRankId { get; set; }
        public DateTime? CrewBirthDate { get; set; }
        public string CrewPId { get; set; }
        public bool IsLeaver { get; set; }
        public string CrewPayslipEttIdForRegeneration { get; set; }
        public string CrewLastName { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        /// <summary>
        /// Null until assigned; a single object can cover several PpcId values.
        /// </summary>
        public List<string> PpcIds { get; set; }
    }
}
