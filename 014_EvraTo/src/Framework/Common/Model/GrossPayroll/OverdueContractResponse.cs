/*
 * One crew row with names, rank and vessel, nullable SetStartDate, SetEndDate and CcdEndDate so
 * any missing date stays null, and a CcdActive flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class OverdueContractResponse
    {
        public string PpcId { get; set; }
        public string CrwId { get; set; }
        public string CrwForeName { get; set; }
        public string CrwMiddleName { get; set; }
        public string CrwLastName { get; set; }
        public DateTime? SetStartDate { get; set; }
        public DateTime? SetEndDate { get; set; }
        public DateTime? CcdEndDate { get; set; }
        public bool CcdActive { get; set; }
        public string RnkShortCode { get; set; }
        public string RnkDescription { get; set; }
        public string VesName { get; set; }
    }
}
