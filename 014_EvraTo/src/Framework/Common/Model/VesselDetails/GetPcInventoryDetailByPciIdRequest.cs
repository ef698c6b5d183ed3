/*
 * Vessel ID and PcInventoryId that select one inventory detail.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetPcInventoryDetailByPciIdRequest
    {
        public string VesselId { get; set; }
        public string PcInventoryId { get; set; }
    }
}
