namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// The jsa attribute lookup returned by GetJSAAttributeLookup.
    /// </summary>
    public class JSAAttributeLookup
    {
    }
}
