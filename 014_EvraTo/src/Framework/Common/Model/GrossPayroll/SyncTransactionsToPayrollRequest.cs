/*
 * Syncs transactions for the given ServiceIds into one PayId, with a flag to mark initial balances
 * imported.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SyncTransactionsToPayrollRequest
    {
        public string PayId { get; set; }

        public string ServiceIds { get; set; }

        public bool MarkInitialBalancesImported { get; set; }
    }
}
