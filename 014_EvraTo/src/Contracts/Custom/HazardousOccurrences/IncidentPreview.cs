/*
 * An incident preview row: reference number, type, identifier, vessel identifier and an
 * IncidentCommon object from the shared contracts namespace.
 */
namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class IncidentPreview
    {
        public string ShipReferenceNumber { get; set; }
        public string Type { get; set; }
        public string Identifier { get; set; }
        public string VesselId { get; set; }
        public EvraTo.DataServices.Shared.Contracts.IncidentCommon IncidentCommon { get; set; }
    }
}
