namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// A vessel the user is responsible for, as the dashboards' vessel lists offer it (GetVesselsForUser).
    /// </summary>
    public class VesselResponsibilityService
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
    }
}
