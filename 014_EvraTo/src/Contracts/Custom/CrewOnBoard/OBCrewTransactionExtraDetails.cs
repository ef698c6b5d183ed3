/*
 * Holds the extra details of one transaction as nullable fields: date, port and description,
 * supplier, the amount in account and input currency, debit and credit amounts, and
 * ExRateInputToAmount.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewTransactionExtraDetails
    {
        public DateTime? TransactionDate { get; set; }
        public string PortDescription { get; set; }
        public string TransactionDescription { get; set; }
        public string AccountCurrency { get; set; }
        public decimal? AccountAmount { get; set; }
        public string InputCurrency { get; set; }
        public decimal? InputAmount { get; set; }
        public decimal? DebitAmount { get; set; }
        public decimal? CreditAmount { get; set; }
        public decimal? ExRateInputToAmount { get; set; }
        public string SupplierName { get; set; }
    }
}
