/*
 * A response row pairing a settlement request id with a CoyId, a company id and name, and the
 * error text recorded for that company.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class InterCompanySettlementValidationErrorsResponse
    {
        public string SettlementRequestId { get; set; }
        public string CoyId { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string Errors { get; set; }
    }
}
