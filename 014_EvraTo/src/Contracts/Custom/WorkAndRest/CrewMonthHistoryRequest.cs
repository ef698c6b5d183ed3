/*
 * Request with a WrkId and a date range; unset dates default to DateTime.MinValue.
 */
using System;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class CrewMonthHistoryRequest
    {
        public string WrkId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
