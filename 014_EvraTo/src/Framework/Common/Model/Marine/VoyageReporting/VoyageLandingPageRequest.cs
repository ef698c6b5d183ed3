/*
 * Request with filter strings and a date; CurrentDate is not nullable, so if it is left unset it
 * is DateTime.MinValue rather than null.
 */
using System;
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class VoyageLandingPageRequest
    {
        public string MenuType { get; set; }

        public string FleetId { get; set; }

        public string VesselId { get; set; }
        public DateTime CurrentDate { get; set; }
        public List<string> VesselRatings { get; set; }
    }
}
