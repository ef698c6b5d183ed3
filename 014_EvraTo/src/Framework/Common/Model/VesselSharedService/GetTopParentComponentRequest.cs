/*
 * Asks for the top parent of ComponentId on the given vessel.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetTopParentComponentRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
    }
}
