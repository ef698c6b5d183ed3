/*
 * Carries the vessel, communication number, type and id used when checking whether a communication
 * exists.
 */
namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class CommunicationExistsRequest
    {
        public string VesselId { get; set; }
        public string CommunicationNumber { get; set; }
        public string CommunicationTypeId { get; set; }
        public string CommunicationId { get; set; }
    }
}
