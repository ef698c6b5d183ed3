namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// The jsa simultaneous job request sent with GetJsaSimultaneousJobs.
    /// </summary>
    public class JSASimultaneousJobRequest
    {
    }
}
