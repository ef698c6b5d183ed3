/*
 * Carries the amounts, date, currencies, company and voucher for finalising an advance. Each
 * amount and the date are nullable, so any of them can be left unset.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class FinaliseAdvanceRequest
    {
        public decimal? BankCharges { get; set; }
        public decimal? BankSettledAmount { get; set; }
        public DateTime? FinalizeDate { get; set; }
        public decimal? ExchangeDifferenceAmount { get; set; }
        public string CoyCurrency { get; set; }
        public string BankCurrency { get; set; }
        public string CoyId { get; set; }
        public string Voucher { get; set; }
    }
}
