namespace EvraTo.Framework.Common.ModuleNavigation.AutoLog
{
    /// <summary>
    /// Opens the AutoLog screens of one vessel.
    /// </summary>
    public interface IAutoLogNavigation
    {
        void AutoLogVesselSimulation(string vesselId);

        void AutoLogAISPlotNavigation(string vesselId);

        void AISSeaRoutesComparisonNavigation(string vesselId);
    }
}
