namespace EvraTo.Framework.Common.ModuleNavigation.AutoLog
{
    /// <summary>
    /// View names of the AutoLog module, as its module registers them.
    /// </summary>
    public static class Constants
    {
        public const string ModuleName = "AutoLog";
        public const string VesselSimulationView = "VesselSimulationView";
        public const string VesselAISTabView = "VesselAISTabView";
        public const string AISSeaRoutesView = "AISSeaRoutesView";
    }
}
