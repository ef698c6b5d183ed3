/*
 * Holds one status code entry: description, id and type.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountingCompanyStatusCodeDetail
    {
        public string AscDesc { get; set; }
        public string AscId { get; set; }
        public string AscType { get; set; }
    }
}
