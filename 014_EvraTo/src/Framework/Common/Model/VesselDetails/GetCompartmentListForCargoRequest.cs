/*
 * Vessel ID, trade type text and position ID for listing cargo compartments.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetCompartmentListForCargoRequest
    {
        public string VesId { get; set; }
        public string TradeType { get; set; }
        public string PosId { get; set; }
    }
}
