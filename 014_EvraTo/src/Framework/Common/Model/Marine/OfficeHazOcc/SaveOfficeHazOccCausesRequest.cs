/*
 * Pairs an incident id with an OfficeHazOccDirectCause payload; the property names start in lower
 * case.
 */
namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class SaveOfficeHazOccCausesRequest
    {
        public string incidentId { get; set; }
        public OfficeHazOccDirectCause directCauses { get; set; }
    }
}
