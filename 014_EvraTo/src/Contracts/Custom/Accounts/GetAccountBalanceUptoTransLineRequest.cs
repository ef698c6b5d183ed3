using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Class for request for getting account balance upto specific transaction line
    /// </summary>
    public class GetAccountBalanceUptoTransLineRequest
    {
        /// <summary>
        /// Filter object
        /// </summary>
        public GLTransactionFilter Filter { get; set; }

        /// <summary>
        /// Financial Year Start Date
        /// </summary>
        public DateTime FinancialYearStartDate { get; set; }

        /// <summary>
        /// Selected GLTransaction Id
        /// </summary>
        public string SelectedGLTransactionId { get; set; }

        /// <summary>
        /// Account Company Chh Id
        /// </summary>
        public string AccountCompanyChhId { get; set; }
    }
}
