/*
 * Carries PwoId and PwhId strings; both remain null unless set.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetThermographicHistoricalDataRequest
    {
        public string PwoId { get; set; }
        public string PwhId { get; set; }
    }
}
