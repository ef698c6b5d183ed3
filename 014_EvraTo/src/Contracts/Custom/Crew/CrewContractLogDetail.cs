/*
 * One entry in a contract's change log: the status, who updated it and when, a cancelled flag,
 * remarks, a description, and old and new values as text.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewContractLogDetail
    {
        public string ContractStatus { get; set; }
        public DateTime UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public bool IsCancelled { get; set; }
        public string Remarks { get; set; }
        public string Description { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
    }
}
