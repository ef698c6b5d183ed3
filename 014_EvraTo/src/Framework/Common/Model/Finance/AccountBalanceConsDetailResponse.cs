using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// One account row of a consolidated balance, carrying budget data and the auxiliaries that
    /// apply to the account.
    /// </summary>
    public class AccountBalanceConsDetailResponse
    {
        #region Public Properties

        /// <summary>
        /// Account ID
        /// </summary>
        public string AccountID { get; set; }

        /// <summary>
        /// Account description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Account type
        /// </summary>
        public string AccountType { get; set; }

        /// <summary>
        /// Balance in base currency; null when no balance is returned.
        /// </summary>
        public decimal? BaseBalance { get; set; }
        
        /// <summary>
        /// Profit & loss budget data
        /// </summary>
        public AccountBalanceBudgetDetail BudgetData { get; set; }

        /// <summary>
        /// Currency Type
        /// </summary>
        public string CurrencyType { get; set; }

        /// <summary>
        /// Chart detail sequence
        /// </summary>
        public int ChartDetailSequence { get; set; }

        /// <summary>
        /// Currency ID
        /// </summary>
        public string CurrencyId { get; set; }

        /// <summary>
        /// Auxilaries which are applicable to coa
        /// </summary>
        public ApplicableAccountAuxiliaries ApplicableAccountAuxiliaries { get; set; }

        #endregion
    }
}
