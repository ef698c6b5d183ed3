namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// The jsa job detail returned by SaveJSAJobDetail.
    /// </summary>
    public class JSAJobDetail
    {
    }
}
