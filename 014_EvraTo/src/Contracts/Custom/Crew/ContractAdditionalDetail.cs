/*
 * Holds a contract's joining, end and wage dates plus its length and unit; each date is nullable,
 * so unknown dates stay null.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class ContractAdditionalDetail
    {
        public DateTime? JoiningDate { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public DateTime? WageStart { get; set; }
        public int? ContractLength { get; set; }
        public string ContractLengthUnits { get; set; }
        public DateTime? WageEnd { get; set; }
        public string SetId { get; set; }
    }
}
