namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class IncidentPreview
    {
        public string ShipReferenceNumber { get; set; }
        public string Type { get; set; }
    }
}
