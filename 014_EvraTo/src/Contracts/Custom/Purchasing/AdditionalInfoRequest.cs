/*
 * Plain data payload pairing a company and order number with a yes-or-no flag and free-text notes.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class AdditionalInfoRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public bool IsRequest { get; set; }
        public string Notes { get; set; }
    }
}
