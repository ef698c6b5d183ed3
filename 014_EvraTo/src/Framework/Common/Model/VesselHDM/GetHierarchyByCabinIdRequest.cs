/*
 * Asks for the hierarchy tied to one cabin on one vessel.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class GetHierarchyByCabinIdRequest
    {
        public string VesselId { get; set; }
        public string CabinId { get; set; }
    }
}
