namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Crew navigation types.
    /// </summary>
    public enum CrewNavigationTypes
    {
        BioDataNavItem
    }
}
