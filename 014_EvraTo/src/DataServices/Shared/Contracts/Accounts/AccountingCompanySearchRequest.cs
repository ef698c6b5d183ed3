/*
 * Carries the criteria for a search over accounting companies: text fields for id, vessel and
 * name, a list of status filters, quick-search and lookup flags, and both plain and structured
 * sort and grouping settings. It has no behaviour of its own; the caller sets every value and the
 * code that runs the search reads them.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AccountingCompanySearchRequest
    {
        #region --PUBLIC PROPERTIES--
        public string AccountingCompanyId { get; set; }
        public string VesselName { get; set; }
        public string AccountingCompanyName { get; set; }
        /// <summary>
        /// A list, so several statuses can be filtered at once. It may be null when the caller sets
        /// none.
        /// </summary>
        public List<AccountingCompanyStatus> StatusFilters { get; set; }
        public bool IsQuickSearch { get; set; }
        public bool IsCalledForLookup { get; set; }
        /// <summary>
        /// Indicates if inactive companies should be fetched
        /// </summary>
        public bool FetchInactiveCoy { get; set; }
        public string SortField { get; set; }
        public SortDirection SortDirection { get; set; }
        public string GroupField { get; set; }
        /// <summary>
        /// This structured sort detail sits beside the plain SortField and SortDirection pair.
        /// Nothing here keeps the two in step.
        /// </summary>
        public PagingSortsFieldCore SortDetail { get; set; }
        public PagingGroupsFieldCore GroupDetail { get; set; }

        #endregion
    }
}
