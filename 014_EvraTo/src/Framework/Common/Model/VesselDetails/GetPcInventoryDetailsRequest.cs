/*
 * vesId and PcId strings that select inventory details.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetPcInventoryDetailsRequest
    {
        public string vesId { get; set; }
        public string PcId { get; set; }
    }
}
