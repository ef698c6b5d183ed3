namespace EvraTo.Framework.Common.ModuleNavigation.Budget
{
    /// <summary>
    /// Opens the budget screens. Its entry points are added from the calls of the modules that
    /// use them as those modules join the build.
    /// </summary>
    public interface IBudgetNavigation
    {
    }
}
