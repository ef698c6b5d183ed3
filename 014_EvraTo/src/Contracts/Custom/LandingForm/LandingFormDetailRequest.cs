/*
 * Carries filter inputs for a form query. The lists, nullable bools and nullable dates can each be
 * left null, which is distinct from an empty list, false or a set date.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.LandingForm
{
    public class LandingFormDetailRequest
    {
        public string VesselId { get; set; }

        public List<string> StatusIds { get; set; }

        public string Description { get; set; }

        public bool? GetLandingFormWithPort { get; set; }

        public bool? GetLandingFormWithoutPort { get; set; }

        public List<string> TypeIds { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }
}
