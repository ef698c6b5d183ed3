using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// AccountCurrencyOverviewDetail
    /// </summary>
    public class AccountCurrencyOverviewDetail
    {
        /// <summary>
        /// Gets or Sets BaseCurrency
        /// </summary>
        public string BaseCurrency { get; set; }

        /// <summary>
        /// Gets or Sets CashAccountTransactionMonth
        /// </summary>
        public DateTime CashAccountTransactionMonth { get; set; }

        /// <summary>
        /// Gets or Sets CashAccountCurrencyList
        /// </summary>
        public List<string> CashAccountCurrencyList { get; set; }

        /// <summary>
        /// Gets or Sets SlopchestAccountTransactionMonth
        /// </summary>
        public DateTime SlopchestAccountTransactionMonth { get; set; }

        /// <summary>
        /// Gets or Sets SlopchestAccountCurrencyList
        /// </summary>
        public List<string> SlopchestAccountCurrencyList { get; set; }

        /// <summary>
        /// Gets or Sets WelfareAccountTransactionMonth
        /// </summary>
        public DateTime WelfareAccountTransactionMonth { get; set; }

        /// <summary>
        /// Gets or Sets WelfareAccountCurrencyList
        /// </summary>
        public List<string> WelfareAccountCurrencyList { get; set; }

        /// <summary>
        /// Gets or Sets DeductionAccountTransactionMonth
        /// </summary>
        public DateTime DeductionAccountTransactionMonth { get; set; }

        /// <summary>
        /// Gets or Sets EarningAccountTransactionMonth
        /// </summary>
        public DateTime EarningAccountTransactionMonth { get; set; }

        /// <summary>
        /// Gets or Sets AllotmentAccountTransactionMonth
        /// </summary>
        public DateTime AllotmentAccountTransactionMonth { get; set; }
    }
}
