namespace EvraTo.Contracts.DtoClasses.InspectionSummaryTypes
{
    /// <summary>
    /// One finding of an inspection in the superintendent dashboard's inspection summary.
    /// </summary>
    public class Finding
    {
    }
}
