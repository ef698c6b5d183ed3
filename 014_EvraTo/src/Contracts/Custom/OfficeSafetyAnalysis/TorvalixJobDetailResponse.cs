namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    /// <summary>
    /// The torvalix job detail response returned by GetTorvalixJobDetailPaged.
    /// </summary>
    public class TorvalixJobDetailResponse
    {
    }
}
