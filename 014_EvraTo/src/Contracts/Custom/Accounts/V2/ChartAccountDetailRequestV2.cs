using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Contracts.Custom.Accounts.V2
{
    /// <summary>
    /// Request Class storing Filters for Chart of Account Detail
    /// </summary>
    public class ChartAccountDetailRequestV2
    {
        /// <summary>
        /// List of ChartDetailFilter to be applied in chart account detail
        /// </summary>
        public List<ChartDetailFilter> Filters { get; set; }
        /// <summary>
        /// Auto Posting, Automatic VAT, Automatic Override, Confirmation Prompt, External Invoice, Invoice Entry, Manual Posting
        /// </summary>
        public string ChdPosting { get; set; }
        /// <summary>
        /// True if paying account only
        /// </summary>
        public bool IsPayingAccount { get; set; }
        /// <summary>
        /// Search Parameter (1st 3chars need to e entered)
        /// </summary>
        public string SearchParameter { get; set; }
        /// <summary>
        /// Fetch active chart detail records only?
        /// </summary>
        public bool FetchOnlyActiveAccounts { get; set; }
        /// <summary>
        /// Checkbox to check whether an accounting company is account is a debtor account
        /// </summary>
        public bool IsDebtorAccountRequired { get; set; }
        /// <summary>
        /// Checkbox to check whether an accounting company is account is a ZP Discard
        /// </summary>
        public bool IsZPDiscarded { get; set; }
        /// <summary>
        /// Checkbox to check whether an accounting company is account is a Depreciation account
        /// </summary>
        public bool? DepreciationAccounts { get; set; }
        /// <summary>
        /// Checkbox to check whether an accounting company is account is an Accum Depreciation account
        /// </summary>
        public bool? AccumDepreciationAccounts { get; set; }
        /// <summary>
        /// Checkbox to check whether an accounting company is account is a Roll Clear account
        /// </summary>
        public bool? RollClearAccounts { get; set; }
        /// <summary>
        /// ChartDetailAccountType
        /// </summary>
        public ChartDetailAccountType? ChartAccountType { get; set; }
        /// <summary>
        /// Account to be fetched is controlled account
        /// </summary>
        public bool RestrictControlAccounts { get; set; }
        /// <summary>
        /// Account to be fetched is VAT Out account
        /// </summary>
        public bool IsAccountTaxOutRequired { get; set; }
        /// <summary>
        /// Exclude Bank accounts from the accounts to be fetched
        /// </summary>
        public bool IsExcludeBankAccounts { get; set; }

        /// <summary>
        /// To get Parent Po accounts oly 
        /// </summary>
        public bool IsPOAccountsOnly { get; set; }
        /// <summary>
        /// Check whether the account being fetched is for Recovery Line
        /// </summary>
        public bool IsRecoveryLine { get; set; }
        /// <summary>
        /// To restrict fetched account to fixed asset accounts only
        /// </summary>
        public bool? IsIncludeFixedAssetOnly { get; set; }
        /// <summary>
        /// To restrict fetched account to stock accounts only
        /// </summary>
        public bool? IsValidForStock { get; set; }
        /// <summary>
        /// Check whether the account being fetched is for Crew Invoice - As this allows all the bank accounts
        /// </summary>
        public bool IsForEntityCrewInvoice { get; set; }
        /// <summary>
        /// Service Type Id
        /// </summary>
        public string ServiceTypeId { get; set; }
        /// <summary>
        /// Restrict account selection to retained earnings accounts
        /// </summary>
        public bool RestrictRetEarningsAccounts { get; set; }

        /// <summary>
        /// The plain bool flags above read as false when left out. The bool? filters and
        /// ChartAccountType can also be null, which is a third state separate from false. Filters
        /// and SortDetail are null unless the caller sets them. SearchParameter and ChdPosting are
        /// sent as plain strings, so any posting kind travels as text, and nothing in this class
        /// checks the length of the search text.
        /// </summary>
        public PagingSortsFieldCore SortDetail { get; set; }
    }
}
