/*
 * Returns one business stream entry: description, id and short code.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountingCompanyBusinessStreamResponse
    {
        public string AbsDesc { get; set; }
        public string AbsId { get; set; }
        public string AbsShortcode { get; set; }
    }
}
