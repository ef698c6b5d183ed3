namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office haz occ causation returned by GetSelectedOfficeHazOccCausation.
    /// </summary>
    public class OfficeHazOccCausation
    {
        public string LookupCode { get; set; }
    }
}
