namespace EvraTo.Framework.Common.ModuleNavigation.AccountsPayable
{
    /// <summary>
    /// Opens the accounts payable screens. Its entry points are added from the calls of the modules that
    /// use them as those modules join the build.
    /// </summary>
    public interface IAccountsPayableNavigation
    {
    }
}
