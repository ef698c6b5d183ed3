namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// The jsa job detail request sent with GetJsaJobDetailPaged.
    /// </summary>
    public class JsaJobDetailRequest
    {
    }
}
