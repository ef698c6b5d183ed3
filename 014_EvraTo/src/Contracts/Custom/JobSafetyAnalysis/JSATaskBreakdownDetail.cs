namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// The jsa task breakdown detail returned by GetJSATaskBreakDownDetail.
    /// </summary>
    public class JSATaskBreakdownDetail
    {
    }
}
