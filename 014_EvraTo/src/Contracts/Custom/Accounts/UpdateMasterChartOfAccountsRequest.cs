using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Request class to update the parent account relationship for the master chart of accounts.
    /// </summary>
    public class UpdateMasterChartOfAccountsRequest
    {
        /// <summary>
        /// Chart Master Header Id
        /// </summary>
        public string ChartMasterHeaderId { get; set; }

        /// <summary>
        /// Parent Account Id
        /// </summary>
        public string ParentAccountId { get; set; }

        /// <summary>
        /// Child Account Ids
        /// </summary>
        public List<string> ChildAccountIds { get; set; }

        /// <summary>
        /// Current Posting value for all records
        /// </summary>
        public string ParentPosting { get; set; }

        /// <summary>
        /// Current Posting value of the parent account
        /// </summary>
        public string CurrentPostingParent { get; set; }
    }
}
