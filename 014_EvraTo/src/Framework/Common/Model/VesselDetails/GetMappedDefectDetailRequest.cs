/*
 * Vessel and order IDs that select mapped defect details.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetMappedDefectDetailRequest
    {
        public string VesselId { get; set; }
        public string OrderId { get; set; }
    }
}
