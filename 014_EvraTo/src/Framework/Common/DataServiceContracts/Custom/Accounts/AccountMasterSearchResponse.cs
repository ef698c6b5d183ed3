/*
 * Result row for an account search; only CurId is declared nullable, and none of the strings is
 * initialised.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;

public class AccountMasterSearchResponse
{
    public string AccountCode { get; set; }
    public string AccountName { get; set; }
    public string? CurId { get; set; }
    public string AccountType { get; set; }
}
