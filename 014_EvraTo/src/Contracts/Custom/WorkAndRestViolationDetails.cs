namespace EvraTo.Contracts.Custom
{
    /// <summary>
    /// The work and rest violation details returned by GetWorkRestVoilationDetails.
    /// </summary>
    public class WorkAndRestViolationDetails
    {
    }
}
