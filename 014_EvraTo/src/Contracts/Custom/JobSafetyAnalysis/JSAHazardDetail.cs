namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// The jsa hazard detail returned by GetJSAHazardAdditionalDetail.
    /// </summary>
    public class JSAHazardDetail
    {
    }
}
