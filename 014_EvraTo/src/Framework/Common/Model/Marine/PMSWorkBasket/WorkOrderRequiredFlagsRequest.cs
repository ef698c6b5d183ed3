/*
 * Holds a VesselId and a PwoId as strings, both null until set.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSWorkBasket
{
    public class WorkOrderRequiredFlagsRequest
    {
        public string VesselId { set; get; }
        public string PwoId { set; get; }
    }
}
