namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// The jsa job detail returned by GetJobSafetyReport (its file name differs from JSAJobDetail.cs
    /// only in case, which the build does not tell apart).
    /// </summary>
    public class JsaJobDetail
    {
    }
}
