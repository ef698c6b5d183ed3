/*
 * Request filter by vessels, client, an optional date range and crew ids. VesselId reports the
 * joined VesselList whenever that list has entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OnboardCrewListDetailRequest
    {
        public List<string> VesselList { get; set; }
        string _vesselId;

        public string VesselId
        {
            get
            {
                // A non-empty VesselList wins: ["V1","V2"] yields "V1,V2" with no spaces, and the
                // setter's value is ignored. A null or empty list falls back to _vesselId.
                if (VesselList != null && VesselList.Any())
                {
                    return string.Join(",", VesselList);
                }
                return _vesselId;
            }
            set
            {
                _vesselId = value;
            }
        }
        public string ClientId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string CrewIds { get; set; }
    }
}
