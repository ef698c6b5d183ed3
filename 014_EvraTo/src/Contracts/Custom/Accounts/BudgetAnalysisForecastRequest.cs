/*
 * The filter for a budget analysis forecast: an accounting company, an optional end date, a
 * forecast type and three bank account slots.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class BudgetAnalysisForecastRequest
    {
        public string AccountingCompanyId { get; set; }
        public DateTime? ToDate { get; set; }
        public string ForecastType { get; set; }
        public string RdhId { get; set; }
        public string BankAccount1 { get; set; }
        public string BankAccount2 { get; set; }
        public string BankAccount3 { get; set; }
    }
}
