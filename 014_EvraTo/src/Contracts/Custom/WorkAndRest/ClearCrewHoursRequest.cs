/*
 * Request holding the identifiers for a clear-hours call, plus a sign-off date that stays null
 * when omitted.
 */
using System;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
   public class ClearCrewHoursRequest
    {
        public string VesselId { get; set; }
        public string WrkId { get; set; }
        public string CrewId { get; set; }
        public string CrewIdTemp { get; set; }
        public DateTime? SignOffDate { get; set; }

    }
}
