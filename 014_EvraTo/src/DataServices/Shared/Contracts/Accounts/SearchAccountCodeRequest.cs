/*
 * Searches account codes by vessel, accounting company and code text.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class SearchAccountCodeRequest
    {
        public string VesselId { get; set; }
        public string AccountingCompanyId { get; set; }
        public string AccountCode { get; set; }
    }
}
