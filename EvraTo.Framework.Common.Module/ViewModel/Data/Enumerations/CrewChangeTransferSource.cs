namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Crew change transfer source.
    /// </summary>
    public enum CrewChangeTransferSource
    {
        B2B_Ships,
        Gantt,
        CrewList,
        DP,
        PlanningPool
    }
}
