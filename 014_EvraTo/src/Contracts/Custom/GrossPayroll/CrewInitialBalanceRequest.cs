/*
 * Carries a crew member's initial balance input: identifiers, a nullable RolloverBalance and a
 * list of CrewEarningDeductionColumnDetails lines, which stays null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewInitialBalanceRequest
    {
        public string PPCId { get; set; }

        public string ClientId { get; set; }

        public decimal? RolloverBalance { get; set; }

        public List<CrewEarningDeductionColumnDetails> CrewTransactionDetails { get; set; }

        public string PPHId { get; set; }
        public string CrewId { get;  set; }
        public string PayId { get; set; }
    }
}
