namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// The vessel inspection menu item returned by GetVesselInspectionDetailList.
    /// </summary>
    public class VesselInspectionMenuItem
    {
    }
}
