namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office user doctors report returned by GetOfficeUserDoctorsReport.
    /// </summary>
    public class OfficeUserDoctorsReport
    {
        public string Visits { get; set; }
    }
}
