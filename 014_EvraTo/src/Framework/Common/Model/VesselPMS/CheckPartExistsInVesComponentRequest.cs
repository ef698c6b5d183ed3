/*
 * Checks whether PartId exists under ComponentId on the vessel VesselId.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class CheckPartExistsInVesComponentRequest
    {
        public string VesselId { get; set; }

        public string ComponentId { get; set; }

        public string PartId { get; set; }
    }
}
