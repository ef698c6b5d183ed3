/*
 * Vessel ID and VdiId that select a non-trading period for editing.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetNonTradingPeriodForEditRequest
    {
        public string VesselId { get; set; }
        public string VdiId { get; set; }
    }
}
