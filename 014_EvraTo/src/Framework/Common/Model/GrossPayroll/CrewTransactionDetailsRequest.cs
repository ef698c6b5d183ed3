/*
 * Wraps a CrewTransactionRequest with an IsOpenPayroll flag.
 */
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewTransactionDetailsRequest
    {
        public CrewTransactionRequest TransactionDetailsRequest { get; set; }

        public bool IsOpenPayroll { get; set; }
    }
}
