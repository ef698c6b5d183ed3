namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office action returned by SaveOfficeAction.
    /// </summary>
    public class OfficeAction
    {
    }
}
