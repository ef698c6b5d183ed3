/*
 * Result pairing a WrkId with a start and an end date, either of which may be null.
 */
using System;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class ClearCrewHoursResponse
    {
        public string WrkId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
