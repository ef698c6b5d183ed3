namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    /// <summary>
    /// The unplanned work order header detail returned by GetUnplannedWOHeaderDetail.
    /// </summary>
    public class UnplannedWorkOrderHeaderDetail
    {
    }
}
