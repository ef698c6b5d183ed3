/*
 * Carries the filters and sort order for a chart account detail lookup. The plain bool flags
 * always have a value and default to false.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class ChartAccountDetailRequest
    {
        public string ChartHeaderId { get; set; }
        public string ChdPosting { get; set; }
        public string BaseCurrencyId { get; set; }
        /// <summary>
        /// Nullable bool and enum filters like this one can be left null instead of being forced to
        /// true or false.
        /// </summary>
        public bool? IsPayingAccount { get; set; }
        public bool FetchOnlyActiveAccounts { get; set; }
        public bool IsDebtorAccountRequired { get; set; }
        public bool IsZPDiscarded { get; set; }
        public bool RestrictControlAccounts { get; set; }
        public bool RestrictRetEarningsAccounts { get; set; }
        public bool IsPOAccountsOnly { get; set; }
        public bool IsExcludeBankAccounts { get; set; }
        public bool? IsValidForStock { get; set; }
        public string SearchParameter { get; set; }
        public bool? DepreciationAccounts { get; set; }
        public bool? AccumDepreciationAccounts { get; set; }
        public bool? RollClearAccounts { get; set; }
        public ChartDetailAccountType? ChartAccountType { get; set; }
        /// <summary>
        /// The sort setting uses the shared paging sort type.
        /// </summary>
        public PagingSortsFieldCore SortDetail { get; set; }
        public bool? IsIncludeFixedAssetOnly { get; set; }
    }
}
