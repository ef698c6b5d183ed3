/*
 * One chart account row: its id, chart header, description, currency type and currency id, bank
 * flag, parent account id and posting value.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class ChartAccountDetailResponse
    {
        public string AccountId { get; set; }
        public string ChartHeaderId { get; set; }
        public string ChartDescription { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.Accounts.ChartDetailCurrencyType ChartCurrencyType { get; set; }
        public string ChartCurrencyId { get; set; }
        public bool IsBankAccount { get; set; }
        public string ChartDetailParentId { get; set; }
        public string ChartPosting { get; set; }
    }
}
