namespace EvraTo.Contracts.Custom.VesselStatus
{
    /// <summary>
    /// A planned port call that GetPortPlanningDetails returns for the vessel status map.
    /// </summary>
    public class PortPlanningDetails
    {
    }
}
