/*
 * Carries account search criteria: free text, code, description, a company id and enum filters
 * that are each nullable, so any filter can be left unset.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountMasterRequest
    {
        public string SearchText { get; set; }
        public string AccountCode { get; set; }
        public string Description { get; set; }

        public ChartDetailAccountType? ChartDetailAccType { get; set; }

        public AccountType? PostingSummaryType { get; set; }
        public VesselEntityType? ChartType { get; set; }
        public VesselTypeAttribute? VesselChartType { get; set; }
        public string AccountingCompanyId { get; set; }
    }
}
