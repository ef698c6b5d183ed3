/*
 * Holds a filter of an activity, a vessel by id and by reference id, and two nullable dates that
 * may be left unset.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting.TRES
{
    /// <summary>
    /// The tres request sent with GetTresSeaPassageEventData.
    /// </summary>
    public class TresRequest
    {
        public string ActivityId { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? StartDate { get; set; }
        public string VesselId { get; set; }
        public string VesselReferenceId { get; set; }
    }
}
