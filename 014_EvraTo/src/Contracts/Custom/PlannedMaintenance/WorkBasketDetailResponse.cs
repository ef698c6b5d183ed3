namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The work basket detail response returned by GetVesselWorkBasketDetail.
    /// </summary>
    public class WorkBasketDetailResponse
    {
    }
}
