namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The key of an <see cref="AccountUsedBy"/> for files that import only this namespace.
    /// </summary>
    public static class AccountUsedByExtensions
    {
        public static string GetKeyValue(this AccountUsedBy value)
        {
            return EnumsHelper.GetKeyValue<AccountUsedBy>(value);
        }
    }
}
