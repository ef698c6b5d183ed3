/*
 * Search request for accounting companies. It combines ID, vessel and name filters, status filters
 * and two lookup flags with sorting and grouping inputs. Those inputs come both as plain fields
 * and as PagingSortsFieldCore and PagingGroupsFieldCore objects.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class AccountingCompanySearchRequestV2
    {
        public List<string>? AccountingCompanyIds { get; set; }
        public string? VesselName { get; set; }
        public string? AccountingCompanyName { get; set; }
        public List<AccountingCompanyStatus>? StatusFilters { get; set; }
        public bool IsQuickSearch { get; set; }
        public bool IsCalledForLookup { get; set; }

        public bool FetchInactiveCoy { get; set; }
        public string? SortField { get; set; }
        /// <summary>
        /// A non-nullable enum, so it holds its zero value when a caller leaves it unset.
        /// </summary>
        public SortDirection SortDirection { get; set; }
        public string? GroupField { get; set; }
        public PagingSortsFieldCore SortDetail { get; set; }
        public PagingGroupsFieldCore GroupDetail { get; set; }
    }
}
