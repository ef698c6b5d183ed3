/*
 * Holds an account code, a description and a quick-search flag defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    public class GetAllPostingAccountCodeRequest
    {
        public string AccountCode { get; set; }
        public string AccountDesc { get; set; }
        public bool IsQuickSearch { get; set; }
    }
}
