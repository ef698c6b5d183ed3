/*
 * A vessel's RightShip entry: the vessel's id, name and IMO, a dated value, its GHG rating and its
 * office.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class RightShipSummaryDetails
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselImo { get; set; }
        public DateTime? RightShipDate { get; set; }
        public double? RightShipValue { get; set; }
        public string GHGRating { get; set; }
        public string OfficeName { get; set; }
    }
}
