namespace EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable
{
    /// <summary>
    /// Opens the accounts receivable screens. Its entry points are added from the calls of the modules that
    /// use them as those modules join the build.
    /// </summary>
    public interface IAccountsReceivableNavigation
    {
    }
}
