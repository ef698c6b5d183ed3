/*
 * Pairs an incident id with an OfficeHazOccRootCause payload.
 */
namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class SaveOfficeHazOccRootCausesRequest
    {
        public string IncidentId { get; set; }
        public OfficeHazOccRootCause RootCauses { get; set; }
    }
}
