/*
 * A contract class with no members, so it carries no data.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountBalanceDetail
    {
    }
}
