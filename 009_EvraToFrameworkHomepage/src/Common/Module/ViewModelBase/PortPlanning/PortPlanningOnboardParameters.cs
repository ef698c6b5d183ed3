namespace EvraTo.Framework.Common.Module.ViewModelBase.PortPlanning
{
    /// <summary>
    /// The vessel whose crew management the vessel home page opens.
    /// </summary>
    public class PortPlanningOnboardParameters
    {
        public string VesselId { get; set; }
    }
}
