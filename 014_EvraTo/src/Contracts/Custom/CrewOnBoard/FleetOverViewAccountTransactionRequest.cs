/*
 * Filter for fleet overview account transactions by vessel, date, transaction type, account type
 * and functional currency.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class FleetOverViewAccountTransactionRequest
    {
        public string VesselId { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string TransactionTypeId { get; set; }
        public string AccountTypeId { get; set; }
        public string FunctionalCurrency { get; set; }
    }
}
