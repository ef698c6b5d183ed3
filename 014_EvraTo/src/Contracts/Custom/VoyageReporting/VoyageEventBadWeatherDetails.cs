/*
 * Holds one event's bad weather readings: id, name, date, peak wind force as text and as a
 * nullable scale, and swell length with its description.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class VoyageEventBadWeatherDetails
    {
        public string EventName { get; set; }

        public DateTime EventDate { get; set; }

        public string MaxWindForce { get; set; }

        public string MaxSwellLengthDscription { get; set; }

        public int? MaxWindForceScale { get; set; }

        public string MaxSwellLength { get; set; }

        public string EventId { get; set; }
    }
}
