/*
 * Bundles the search criteria and paging for an account master lookup. The four text filters start
 * as empty strings rather than null, while the four enum filters are nullable, so an unset enum
 * filter can be told apart from a chosen value.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccountMasterRequest
    {
        public string SearchText { get; set; } = String.Empty;
        public string AccountCode { get; set; } = String.Empty;
        public string Description { get; set; } = String.Empty;
        public string AccountingCompanyId { get; set; } = String.Empty;
        public ChartDetailAccountType? ChartDetailAccType { get; set; }
        public AccountType? PostingSummaryType { get; set; }
        public VesselEntityType? ChartType { get; set; }
        public VesselTypeAttribute? VesselChartType { get; set; }
        /// <summary>
        /// Has no initial value, so it stays null until the caller assigns paging details.
        /// </summary>
        public PagedRequest PagedRequest { get; set; }
    }
}
