/*
 * Carries the ids and an optional FromDate used to request future event details.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class FutureEventDetailsRequest
    {
        public string VesselId { get; set; }
        public string PosId { get; set; }
        public string PsfId { get; set; }
        public string SpaId { get; set; }
        public DateTime? FromDate { get; set; }
    }
}
