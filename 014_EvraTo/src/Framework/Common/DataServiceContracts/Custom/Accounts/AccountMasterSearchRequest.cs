/*
 * Search criteria for account lookups by code or name, with a quick-lookup flag.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;

public class AccountMasterSearchRequest
{
    public string? AccountCode { get; set; }
    public string? AccountName { get; set; }
    public bool IsQuickLookup { get; set; }
}
