namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The port activity details returned by GetSelectedPortCallDetail.
    /// </summary>
    public class PortActivityDetails
    {
    }
}
