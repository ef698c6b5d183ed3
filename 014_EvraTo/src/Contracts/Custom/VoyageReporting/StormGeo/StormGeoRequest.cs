using System;

namespace EvraTo.Contracts.Custom.VoyageReporting.StormGeo
{
    /// <summary>
    /// The storm geo request sent with GetStormGeoSeaPassageEventData.
    /// </summary>
    public class StormGeoRequest
    {
        public string ActivityId { get; set; }
        public string VesselId { get; set; }
        public string ImoNumber { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
