namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// The jsa job detail response returned by GetJsaJobById.
    /// </summary>
    public class JsaJobDetailResponse
    {
    }
}
