/*
 * Returns an account code and description with an optional posting summary type.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountMasterResponse
    {
        public string AccountCode { get; set; }
        public string Description { get; set; }
        public AccountType? PostingSummaryType { get; set; }
    }
}
