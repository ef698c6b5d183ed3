/*
 * Vessel, position and sea passage IDs that together select sea break records.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetPosSeaBreakByPosIdVesIdSeaPassageIdRequest
    {
        public string VesselId { get; set; }
        public string PosId { get; set; }
        public string SpaId { get; set; }
    }
}
