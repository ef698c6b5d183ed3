namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office user doctors report returned by GetOfficeUserDoctorsReport.
    /// </summary>
    public class OfficeUserDoctorsReport
    {
        public System.Collections.Generic.List<DoctorVisitReport> Visits { get; set; }
    }
}
