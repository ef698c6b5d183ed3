namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// One visit (treatment or doctor's visit) recorded against a HazOcc report. Deleted marks a
    /// visit removed in the list until the list is saved.
    /// </summary>
    public class IncidentVisit
    {
        public string ImrId { get; set; }
        public bool? Deleted { get; set; }
    }
}
