/*
 * Holds one agent advance transaction: date, voucher number, accounting company, original amount
 * and three currency rates. Each of these is nullable, so a missing rate stays null instead of
 * reading as 0.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AgentAdvanceDetails
    {
        public decimal? BankCurrencyRate { get; set; }
        public decimal? CoyCurrencyRate { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string CoyCurr { get; set; }
        public string BankCurrency { get; set; }
        public string AccountingCompanyId { get; set; }
        public string VoucherNo { get; set; }
        public decimal? OriginalAmount { get; set; }
        public decimal? AgentCurrencyRate { get; set; }
    }
}
