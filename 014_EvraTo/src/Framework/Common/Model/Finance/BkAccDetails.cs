/*
 * Summarises a bank account for a period: the account number, bank, currency, an optional date
 * range, opening and closing balances, beneficiary, sort code and account type.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
  public  class BkAccDetails
    {
        public string BankAccNo { get; set; }
        public string BankName { get; set; }
        public string Currency { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public decimal? OpeningBal { get; set; }
        public decimal? ClosingBal { get; set; }
        public string BenificiaryName { get; set; }
        public string SortCode { get; set; }
        public string AccType { get; set; }
        /// <summary>
        /// AccountBal and BankBal are separate nullable values, so either one may be null without
        /// the other.
        /// </summary>
        public decimal? AccountBal { get; set; }
        public decimal? BankBal { get; set; }
        public string AccId { get; set; }
    }
}
