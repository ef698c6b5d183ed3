namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The filter of GetVesselWOPlannedForDetails (answered by VesselPlannedForWODetailRes).
    /// </summary>
    public class VesselPlannedForWODetailReq
    {
    }
}
