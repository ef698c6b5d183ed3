namespace EvraTo.Framework.Common.ModuleNavigation.EngineLogBook
{
    /// <summary>
    /// Opens the engine log book screens.
    /// </summary>
    public interface IEngineLogBookNavigation
    {
        void NavigateToEngineLogbookDetailPage(EngineLogbookNavigationParameter parameter);
    }
}
